namespace PelbeRex.Orders.Entity.Orders
{
    /// <summary>
    /// An item of a supplementary (补单) order, as 023's DataTableToEntity.GetSupplementaryOrderItems reads it.
    /// 023's RebateUtils.cs, left out of the build, holds a copy in PelbeRex.Orders.Core; should RebateUtils
    /// come in, its copy takes this one's place.
    /// </summary>
    public class SupplementaryOrderItem
    {
        public long ItemId { get; set; }

        public long OrderId { get; set; }

        public long ShopId { get; set; }

        public long GoodsId { get; set; }

        public string GoodsImgUrl { get; set; }

        public string GoodsUrl { get; set; }

        public string GoodsName { get; set; }

        public int Quantity { get; set; }

        public decimal Price { get; set; }

        public decimal? CnFreight { get; set; }

        public decimal? ActualAmount { get; set; }
    }
}
