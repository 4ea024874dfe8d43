namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// A row's DeletionStateCode under the names 024's OrderService writes: 0 is a row in use, as the
    /// queries that read live rows compare.
    /// </summary>
    public enum DeletionStates : byte
    {
        Undeleted = 0,
        NotDeleted = 0
    }
}
