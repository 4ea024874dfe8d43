namespace Mellatec.Api.Enums
{
    /// <summary>
    /// A row's deletion state (DeletionStateCode columns): 0 is a row in use, as the queries that
    /// write the number compare (DeletionStateCode == 0), under the several names callers give it;
    /// a row the user deleted is 1, as Mellatec.Api.DeletionStateCode's Invalid.
    /// </summary>
    public enum DeletionStates : byte
    {
        Undeleted = 0,
        UnDeleted = 0,
        未删除 = 0,
        NotDeleted = 0,
        Normal = 0,
        Original = 0,
        Default = 0,
        NORMAL = 0,
        Ok = 0,
        UserDelete = 1
    }
}
