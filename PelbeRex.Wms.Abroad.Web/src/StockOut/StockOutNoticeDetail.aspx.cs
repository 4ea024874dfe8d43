/*
 * Shows one stock-out notice, chosen by the uniqueId query value, as read-only fields, followed by
 * the out-of-storage records linked to that notice. Page_Load loads the data only on the first
 * request, through BindData, which reports any error in the message box. Each record row is then
 * completed from a separate items database with the product name, the image and the SKU attribute
 * values.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Mellatec.Api;
using Mellatec.Api.Enums;
using Mellatec.Data.SqlClient;
using Mellatec.Utilities.Helpers;
using Mellatec.Web.UI.Pages;
using Mellatec.Web.UI.WebControls;

namespace PelbeRex.Wms.Abroad.Web.StockOut
{
    public partial class StockOutNoticeDetail : MemberPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                pgTitle.Title = GetText("出库明细");
                this.PageId = new Guid("42B9510F-BC79-428F-B378-738D29532FF8");
                CheckRight(13);
                if (!this.IsPostBack)
                {
                    // Without a uniqueId the page shows its empty fields and no error.
                    if (Request.QueryString["uniqueId"] != null)
                    {
                        BindData();
                    }
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        public void GetStockOutOrder()
        {
            // A malformed uniqueId throws here, and BindData shows the error instead of the page
            // failing.
            var UniqueId = new Guid(Request.QueryString["uniqueId"]);
            using (Mellatec.Data.SqlClient.ErpEntities entities = new Mellatec.Data.SqlClient.ErpEntities())
            {
                StockOutNotice _item = entities.StockOutNotices
                .Where(p => p.NoticeID == UniqueId)
                .FirstOrDefault();
                // A notice that does not exist stops the method before any field is filled.
                if (_item == null) { throw new Exception("出库记录不存在或者已被删除，请重新检索数据"); }
                litCustomerName.Text = _item.CustomerName;
                litSerialNo.Text = _item.SerialNo;
                litOrderNo.Text = _item.OrderNo;
                // A missing volume, weight or freight amount is shown as "0".
                litVolume.Text = _item.Volume.HasValue ? _item.Volume.Value.ToString() : "0";
                litWeight.Text = _item.Weight.HasValue ? _item.Weight.Value.ToString() : "0";
                // A missing dimension prints as an empty string, because a nullable with no value
                // returns "" from ToString: length 40, no width and height 30 show as "40**30".
                litSize.Text = _item.Length.ToString() + "*" + _item.Width.ToString() + "*" + _item.Height.ToString();
                litCn2Th.Text = _item.CN2THFreightAmount.HasValue ? _item.CN2THFreightAmount.Value.ToString() : "0";
                litTh2Th.Text = _item.TH2THFreightAmount.HasValue ? _item.TH2THFreightAmount.Value.ToString() : "0";
                litCurrencyCode.Text = _item.CurrencyCode;

                 // Binding the records fires rptList_ItemDataBound once for each record.
                 var records = entities.OutOfStorageRecords.Where(p => p.NoticeID == UniqueId).ToList();
                 rptList.DataSource = records;
                 rptList.DataBind();
            }
        }
        private void BindData()
        {
            try
            {
                GetStockOutOrder();
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        protected void rptList_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            Guid UniqueId = Guid.Parse(e.CommandArgument.ToString());
        }
        protected void rptList_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            // Only data rows carry a record.
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                var _item = e.Item.DataItem as OutOfStorageRecord;
                Image image = (Image)e.Item.FindControl("img");
                Literal litGoodName = (Literal)e.Item.FindControl("litGoodName");
                Literal litSku = (Literal)e.Item.FindControl("litSku");
                // Product data comes from a separate items context, opened for each row.
                using (Mellatec.Data.Items.SqlClient.ItemsEntities entities = new Mellatec.Data.Items.SqlClient.ItemsEntities())
                {
                    Mellatec.Data.Items.SqlClient.Hishop_Products hishop_Products = entities.Hishop_Products.Where(p => p.UniqueId == _item.ProductUniqueId).FirstOrDefault();
                    if (hishop_Products != null)
                    {
                        litGoodName.Text = hishop_Products.ProductName;
                        image.ImageUrl = hishop_Products.ImageUrl1;
                    }
                    // The SKU id is turned into a string because the query compares it with a
                    // string SkuId.
                    string skuid = _item.SkuID.ToString();
                    var hishop_SKUItems = entities.Hishop_SKUItems.Include("Hishop_AttributeValues").Where(p => p.SkuId == skuid);
                    string skuValue = string.Empty;
                    foreach (var _v in hishop_SKUItems)
                    {
                        // Values are joined with a trailing comma, for example "Red,XL,"; when no
                        // SKU items match, the text is left empty.
                        skuValue += _v.Hishop_AttributeValues.ValueStr + ",";
                    }
                    litSku.Text = skuValue;
                }
            }
        }
    }
}
