namespace Mellatec.Api
{
    /// <summary>
    /// A row's deletion state: 0 is a row in use, as the queries that write the number compare
    /// (Valid, and NoDeleted and Normal as the warehouse services name it); 1 a removed row (Invalid, and Deleted as
    /// TransferLoadCarRemove marks the transfer details that TransferDetailRemove lists as removed).
    /// </summary>
    public enum DeletionStateCode
    {
        Valid = 0,
        NoDeleted = 0,
        Normal = 0,
        NormalData = 0,
        NomarlData = 0,
        NormalCode = 0,
        NotDelete = 0,
        NotDeleted = 0,
        正常使用 = 0,
        Invalid = 1,
        Deleted = 1,
        UnDeleted = 0
    }
}
