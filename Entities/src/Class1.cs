/*
 * Declares an empty public class in the Entities namespace with no members.
 */
namespace Entities
{
    public class Class1
    {
    }
}
