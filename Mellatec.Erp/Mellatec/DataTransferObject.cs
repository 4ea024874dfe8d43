using System;

namespace Mellatec
{
    /// <summary>
    /// The base of the rows a page keeps between postbacks (027's TransferMergeNew keeps its scanned rows in view
    /// state, so it is serializable): the time the row was made, which the page orders its list by, newest first.
    /// </summary>
    [Serializable]
    public abstract class DataTransferObject
    {
        public DateTime CreatedOn { get; set; } = DateTime.Now;
    }
}
