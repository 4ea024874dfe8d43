/*
 * Plain data holder that pairs a box's pricing figures with a shipping mode id, with no logic.
 */
using Pelberex.Shop.Data;

namespace PelbeRex.Wms.Core
{
	public class BoxPrice
	{
		public decimal Price { get; set; } = 0;//初始重量的价格
		public decimal? RePrice { get; set; } = null;//续重的价格
		public byte modeId { get; set; } //运送方式
		public decimal? ReAmount { get; set; } = null;//续重价的金额
	}
}
