/*
 * Declares an empty public class in the DataModel namespace, with no members or behavior.
 */
namespace DataModel
{
    public class Class1
    {
    }
}
