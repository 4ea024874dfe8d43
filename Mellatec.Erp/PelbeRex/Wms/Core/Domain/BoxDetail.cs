 

/*
 * One box's serial number, code, weight and size, all kept as strings.
 */
namespace PelbeRex.Wms.Core.Domain
{
    public class BoxDetail
    {
        public string BoxSerialNo { get; set; }

        public string Code { get; set; }

        public string Weight { get; set; }

        public string Size { get; set; }
    }
}
