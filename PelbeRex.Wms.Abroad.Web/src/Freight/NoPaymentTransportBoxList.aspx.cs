/*
 * Lists overseas boxes whose freight is still unpaid, filtered by warehouse, box serial, customer
 * code, order number, cabinet number, audit flag and stock-in status. GetTableList runs
 * dbo.GetNoPaymentTransportBoxList with those filters and maps each row to a TransportBox. GetList
 * pages that list in memory, and BindData hands the page to FreightDelayChargeDetail1 and the
 * total to Pager1. When the detail control raises OnConsumeFreightHappened, the current page is
 * bound again so the list reflects the charge. The Excel export runs the same query and writes
 * every matching row, not just the current page.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using System.Reflection;
using Mellatec.Api.Domain;
using Mellatec.Data.SqlClient;
using Mellatec.Web.UI.Pages;
using Mellatec.Utilities.Helpers;
using CreateTransportBoxToExcel = PelbeRex.Wms.Core.CreateTransportBoxToExcel;

namespace PelbeRex.Wms.Abroad.Web.Freight
{
    public partial class NoPaymentTransportBoxList : MemberPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                pgTitle.Title = GetText("未支付运费的海外箱子");
                btnSearch.Text = GetText("搜索");
                cbAudit.Text = GetText("是否审核");
                btnExcel.Text = GetText("导出") + "Excel";
                CheckRight(6);
                if (!IsPostBack)
                {
                    BindData(0);
                }

                // The handler is attached on every request, postbacks included, because event
                // subscriptions are not kept between requests.
                FreightDelayChargeDetail1.OnConsumeFreightHappened += FreightDelayChargeDetail1_OnConsumeFreightHappened;
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        //设置当前响应的缓存策略
        public static void SetCachingPolicy()
        {
            // Marks the response as not cacheable, with an expiry one day in the past. It then
            // writes 30 seconds into the policy's private _maxAge field through reflection.
            HttpCachePolicy cachePolicy = HttpContext.Current.Response.Cache;
            cachePolicy.SetCacheability(HttpCacheability.NoCache);
            cachePolicy.SetExpires(DateTime.Now.AddDays(-1));

            //采用反射修改保存时间方式（未知是否可恢复）
            FieldInfo fieldInfo = cachePolicy.GetType().GetField("_maxAge", BindingFlags.Instance | BindingFlags.NonPublic);
            fieldInfo.SetValue(cachePolicy, new TimeSpan(0, 0, 30));
        }

        private void FreightDelayChargeDetail1_OnConsumeFreightHappened(object sender, EventArgs e)
        {
            // Stays on the pager's current page when it has one and falls back to the first page
            // otherwise.
            BindData(Pager1.PageIndex > -1 ? Pager1.PageIndex : 0);
        }

        /// <summary>
        /// 数据绑定
        /// </summary>
        /// <param name="pageIndex"></param>
        private void BindData(int pageIndex)
        {
            int total = 0;
            List<TransportBox> TransportBoxs = GetList(pageIndex, Pager1.PageSize, out total);
            FreightDelayChargeDetail1.StockOutBoxList = TransportBoxs;
            Pager1.TotalRecords = total;
        }

        public List<TransportBox> GetList(int pageIndex, int pageSize, out int total)
        {
            // The whole filtered list is fetched on every call and sliced in memory, and total is
            // the unpaged count. Example: pageIndex 2 and pageSize 20 over 75 rows skip 40, return
            // rows 41–60 and report total 75.
            List<TransportBox> resultList = GetTableList();
            total = resultList.Count;
            SetCachingPolicy();
            var result = resultList.Skip(pageIndex * pageSize).Take(pageSize).ToList();
            return result;
        }

        public List<TransportBox> GetTableList()
        {
            var wareHouseId = ddlWarehouseId.SelectedWarehouseId;
            var boxSerialNo = txtBoxSerialNo.Text.Trim();
            var customerCode = txtCustomerCode.Text.Trim();
            var orderNo = txtOrderNo.Text.Trim();
            var cabinetNo = txtCabinetNo.Text.Trim();
            var isAudit = cbAudit.Checked;
            // The audit checkbox also decides which buttons the detail control shows, so the
            // buttons match the filter that produced the rows.
            if (isAudit)
            {
                FreightDelayChargeDetail1.SetIsAuditButton();
            }
            else
            {
                FreightDelayChargeDetail1.SetIsNotAuditButton();
            }

            var inStockStatuId = ddlInStockStatuId.SelectedId;
            var parameters = new[]
            {
                new SqlParameter("@WarehouseId", wareHouseId),
                new SqlParameter("@BoxSerialNo", boxSerialNo),
                new SqlParameter("@CustomerCode", customerCode),
                new SqlParameter("@OrderNo", orderNo),
                new SqlParameter("@IsAudit", isAudit),
                 new SqlParameter("@CabinetNo",cabinetNo),
                 new SqlParameter("@InStockStatuId",inStockStatuId),
            };

            DataTable dtList = DB.GetData(DB.DataBase.HkControl, "dbo.GetNoPaymentTransportBoxList", parameters);
            List<TransportBox> resultList = new List<TransportBox>();
            decimal? BoxLong;//长
            decimal? BoxWidth;//宽
            decimal? BoxHeight;//高
            BoxLong = null;
            BoxWidth = null;
            BoxHeight = null;
            foreach (DataRowView rowView in dtList.DefaultView)
            {
                // Rows with a single column are skipped; only rows with more columns become
                // TransportBox items.
                if (rowView.Row.ItemArray.Count() > 1)
                {
                    DateTime? PayFreightOn = null;
                    // A DBNull value converts to an empty string, so the IsNullOrEmpty checks turn
                    // database nulls into 0 for weight and volume and into null for PayFreightOn
                    // and the box dimensions. UniqueId and CustomerOrderUniqueId are cast directly
                    // and need non-null values.
                    var item = new TransportBox
                    {
                        Serail = rowView["BoxSerialNo"].ToString(),
                        CustomerCode = rowView["CustomerCode"].ToString(),
                        OrderNo = rowView["OrderNo"].ToString(),
                        CTWOrderNo = rowView["CTWOrderNo"].ToString(),
                        InStockStatus = rowView["CnName"].ToString(),
                        Weight = !string.IsNullOrEmpty(rowView["BoxWeight"].ToString()) ? (decimal)rowView["BoxWeight"] : 0,
                        Size = !string.IsNullOrEmpty(rowView["BoxVolume"].ToString()) ? (decimal)rowView["BoxVolume"] : 0,
                        PayFreightOn = !string.IsNullOrEmpty(rowView["PayFreightOn"].ToString()) ?
                            (DateTime?)rowView["PayFreightOn"] : PayFreightOn,
                        UniqueId = (Guid)rowView["UniqueId"],
                        Cn2ThAuditedById = DataTypeHelper.GetLongNull(rowView["AuditedById"]),
                        Cn2ThAuditedByName = rowView["AuditedByName"].ToString(),
                        Cn2ThAuditedOn = DataTypeHelper.GetDateTimeNull(rowView["AuditedOn"]),
                        Th2ThAuditedById = DataTypeHelper.GetLongNull(rowView["th2thAuditedById"]),
                        Th2ThAuditedByName = rowView["th2thAuditedByName"].ToString(),
                        Th2ThAuditedOn = DataTypeHelper.GetDateTimeNull(rowView["th2thAudietdOn"]),
                        ShouldIncomeCN2THFreightAmount = DataTypeHelper.GetDecimalNull(rowView["ShouldIncomeCN2THFreightAmount"], 0),
                        ShouldIncomeTH2THFreightAmount = DataTypeHelper.GetDecimalNull(rowView["ShouldIncomeTH2THFreightAmount"], 0),
                        CabinetNo = rowView["CabinetNo"].ToString(),
                        CustomerRank = rowView["CustomerRank"].ToString(),
                        Email = rowView["Email"].ToString(),
                        CustomerOrderUniqueId = (Guid)rowView["CustomerOrderUniqueId"],
                        BoxLong = !string.IsNullOrEmpty(rowView["BoxLength"].ToString()) ?
                            (decimal?)rowView["BoxLength"] : BoxLong,
                        BoxWidth = !string.IsNullOrEmpty(rowView["BoxWidth"].ToString()) ? 
                            (decimal?)rowView["BoxWidth"] : BoxWidth,
                        BoxHeight = !string.IsNullOrEmpty(rowView["BoxHeight"].ToString()) ?
                            (decimal?)rowView["BoxHeight"] : BoxHeight,
                    };
                    resultList.Add(item);
                }
            }

            // The email is shown only when a customer code filter is set and rows came back, taken
            // from the first row. Otherwise it is cleared so an earlier customer's email does not
            // stay on the page.
            if (!string.IsNullOrEmpty(customerCode))
            {
                if (resultList.Count() > 0)
                {
                    litEmail.Text = resultList.FirstOrDefault().Email;
                }
                else
                {
                    litEmail.Text = "";
                }
            }
            else
            {
                litEmail.Text = "";
            }


            return resultList;
        }

        protected void Pager1_PageIndex_Changed(object sender, EventArgs e)
        {
            BindData(Pager1.PageIndex);
        }

        protected void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // A new search starts again at the first page because the old page index may
                // exceed the new result count.
                BindData(0);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        protected void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // Uses the form's current filters, so the file holds every matching row. An empty
                // result throws instead of producing an empty file.
                var resultList = GetTableList();
                if (resultList.Count() > 0)
                {
                    CreateTransportBoxToExcel excelHelper = new CreateTransportBoxToExcel();
                    excelHelper.CreateExcel(resultList);
                }
                else
                {
                    throw new Exception("没有数据可导出");
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

    }
}
