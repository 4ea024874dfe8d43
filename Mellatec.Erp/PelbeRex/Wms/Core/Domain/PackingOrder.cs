/*
 * Carries a packing order's express, goods, customer, purchase and stock figures, with XmlElement
 * attributes giving each property a snake_case element name for XmlSerializer. A second class,
 * PrintStockInSerialNoDto, groups the express number with stock-in, stock-out, box and collect
 * serial numbers and their printed forms, all as strings.
 */
using System;
using System.Xml.Serialization;

namespace PelbeRex.Wms.Core.Domain
{
    public class PackingOrder
    {
        [XmlElement("express_order_id")]
        public long? ExpressOrderId { get; set; }

        [XmlElement("express_company_name")]
        public string ExpressCompanyName { get; set; }

        /// <summary>
        /// Without an XmlElement attribute, XmlSerializer uses the property name itself, so this
        /// element is written as Commodity.
        /// </summary>
        public string Commodity { get; set; }

        [XmlElement("weight")]
        public decimal? Weight { get; set; }

        /// <summary>
        /// Volume is a plain decimal, unlike the nullable Weight, so it is always present and
        /// defaults to 0.
        /// </summary>
        [XmlElement("volume")]
        public decimal Volume { get; set; }

        [XmlElement("goods_name")]
        public string GoodsName { get; set; }

        [XmlElement("goods_url")]
        public string GoodsUrl { get; set; }

        [XmlElement("goods_img_url")]
        public string GoodsImgUrl { get; set; }

        [XmlElement("express_no")]
        public string ExpressNo { get; set; }

        [XmlElement("receiver_name")]
        public string ReceiverName { get; set; }

        [XmlElement("received_on")]
        public  DateTime? ReceivedOn { get; set; }

        /// <summary>
        /// ReceivedById has no attribute and is written under its own name, while the received name
        /// beside it uses received_by_name.
        /// </summary>
        public long? ReceivedById { get; set; }

        [XmlElement("received_by_name")]
        public string ReceivedByName { get; set; }

        [XmlElement("customer_code")]
        public string CustomerCode { get; set; }

        [XmlElement("customer_name")]
        public string CustomerName { get; set; }

        [XmlElement("shop_name")]
        public string ShopName { get; set; }

        /// <summary>
        /// Quantities are nullable, so a missing count stays null rather than reading as 0.
        /// </summary>
        [XmlElement("purchase_quantity")]
        public int? PurchaseQuantity { get; set; }

        [XmlElement("quantity")]
        public int? Quantity { get; set; }

        [XmlElement("sign_quantity")]
        public int? SignQuantity { get; set; }

        [XmlElement("customer_order_no")]
        public string CustomerOrderNo { get; set; }

        [XmlElement("purchase_order_no")]
        public string PurchaseOrderNo { get; set; }

      
        [XmlElement("purchase_by_name")]
        public string PurchaseByName { get; set; }

        [XmlElement("stock_in_quantity")]
        public int? StockInQuantity { get; set; }

        [XmlElement("stock_out_quantity")]
        public int? StockOutQuantity { get; set; }

        /// <summary>
        /// The lowercase property name does not affect the XML: the element is stock_out_on.
        /// </summary>
        [XmlElement("stock_out_on")]
        public DateTime? stockOutOn { get; set; }

        [XmlElement("packing_statu_name")]
        public string PackingStatuName { get; set; }

        /// <summary>
        /// The status id is a nullable byte, so its values run from 0 to 255, and PackingStatuName
        /// holds the status text separately.
        /// </summary>
        [XmlElement("packing_statu_id")]
        public byte? PackingStatuId { get; set; }

        [XmlElement("pay_on")]
        public DateTime? PayOn { get; set; }

        /// <summary>
        /// OrderSort is a non-nullable int and is written as 0 when never set.
        /// </summary>
        [XmlElement("order_sort")]
        public int OrderSort {get;set;}
    }

    /// <summary>
    /// 打印入库序列号对象
    /// </summary>
    public class PrintStockInSerialNoDto
    {
        /// <summary>
        /// 快递单号
        /// </summary>
        public string ExpressNo{get;set;}

        /// <summary>
        /// 入库序列号
        /// </summary>
        public string StockInSerialNo{get;set;}

        /// <summary>
        /// 出库序列号
        /// </summary>
        public string StockOutSerialNo{get;set;}

        /// <summary>
        /// 箱子序列号
        /// </summary>
        public string BoxSerialNo{get;set;}

        /// <summary>
        /// 打印到箱子的编号
        /// </summary>
        public string PrintBoxNo{get;set;}

        /// <summary>
        /// 收藏序列号
        /// </summary>
        public string CollectSerialNo { get; set; }

        /// <summary>
        /// 打印到收藏的编号
        /// </summary>
        public string PrintCollectNo { get; set; }
     
    }
}
