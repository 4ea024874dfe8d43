namespace Mellatec.Api
{
    /// <summary>
    /// A row's deletion state: 0 is a row in use, as the queries that write the number compare
    /// (Valid, and NoDeleted and Normal as the warehouse services name it).
    /// NotDeleted is 0 too, as 016's customer registration names it; Deleted is 2, a deleted row, as the
    /// customer login refuses it and 041's NotifyService writes it for a deleted notice.
    /// The other callers' names for 0 follow (正常, 027's InternationalPackageEnterNew's, Undeleted, 未删除, Original, Default, NORMAL, Ok), and UserDelete,
    /// a row the user deleted, is 1 as Invalid. Test is a box held by 027's InterceptPackageEdit (InterceptPackageList's release
    /// sets it back to Normal): an id nothing here shows, 3, chosen.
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
        UnDeleted = 0,
        Deleted = 2,
        Undeleted = 0,
        未删除 = 0,
        Original = 0,
        Default = 0,
        NORMAL = 0,
        Ok = 0,
        UserDelete = 1,
        Test = 3,
        正常 = 0
    }
}
