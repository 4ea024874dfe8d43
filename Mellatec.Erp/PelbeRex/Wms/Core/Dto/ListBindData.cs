/*
 * Text and value of one list entry, with Selected held as an int.
 */
namespace PelbeRex.Wms.Core.Dto
{
    public class ListBindData
    {
        public string Text { get; set; }

        public string Value { get; set; }

        public int Selected { get; set; }
    }
}
