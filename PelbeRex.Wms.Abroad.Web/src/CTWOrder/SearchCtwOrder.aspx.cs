/*
 * Page for searching international order numbers. Page_Load sets the localized title and button
 * texts and IssueId 1362 on every request. The search button calls BindData, and exceptions are
 * rethrown with only their message. GetDataTable and the Excel button both read a
 * List<TransportBox> from ViewState["StockOutBox"], so they depend on that key holding a list from
 * an earlier request. GetDataTable flattens each box into a string-only DataTable row. The Excel
 * button hands the list to CreateCTWOrderToExcel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Mellatec.Basic.Contracts;
using Mellatec.Data.Passport.SqlClient;
using Mellatec.Data.SqlClient;
using Mellatec.Utilities.Helpers;
using Mellatec.Web.Security;
using Mellatec.Web.UI.Pages;
using Mellatec.Web.UI.WebControls;
using System.Collections.Generic;
using Mellatec.Api.Domain;
using PelbeRex.Wms.Core;
using Mellatec.Wms.Contracts;

namespace PelbeRex.Wms.Abroad.Web.CTWOrder
{
    public partial class SearchCtwOrder : MemberPage
    {
        #region 页面加载
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                // These texts are set on postbacks too, before any click handler runs.
                this.pgTitle.Title = base.GetText("搜索国际订单号");
                this.btnSearch.Text = base.GetText("搜索");
                this.btExcel.Text = base.GetText("导出") + "Excel";
                base.IssueId = 1362;
            }
            catch (Exception ex)
            {
                this.msg.ShowException(ex);
            }
        }
        #endregion


        public void BindData()
        {

        }


        protected void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                this.BindData();

            }
            catch (Exception ex)
            {
                // The rethrown exception carries only the message. The original type and stack
                // trace are lost, and the error escapes the page instead of going to msg.
                throw new Exception(ex.Message);
            }

        }
        /// <summary>
        /// 声明数据表
        /// </summary>
        /// <returns></returns>
        private DataTable GetDataTable()
        {
            //读取数据源赋值到数据源
            List<TransportBox> list = ViewState["StockOutBox"] as List<TransportBox>;
            //声明表格结构
            DataTable dt = new DataTable();

            // All eleven columns are strings and are named after the TransportBox properties they
            // copy.
            dt.Columns.Add(new DataColumn() { ColumnName = "CustomerCode", DataType = typeof(string) });
            dt.Columns.Add(new DataColumn() { ColumnName = "ReceiverName", DataType = typeof(string) });
            dt.Columns.Add(new DataColumn() { ColumnName = "CustomerOrderNo", DataType = typeof(string) });
            dt.Columns.Add(new DataColumn() { ColumnName = "Serail", DataType = typeof(string) });
            dt.Columns.Add(new DataColumn() { ColumnName = "CTWOrderNo", DataType = typeof(string) });//国际订单
            dt.Columns.Add(new DataColumn() { ColumnName = "CabinetNo", DataType = typeof(string) });//柜号
            dt.Columns.Add(new DataColumn() { ColumnName = "CompanyName", DataType = typeof(string) });//国内物流公司
            dt.Columns.Add(new DataColumn() { ColumnName = "Mobile", DataType = typeof(string) });//收件人电话
            dt.Columns.Add(new DataColumn() { ColumnName = "PostalCode", DataType = typeof(string) });//收件人邮编
            dt.Columns.Add(new DataColumn() { ColumnName = "Address", DataType = typeof(string) });//收件人地址
            dt.Columns.Add(new DataColumn() { ColumnName = "Remark", DataType = typeof(string) });//备注


            // Each box gives exactly one row, in the order the list holds.
            foreach (TransportBox item in list)
            {
                //声明行
                DataRow row = dt.NewRow();
                //将行加入到表格中
                dt.Rows.Add(row);
                // The row is already in the table. Values set afterwards land in that same row
                // object, so the order of Add and assignment does not matter.
                row["CustomerCode"] = item.CustomerCode;
                row["ReceiverName"] = item.ReceiverName;
                row["CustomerOrderNo"] = item.CustomerOrderNo;
                row["Serail"] = item.Serail;
                row["CTWOrderNo"] = item.CTWOrderNo;
                row["CabinetNo"] = item.CabinetNo;
                row["CompanyName"] = item.CompanyName;
                row["Mobile"] = item.Mobile;
                row["PostalCode"] = item.PostalCode;
                row["Address"] = item.Address;
                row["Remark"] = item.Remark;
            }

            return dt;
        }

        protected void btExcel_Click(object sender, EventArgs e)
        {

            try
            {
                // This reads the same ViewState key as GetDataTable. A missing, wrongly typed or
                // empty list raises the "search again" exception.
                List<TransportBox> list = ViewState["StockOutBox"] as List<TransportBox>;
                if(list != null && list.Count()>0)
                {
                    CreateCTWOrderToExcel excel = new CreateCTWOrderToExcel();
                    excel.CreateExcel(list);

                }
                else
                {
                    throw new Exception("未得到数据，请重新检索");
                }
            }
            catch (Exception ex)
            {
                // This uses the same message-only rethrow as the search handler, so the error is
                // not shown through msg.
                throw new Exception(ex.Message);
            }


        }
    }
}
