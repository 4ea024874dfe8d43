namespace Mellatec.Api.Enums
{
    /// <summary>
    /// A customer's application status (ApplyStatu) that a COD identity holds. Plain chosen value: nothing here
    /// tells it.
    /// </summary>
    public enum ApplyType : byte
    {
        LockOut = 1
    }
}
