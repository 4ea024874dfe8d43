namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// A row's deletion state (DeletionStateCode): Normal, a row in use, is 0, as Mellatec.Api.Enums.DeletionStates.Normal.
    /// </summary>
    public enum DeleteionState : byte
    {
        Normal = 0
    }
}
