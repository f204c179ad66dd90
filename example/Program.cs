/*
 * Creates three pets with birth dates, moves each through a Pet reference and prints its age, then
 * calls each pet's own action.
 */
using System;
using Pet;

Dog dog = new Dog(new DateTime(2019, 3, 14)) { Name = "Rex" };
Cat cat = new Cat(new DateTime(2021, 11, 2)) { Name = "Tom" };
PersianCat persian = new PersianCat(new DateTime(2023, 7, 20)) { Name = "Misty" };

// Typed as Pet, so each Move call uses the pet's own override.
foreach (Pet.Pet pet in new Pet.Pet[] { dog, cat, persian })
{
    pet.Move();
    Console.WriteLine(pet.Name + " is " + pet.Age + " years old.");
}
dog.FetchSaucer();
cat.CatchMouse();
persian.CatchMouse();
