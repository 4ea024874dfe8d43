namespace Mellatec.Api.Enums
{
    /// <summary>
    /// A box error's number (MellatecException's third, context ErrorExceptionType.Boxes): the box does not exist.
    /// </summary>
    public enum BoxesErrorCode
    {
        BoxNotExist = 1
    }
}
