namespace Mellatec.Api.Enums
{
    /// <summary>
    /// A row's DeletionStateCode: 0 not deleted (as the queries read live rows), 2 deleted (as the
    /// customer login refuses).
    /// </summary>
    public enum DeletionState : byte
    {
        NotDeleted = 0,
        Deleted = 2
    }
}
