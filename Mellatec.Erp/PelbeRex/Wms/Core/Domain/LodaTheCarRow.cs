/*
 * Holds one tabular row as plain string properties: the row carries a file name and a detail name
 * plus lists of orders and of products, and each of these has its own RowNum. Every value,
 * weights, amounts and prices included, is kept as text, so callers parse numbers themselves.
 */
using System.Collections.Generic;
using Mellatec.Api;


namespace PelbeRex.Wms.Core.Domain
{
    /// <summary>
    /// 装柜表格-行数据
    /// </summary>
    public class LodaTheCarRow
    {
      public string RowNum { get; set; }
      public string FileName { get; set; }
      public string DetailName { get; set; }
      /// <summary>
      /// OrderList and ProductList have no initializer and start null, so code adding to them must
      /// create the lists first.
      /// </summary>
      public List<LodaTheCarOrder> OrderList { get; set; }
      public List<LodaTheCarProduct> ProductList { get; set; }
    }

    /// <summary>
    /// 装柜-订单数据
    /// </summary>
    public class LodaTheCarOrder
    {
        public string RowNum { get; set; }
        public string SellerName { get; set; }
        public string OrderNo { get; set; }
        /// <summary>
        /// Weight, Amount and Freight hold text, so an empty or non-numeric cell survives here and
        /// only fails when parsed.
        /// </summary>
        public string Weight { get; set; }
        public string Amount { get; set; }
        public string CurrencyCode { get; set; }
        public string Freight { get; set; }
        public string ProductDesc { get; set; }
        public string ExpressType { get; set; }
        public string ExpressNo { get; set; }
        public string ExpressCompany { get; set; }
        public string OutId { get; set; }
        /// <summary>
        /// OperationTime is a string, not a DateTime, so its format is whatever the source wrote.
        /// </summary>
        public string OperationTime { get; set; }
        #region 收件人信息
        public string Receiver { get; set; }
        public string Address { get; set; }
        public string City { get; set; }
        public string Province { get; set; }
        public string Postal { get; set; }
        public string CountryCode { get; set; }
        public string CountryCnName { get; set; }
        public string CountryName { get; set; }
        public string Mobile { get; set; }
        public string Remark { get; set; }
        public string SystemName { get; set; }
        public string SystemCode { get; set; }
        #endregion
    }

    /// <summary>
    /// 装柜-产品数据
    /// </summary> 
    public class LodaTheCarProduct
    {
        public string RowNum { get; set; }
        public string Sku { get; set; }
        public string CnName { get; set; }
        public string EnName { get; set; }
        public string HsCOde { get; set; }
        public string Unit { get; set; }
        public string Cost { get; set; }
        public string Price { get; set; }
        public string CurrencyCode { get; set; }
        public string Weight { get; set; }
        public string Remark { get; set; }
        /// <summary>
        /// IsFen, IsYe and IsDian are strings, not bools, so any flag value the source uses passes
        /// through unchanged.
        /// </summary>
        public string IsFen { get; set; }
        public string IsYe { get; set; }
        public string IsDian { get; set; }
}

}
