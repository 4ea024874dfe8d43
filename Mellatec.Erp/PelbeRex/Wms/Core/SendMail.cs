/*
 * Renders an HTML fragment describing one stock-out box for a customer mail. It has a table with
 * one row per stock-in detail, followed by a freight note when the customer order has delayed
 * freight charging. The markup is returned as a string; nothing is sent here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using Mellatec.Data.SqlClient;
using Mellatec.Utilities;
using Mellatec.Server.Services;
using Mellatec.Utilities;

namespace PelbeRex.Wms.Core
{
    public class SendMail
    {
        

        /// <summary>
        /// 发送集包详情
        /// </summary>
        /// <param name="customer_order">国际订单</param>
        /// <param name="stock_in_order_detail">出库订单</param>
        /// <returns></returns>
        public static String GetStockOutBoxDetailHtml(CustomerOrder customer_order, List<StockInOrderDetail> stock_in_order_detail,
            StockOutBox stock_out_box,bool is_consum_freight,decimal cn_2_th_freight, decimal th_2_th_freight,decimal balance)
        {
            StringBuilder builder = new StringBuilder();
            // An inline style block lets the fragment carry its own dashed row borders and shaded
            // header cells.
            builder.Append("<style> td{ clear:both; border-bottom:1px dashed #ccc} .color{ background-color: #eff5fb;font-weight:900; margin:5px}</style>");
            builder.Append("<table class='table' cellpadding='0' cellspacing='0'>");
            builder.Append("<tr>");
            builder.Append("<td align='center' class='color'>商品图片</td><td align='center' class='color'>商品名称</td><td align='center' class='color'>商品数量</td><td align='center' class='color'>商品价格</td><td align='center' class='color'>skuTitle</td></tr>");
            // Each detail needs its Good and PurchaseItem.CustomerOrderItem navigation properties
            // loaded; text values are HTML-encoded, while quantity and price are appended as plain
            // numbers.
            foreach (StockInOrderDetail detail in stock_in_order_detail)
            {
                builder.Append("<tr>");

                builder.Append("<td><div style='margin:5px'> <img src='" + WebUtility.HtmlEncode(detail.Good.DefaultImageUrl) + "' width='60px' height='60px' border='1' /></div></td>");
                builder.Append("<td align='center' width='300px'><a href='" + WebUtility.HtmlEncode(detail.Good.GoodURL) + "' target='_blank'>" + WebUtility.HtmlEncode(detail.GoodName) + "</a></td>");
                builder.Append("<td align='center' width='150px'>" + detail.Quantity.ToString() + "</td>");
                builder.Append("<td align='center' width='150px'>" + detail.PurchaseItem.CustomerOrderItem.Price.ToString() + "</td>");
                builder.Append("<td align='center' width='300px'>" + WebUtility.HtmlEncode(detail.PurchaseItem.CustomerOrderItem.OutSkuTitle) + "</td>");
                builder.Append("</tr>");
            }
            builder.Append("</table>");

            // The note appears only when IsFreightDelayCharge is true; null or false leaves just
            // the table.
            if (customer_order.IsFreightDelayCharge.HasValue){
                if(customer_order.IsFreightDelayCharge.Value) { 
                    // is_consum_freight chooses between the charged message and the
                    // insufficient-balance message; both show the box serial number and the sum of
                    // the two freights, e.g. 120 + 30 gives 150.
                    if (is_consum_freight)
                    {
                        builder.Append("<div>");
                        builder.Append(string.Format("箱子：{0}；总共运费计{1}，谢谢您光顾TallaDor", WebUtility.HtmlEncode(stock_out_box.BoxSerialNo), cn_2_th_freight + th_2_th_freight));
                        builder.Append("</div>");
                    }
                    else
                    {
                        builder.Append("<div>");
                        // Only this variant shows the balance, formatted by string.Format with the
                        // current culture.
                        builder.Append(string.Format("您的电子钱包目前余额{0} ，箱子：{1}；总共运费计{2},不足以支付此次运费，请充值。谢谢您的合作", balance, WebUtility.HtmlEncode(stock_out_box.BoxSerialNo), cn_2_th_freight + th_2_th_freight));
                        builder.Append("</div>");
                    }
                }
            }




            return builder.ToString();
        }
        
    }
}
