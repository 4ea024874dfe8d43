namespace Mellatec.Api.Enums
{
    /// <summary>
    /// A charge's outcome. Plain chosen value: nothing here tells it.
    /// </summary>
    public enum ChargeStatusEnum : byte
    {
        Success = 1
    }
}
