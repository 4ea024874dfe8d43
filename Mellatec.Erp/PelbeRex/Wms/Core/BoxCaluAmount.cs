/*
 * Holds one box's measurements, weight, coupon settings and computed amounts. It is a plain data
 * holder with no logic.
 */
using Pelberex.Shop.Data;

namespace PelbeRex.Wms.Core
{
	public class BoxCaluAmount
	{
		public string BoxSerialNo { get; set; }
		/// <summary>
		/// Length, width, height and volume stay null until set, while BoxWeight defaults to zero
		/// instead.
		/// </summary>
		public decimal? BoxLength { get; set; } = null;
		public decimal? BoxWidth { get; set; } = null;
		public decimal? BoxHeight { get; set; } = null;
		public decimal BoxWeight { get; set; } = 0;
		public decimal? BoxVolume { get; set; } = null;
		public decimal CouponRate { get; set; }
		public byte CouponRankId { get; set; } = 0;
		public byte QuoteTypeId { get; set; } = 0;//报价模式
		public bool IsCompany { get; set; } = false;
		public decimal InterAmount { get; set; }
		public decimal AgentInterAmount { get; set; }
		public string Remark { get; set; }
	}
}
