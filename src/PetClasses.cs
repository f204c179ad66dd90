using System;
using System.Linq;
using Microsoft.VisualBasic;

namespace Pet
{
    public class Pet
    {
        // This class defines a family of related classes, using inheritance.  
        // There are four classes: the parent Pet class, the two subclasses Dog and Cat,
        // and PersianCat, which extends Cat.
        // Pet is the base class => move 
        //         Cat is an extension of the Pet class => catch
        //         Dog is an extension of the Pet class => fetch
        //         PersianCat is an extension of the Cat class that "overrides" the move method

        private string mstrName;
        /// <summary>
        /// Set only by the constructor, so Age always measures from the date given at creation.
        /// </summary>
        private DateTime mdtBirthDate;

        public Pet(DateTime birthDate)
        {
            mdtBirthDate = birthDate;
        }

        /// <summary>
        /// Name starts as null until assigned. String concatenation treats null as empty, so Move
        /// would then print " is moving!".
        /// </summary>
        public string Name
        {
            get { return mstrName; }
            set
            {
                mstrName = value;
            }
        }
        public int Age
        {
            // Full years lived: DateDiff counts the year boundaries crossed, so one less while this
            // year's birthday is still ahead.
            get
            {
                DateTime dtNow = DateAndTime.Now;
                int intAge = (int)DateAndTime.DateDiff(DateInterval.Year, mdtBirthDate, dtNow);
                return mdtBirthDate.AddYears(intAge) > dtNow ? intAge - 1 : intAge;
            }
        }
        /// <summary>
        /// Callers holding a Pet reference get the subclass message, because Dog, Cat and
        /// PersianCat each override this.
        /// </summary>
        public virtual void Move() //This is a public method called Move that takes
                                    //  no arguments and each of these classes will represent a different type of
                                    //  pet: dog, cat, persian cat
                                    //This defines a virtual method that can be overridden in Dog and Cat.
        {
            Console.WriteLine(this.Name + " is moving!");
        }
    }

    public class Dog : Pet
    {
        // Child class Dog inherits from Parent class Pet.
        // Private data members of Pet are NOT accessible in Dog.
        //
        // The public and protected members of Pet ARE inherited by Dog, although in this
        // case the new method OVERRIDES the inherited "Move" method.

        public Dog(DateTime birthDate) : base(birthDate) { }

        public override void Move()
        {
            Console.WriteLine("Dog " + this.Name + " is moving!");
        }
        public virtual void FetchSaucer()
        {
            Console.WriteLine("Dog " + this.Name + " is fetching saucer!");
        }
    }
    public class Cat : Pet
    {
        // Another child class "Cat" is derived from Pet. 
        //
        // Compare Cat to Dog: has an additional method "CatchMouse".
        // The method "Move" works differently in Cat.

        public Cat(DateTime birthDate) : base(birthDate) { }

        public override void Move()
        {
            Console.WriteLine("Cat " + this.Name + " is moving!");
        }
        /// <summary>
        /// Virtual, so PersianCat or later subclasses may replace it.
        /// </summary>
        public virtual void CatchMouse()
        {
            Console.WriteLine("Cat " + this.Name + " is catching mouse!");
        }
    }
    public class PersianCat : Cat
    {
        // Another child class "PersianCat" is derived from Cat.
        //
        // This class is an extension of the Cat class and has a different version of the Move Method.

        public PersianCat(DateTime birthDate) : base(birthDate) { }

        /// <summary>
        /// Overrides Cat.Move, so a PersianCat never prints the plain "Cat" message, even through a
        /// Cat or Pet reference.
        /// </summary>
        public override void Move()
        {
            Console.WriteLine("Persian cat " + this.Name + " is moving!");
        }
    }
   


}
