/*
 * Declares an empty public class with no members or behavior.
 */
namespace Pelberex.Shop.Data.SqlClient
{
    public class Class1
    {
    }
}
