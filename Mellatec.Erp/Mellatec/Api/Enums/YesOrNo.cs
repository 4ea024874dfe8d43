/*
 * Encodes no and yes as bytes 0 and 1, and the default is No.
 */
namespace Mellatec.Api.Enums
{
    public enum YesOrNo : byte
    {
        No = 0,
        Yes = 1
    }
}
