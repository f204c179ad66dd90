/*
 * Declares an empty public class, with no fields or methods, in the Pet namespace.
 */
namespace Pet
{
    public class Placeholder
    {
        
    }
}
