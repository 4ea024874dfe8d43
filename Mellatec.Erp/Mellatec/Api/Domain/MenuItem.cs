using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// One node of an application's menu: ParentId links it to its parent, RightCode names the
    /// right it needs, DataIndex orders it among its siblings.
    /// </summary>
    [Serializable]
    public class MenuItem
    {
        public int MenuId { get; set; }

        public int? ParentId { get; set; }

        public string Text { get; set; }

        public string Argument { get; set; }

        public int? RightCode { get; set; }

        public long DataIndex { get; set; }

        public bool IsDefaultOpen { get; set; }

        public string Target { get; set; }
    }
}
