namespace Mellatec.Api
{
    /// <summary>
    /// A row's deletion state: 0 is a row in use, as the queries that write the number compare
    /// (Valid, and NoDeleted and Normal as the warehouse services name it).
    /// NotDeleted is 0 too, as 016's customer registration names it; Deleted is 2, a deleted row, as the
    /// customer login refuses it and 041's NotifyService writes it for a deleted notice.
    /// </summary>
    public enum DeletionStateCode
    {
        Valid = 0,
        NoDeleted = 0,
        Normal = 0,
        NormalData = 0,
        NomarlData = 0,
        NotDelete = 0,
        正常使用 = 0,
        Invalid = 1,
        UnDeleted = 0,
        NotDeleted = 0,
        Deleted = 2
    }
}
