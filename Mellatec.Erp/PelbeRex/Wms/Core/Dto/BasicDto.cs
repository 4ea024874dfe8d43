/*
 * Plain id, name and dataIndex holder with no behaviour of its own.
 */
namespace PelbeRex.Wms.Core.Dto
{
    public class BasicDto
    {
        public int ID { get; set; }

        public string Name { get; set; }

        public int dataIndex { get; set; }
    }
}
