namespace PelbeRex.UI.Common
{
    /// <summary>
    /// A row's deletion state as the byte its DeletionStateCode holds: Normal, a row in use, is 0 as everywhere here.
    /// </summary>
    public static class DeletionState
    {
        public const byte Normal = 0;
    }
}
