/*
 * Declares an empty Enums class with no members in namespace Lib.
 */
namespace Lib
{
    public class Enums
    {

    }
}
