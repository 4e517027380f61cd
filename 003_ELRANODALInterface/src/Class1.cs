/*
 * Declares an empty public class with no members.
 */
namespace ELRANO.DALInterface
{
    public class Class1
    {
    }
}
