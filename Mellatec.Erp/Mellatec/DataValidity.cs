namespace Mellatec
{
    /// <summary>
    /// Whether a row is live: its DeletionStateCode is 0 (ValidData), as the queries read live rows.
    /// </summary>
    public enum DataValidity
    {
        ValidData = 0
    }
}
