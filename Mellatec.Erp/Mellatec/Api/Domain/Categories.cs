/*
 * A category tree node: ParentId links upward, Childs holds the sub-categories, and IsLeaf flags a
 * bottom-level node; names come in generic, Chinese and English forms.
 */
using System.Collections.Generic;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// A front-site product category with its sub-categories.
    /// </summary>
    public class Categories
    {
        public long CategoryId { get; set; }

        public long ParentId { get; set; }

        public string CategoryName { get; set; }

        public string CategoryCnName { get; set; }

        public string CategoryEnName { get; set; }

        public bool IsLeaf { get; set; }

        public List<Categories> Childs { get; set; }
    }
}
