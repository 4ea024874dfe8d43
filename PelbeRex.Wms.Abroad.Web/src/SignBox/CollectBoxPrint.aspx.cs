/*
 * Looks up a collection serial number with the GetPeiSongInfoByCollectNo procedure and shows its
 * summary, then prints delivery labels for its orders. BindCollectBox fills the summary labels,
 * from the query string on first load or from btnQuery. btnPrint_Click runs the procedure again
 * for the number in labCollectSerialNo, so a lookup must come before printing. It uses result
 * table 1 for the orders and table 2 for their boxes, marks each order as printed and adds an
 * operation record. Only after SaveChanges writes rows does it register one client script call per
 * order.
 */
using System.Web;
using System.Web.UI;
using Mellatec.Web.UI.Pages;
using Mellatec.Web.UI.WebControls;
using System;
using System.Text;
using Mellatec.Data.SqlClient;
using System.Data.SqlClient;
using System.Data;
using System.Collections.Generic;
using PelbeRex.Wms.Core.Domain;
using System.Linq;

namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public class CollectBoxPrint : MemberPage
    {
        protected Mellatec.Web.UI.WebControls.PageTitle title;
        protected Mellatec.Web.UI.WebControls.MessageBox msg;
        protected Mellatec.Web.UI.WebControls.UserWarehousesDropDownList ddlWarehouse;
        protected System.Web.UI.WebControls.TextBox txtSerialNo;
        protected Mellatec.Web.UI.WebControls.Button btnQuery;
        protected System.Web.UI.HtmlControls.HtmlGenericControl div_collect;
        protected System.Web.UI.WebControls.Label labCollectSerialNo;
        protected System.Web.UI.WebControls.Label labDevCount;
        protected System.Web.UI.WebControls.RadioButtonList rblTypeId;
        protected Mellatec.Web.UI.WebControls.Button btnPrint;

        /// <summary>
        /// Runs on the first request only. A CollectSerialNo in the query string is loaded at once,
        /// and the textbox is then not reset or focused.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!this.IsPostBack)
            {
                this.div_collect.Visible = false;
                if (!string.IsNullOrEmpty(Request.QueryString["CollectSerialNo"]))
                {
                    BindCollectBox(Request.QueryString["CollectSerialNo"]);
                    return;
                }

                this.txtSerialNo.Text = "";
                this.txtSerialNo.Focus();
            }
        }

        /// <summary>
        /// Only the first row of the first result table is used, for the collection number and its
        /// count. With no rows the panel is hidden, which makes it a not-found result.
        /// </summary>
        private void BindCollectBox(string collectNo)
        {
            SqlParameter[] paras = new SqlParameter[] { new SqlParameter("@CollectSerialNo", collectNo) };
            var ds = DB.GetDataSet(DB.DataBase.WmsB2bOrderDB, "GetPeiSongInfoByCollectNo", paras);
            var tb = ds.Tables[0];
            if (tb.Rows.Count > 0)
            {
                DataRow dr = tb.Rows[0];
                this.labCollectSerialNo.Text = dr["CollectSerialNo"].ToString();
                this.labDevCount.Text = dr["DevCount"].ToString();
                this.div_collect.Visible = true;
            }
            else
            {
                this.div_collect.Visible = false;

            }

        }

        /// <summary>
        /// Escapes quotes, backslashes and control characters so that values can sit inside the
        /// single-quoted literals of the generated script calls.
        /// </summary>
        private static string Js(string value)
        {
            return HttpUtility.JavaScriptStringEncode(value);
        }

        /// <summary>
        /// An empty or whitespace-only number throws, and msg shows the error.
        /// </summary>
        protected void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(this.txtSerialNo.Text.Trim()))
                {
                    throw new Exception("集包号不能为空");
                }
                string collectNo = this.txtSerialNo.Text.Trim();
                BindCollectBox(collectNo);
            }
            catch (Exception ex)
            {
                this.msg.ShowException(ex);
            }

        }
        protected void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Only orders created in the last six months are matched below. An order from
                // seven months ago is not found.
                DateTime limiteDate = DateTime.Now.AddMonths(-6);
                using (var ctx = new ErpEntities())
                {
                    // Uses the label text set by the last BindCollectBox, so printing acts on the
                    // collection last shown, not on the textbox content.
                    SqlParameter[] paras = new SqlParameter[] { new SqlParameter("@CollectSerialNo", this.labCollectSerialNo.Text.Trim()) };
                    var ds = DB.GetDataSet(DB.DataBase.WmsB2bOrderDB, "GetPeiSongInfoByCollectNo", paras);

                    var tb = ds.Tables[0];
                    List<CombineExOrder> list = new List<CombineExOrder>();
                    var collectTable = ds.Tables[1];//包裹
                    var collectDetailTable = ds.Tables[2];
                    // Each row of table 1 becomes one CombineExOrder. BoxCount goes through
                    // int.Parse, so a non-numeric value throws and stops the print before anything
                    // is saved.
                    foreach (DataRow dr in collectTable.Rows)//订单
                    {
                        CombineExOrder r = new CombineExOrder()
                        {
                            CustomerCode = dr["CustomerCode"].ToString(),
                            ReceName = dr["ReceiverName"].ToString(),
                            Mobile = dr["Mobile"].ToString(),
                            OrderNo = dr["OrderNo"].ToString(),
                            Address = dr["Address"].ToString(),
                            QcAddress = dr["QcAddress"].ToString(),
                            BoxCount = int.Parse(dr["BoxCount"].ToString())
                        };
                        string orderNo = dr["OrderNo"].ToString();
                        // The order is tracked by ctx, so setting the printed and modified fields
                        // queues an update for the SaveChanges below.
                        var order = ctx.TransnationalExpressOrders.FirstOrDefault(p => p.OrderNo == orderNo && p.CreatedOn > limiteDate);
                        order.PrintedById = this.User.UserId;
                        order.PrintedByName = this.User.NativeName;
                        order.PrintedOn = DateTime.Now;
                        order.ModifiedById = this.User.UserId;
                        order.ModifiedByName = this.User.NativeName;
                        order.ModifiedOn = DateTime.Now;

                        // One CollectBoxPrint operation record is added per order printed.
                        TransnationalOrderOperationRecord model = new TransnationalOrderOperationRecord();
                        model.UniqueId = Guid.NewGuid();
                        model.TransnationalId = order.TransnationalId;
                        model.TypeId = (byte)PelbeRex.Wms.Core.AbroadOrderOperatRecordType.CollectBoxPrint;
                        model.OperationTime = DateTime.Now;
                        model.OperationById = this.User.UserId;
                        model.OperationByName = this.User.NativeName;

                        ctx.TransnationalOrderOperationRecords.AddObject(model);
                        List<PelbeRex.Wms.Core.Domain.BoxDetail> boxDetails = new List<PelbeRex.Wms.Core.Domain.BoxDetail>();
                        // Box rows from table 2 are matched to this order by OrderNo string
                        // equality; the whole table is scanned for each order.
                        foreach (DataRow dr1 in collectDetailTable.Rows)
                        {
                            if (dr1["OrderNo"].ToString() == orderNo)
                            {
                                PelbeRex.Wms.Core.Domain.BoxDetail r1 = new PelbeRex.Wms.Core.Domain.BoxDetail()
                                {
                                    BoxSerialNo = dr1["BoxSerialNo"].ToString(),
                                    Code = dr1["StorageCode"].ToString(),
                                    Weight = dr1["AbroadBoxWeight"].ToString(),
                                    Size = dr1["Size"].ToString()
                                };
                                boxDetails.Add(r1);
                            }
                        }
                        r.boxList = boxDetails;
                        list.Add(r);
                    }

                    // Scripts are emitted only when SaveChanges wrote the order updates and
                    // records and the list is not empty.
                    if (ctx.SaveChanges() > 0 && list.Count() > 0)
                    {
                        foreach (CombineExOrder c in list)
                        {
                            // For an order with more than one box, the whole box list goes in as
                            // JSON. Example: BoxCount 3 gives one PrintPeiSong call carrying its
                            // three box rows. rblTypeId value "1" picks the 2021 function and any
                            // other value the 2022 one.
                            if (c.BoxCount > 1)//重货
                            {
                                string boxListJSON = Newtonsoft.Json.JsonConvert.SerializeObject(c.boxList);
                                StringBuilder sb = new StringBuilder();
                                sb.Append("<script type=\"text/javascript\" charset=\"UTF-8\" >");
                                if (this.rblTypeId.SelectedValue == "1")
                                {
                                    sb.Append("PrintPeiSong2021('" + Js(c.OrderNo) + "','" + Js(c.ReceName) + "','" + Js(c.Mobile) + "','" + Js(c.Address) + "','" + Js(c.QcAddress) + "','" + c.BoxCount.ToString() + "','" + Js(c.CustomerCode) + "','" + Js(boxListJSON) + "');");
                                }
                                else
                                {
                                    sb.Append("PrintPeiSong2022('" + Js(c.OrderNo) + "','" + Js(c.ReceName) + "','" + Js(c.Mobile) + "','" + Js(c.Address) + "','" + Js(c.QcAddress) + "','" + c.BoxCount.ToString() + "','" + Js(c.CustomerCode) + "','" + Js(boxListJSON) + "');");
                                }

                                sb.Append("</script>");

                                // A new Guid key for each order keeps every script block
                                // registered, because a repeated type and key pair would be
                                // registered only once.
                                ClientScript.RegisterStartupScript(typeof(string), Guid.NewGuid().ToString(), sb.ToString());

                            }
                            else
                            {
                                // A single-box order passes the fields of its first box directly.
                                // rblTypeId again chooses between the two function names.
                                PelbeRex.Wms.Core.Domain.BoxDetail li = c.boxList.FirstOrDefault();
                                StringBuilder sb = new StringBuilder();
                                sb.Append("<script type=\"text/javascript\" charset=\"UTF-8\" > ");
                                if (this.rblTypeId.SelectedValue == "1")
                                {
                                    sb.Append("CreateDeliveryByCustomerNew('" + Js(c.OrderNo) + "','" + Js(c.ReceName) + "','" + Js(c.Mobile) + "','" + Js(c.Address) + "','" + Js(c.QcAddress) + "','" + Js(c.CustomerCode) + "','" + Js(li.BoxSerialNo) + "','" + Js(li.Weight) + "','" + Js(li.Size) + "','" + Js(li.Code) + "');");
                                }
                                else
                                {
                                    sb.Append("CreateDeliveryByCustomerNew2022('" + Js(c.OrderNo) + "','" + Js(c.ReceName) + "','" + Js(c.Mobile) + "','" + Js(c.Address) + "','" + Js(c.QcAddress) + "','" + Js(c.CustomerCode) + "','" + Js(li.BoxSerialNo) + "','" + Js(li.Weight) + "','" + Js(li.Size) + "','" + Js(li.Code) + "');");
                                }

                                sb.Append("</script>");

                                ClientScript.RegisterStartupScript(typeof(string), Guid.NewGuid().ToString(), sb.ToString());
                            }
                        }

                        // The success message is shown only on this path; if nothing was saved, no
                        // message appears.
                        this.msg.Show("打印成功", MessageBox.Style.Success);
                    }
                }
            }
            catch (Exception ex)
            {
                this.msg.ShowException(ex);
            }
        }
    }
}
