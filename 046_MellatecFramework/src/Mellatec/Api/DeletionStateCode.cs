namespace Mellatec.Api
{
    /// <summary>
    /// A row's deletion state: 0 is a row in use, as the queries that write the number compare.
    /// </summary>
    public enum DeletionStateCode
    {
        Valid = 0,
        Invalid = 1,
        NoDeleted = Valid,
        NormalData = Valid
    }
}
