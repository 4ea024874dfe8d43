namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// A row's DeletionStateCode as 025 and 028 write it: default_ (0) is a row in use, the value a
    /// new row gets and the queries compare.
    /// </summary>
    public enum DeleteStatus : byte
    {
        default_ = 0,
        NotDeleted = default_
    }
}
