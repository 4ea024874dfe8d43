namespace Mellatec.Api.Enums
{
    /// <summary>
    /// A row's general state (DeletionStateCode): 0 is a row in use.
    /// </summary>
    public enum GeneralStatuses : byte
    {
        Normal = 0
    }
}
