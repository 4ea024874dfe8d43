namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// A row's DeletionStateCode under the names 024's OrderService writes: 0 is a row in use, as the
    /// queries that read live rows compare. Original is the same 0, as 021's payment workers name it.
    /// </summary>
    public enum DeletionStates : byte
    {
        Undeleted = 0,
        NotDeleted = 0,
        Original = 0
    }
}
