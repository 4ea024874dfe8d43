/*
 * Plain data holder for a box's required Price, a byte modeId, and nullable RePrice and ReAmount
 * values.
 */
namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public class BoxPrice
    {
        public decimal Price { get; set; }

        public decimal? RePrice { get; set; }

        public byte modeId { get; set; }

        public decimal? ReAmount { get; set; }
    }
}
