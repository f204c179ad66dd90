/*
 * Tests that Move reaches each subclass's own text through a Pet reference, that the dog and cat
 * actions print their lines, and that Age counts whole years. Output swaps the console writer so
 * each test can compare what an action prints.
 */
using System;
using System.IO;
using Xunit;

namespace Pet.Tests
{
    // All tests that capture the console stay in this class, so they never run in parallel.
    public class PetTests
    {
        private static string Output(Action action)
        {
            // The old writer is restored in finally, so a throwing action cannot leave the console
            // redirected for later tests.
            TextWriter twOld = Console.Out;
            StringWriter swOut = new StringWriter();
            Console.SetOut(swOut);
            try
            {
                action();
            }
            finally
            {
                Console.SetOut(twOld);
            }
            // Trim drops the newline that WriteLine adds, so the asserts compare bare text.
            return swOut.ToString().Trim();
        }

        [Fact]
        public void MoveThroughPetReferenceUsesEachOverride()
        {
            DateTime dtBirth = new DateTime(2020, 5, 1);
            Assert.Equal("Rex is moving!", Output(() => ((Pet)new Pet(dtBirth) { Name = "Rex" }).Move()));
            Assert.Equal("Dog Rex is moving!", Output(() => ((Pet)new Dog(dtBirth) { Name = "Rex" }).Move()));
            Assert.Equal("Cat Tom is moving!", Output(() => ((Pet)new Cat(dtBirth) { Name = "Tom" }).Move()));
            Assert.Equal("Persian cat Misty is moving!", Output(() => ((Pet)new PersianCat(dtBirth) { Name = "Misty" }).Move()));
        }

        [Fact]
        public void DogFetchesSaucer()
        {
            Dog dog = new Dog(new DateTime(2020, 5, 1)) { Name = "Rex" };
            Assert.Equal("Dog Rex is fetching saucer!", Output(dog.FetchSaucer));
        }

        [Fact]
        public void PersianCatInheritsCatchMouse()
        {
            Cat cat = new PersianCat(new DateTime(2020, 5, 1)) { Name = "Misty" };
            Assert.Equal("Cat Misty is catching mouse!", Output(cat.CatchMouse));
        }

        [Fact]
        public void AgeCountsFullYearsLived()
        {
            Assert.Equal(3, new Cat(DateTime.Today.AddYears(-3)).Age);
            // Born two years ago plus one day, the second birthday is tomorrow, so Age is 1.
            Assert.Equal(1, new Dog(DateTime.Today.AddYears(-2).AddDays(1)).Age);
        }
    }
}
