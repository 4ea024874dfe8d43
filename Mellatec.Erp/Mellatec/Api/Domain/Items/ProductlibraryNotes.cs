using System.Collections.Generic;

namespace Mellatec.Api.Domain.Items
{
    /// <summary>A product's note (a choice the buyer makes, e.g. the extras of a dish) and its options; ids as text.</summary>
    public class ProductlibraryNotes
    {
        public string Id { get; set; }

        public List<ProductlibraryNotesItem> ProductlibraryNotesItems { get; set; }
    }
}
