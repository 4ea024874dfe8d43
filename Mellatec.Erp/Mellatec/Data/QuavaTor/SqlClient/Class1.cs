/*
 * Declares an empty public class whose only member is a parameterless constructor with no body.
 */
namespace Mellatec.Data.QuavaTor.SqlClient
{
    public class Class1
    {
        public Class1()
        {
        }
    }
}
