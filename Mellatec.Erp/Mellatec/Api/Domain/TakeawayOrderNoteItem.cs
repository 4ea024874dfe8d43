using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// An option a buyer chose for a takeaway item: the product's note and the note's option.
    /// </summary>
    [Serializable]
    public class TakeawayOrderNoteItem
    {
        public Guid NoteId { get; set; }

        public Guid ItemId { get; set; }
    }
}
