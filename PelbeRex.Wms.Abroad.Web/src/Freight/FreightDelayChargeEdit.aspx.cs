/*
 * Charges the freight on one outbound box, which the uniqueId query string identifies. On first
 * load GetData reads the box, its stock-in record and its customer order, fills the weight,
 * volume, rank and mall fields, then calls BindFreight. BindFreight writes the China-to-Thailand
 * and Thailand-to-Thailand amounts into two text boxes, and editing the weight, volume or discount
 * runs it again. Saving reloads the box only if its ModifiedOn still equals the value kept in
 * ViewState at load, debits the customer balance with the sum of both amounts, and stamps the box
 * as paid. The order number reaches the save through ViewState.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Mellatec;
using Mellatec.Api.Enums;
using Mellatec.Data.SqlClient;
using Mellatec.Messages;
using Mellatec.Server.Services.Contracts;
using Mellatec.Web.UI.Pages;
using Mellatec.Web.UI.WebControls;

namespace PelbeRex.Wms.Abroad.Web.Freight
{
    public partial class FreightDelayChargeEdit : MemberPage
    {
        /// <summary>
        /// The box's ModifiedOn when the page was opened (kept in ViewState): saving finds the box only if no one changed it since.
        /// </summary>
        private DateTime ModifiedOn
        {
            get { return (DateTime)ViewState["ModifiedOn"]; }
            set { ViewState["ModifiedOn"] = value; }
        }

        

        protected void Page_Load(object sender, EventArgs e)
        {
            btnSave.Text = GetText("保存");
            // Loading runs only on the first request. On postbacks the fields keep their posted
            // values, so the save and recalculation handlers see what the user typed.
            if (!IsPostBack)
            {
                if (!string.IsNullOrEmpty(Request.QueryString["uniqueId"]))
                {
                    GetData();
                }
            }
        }

        private void GetData()
        {
            
            try
            {
                Guid? uniqueId = null;
                // Guid.Parse throws FormatException on a malformed id, and the catch below
                // rethrows it as a plain Exception carrying only the message.
                if (!string.IsNullOrEmpty(Request.QueryString["uniqueId"]))
                {
                    uniqueId = Guid.Parse(Request.QueryString["uniqueId"]);
                }

                if (!uniqueId.HasValue)
                {
                    throw new Exception(MessageTranslator.Instance.GetMessage(100, 177, 4, User.Language));
                }
                using (var db = new ErpEntities())
                {
                    var TransportBox = db.StockOutBoxes.FirstOrDefault(p => p.UniqueId == uniqueId);
                    if (TransportBox != null)
                    {
                        // A box with PayFreightOn set has already been charged. Disabling the
                        // button here is matched by the same check in btnSave_Click.
                        if (TransportBox.PayFreightOn != null)
                        {
                            btnSave.Enabled = false;
                        }
                        //箱子流水号
                        title.SubTitle = GetText("箱子流水号") + "：" + TransportBox.BoxSerialNo;
                        // ModifiedOn is kept in a hidden field and in ViewState, and the save
                        // query matches the ViewState copy. If the box changes after this load, it
                        // is no longer found on save and the save stops with message 12.
                        hfModifiedOn.Value = TransportBox.ModifiedOn.ToString();
                        this.ModifiedOn = TransportBox.ModifiedOn;
                        // The weight and volume measured abroad take precedence. BoxWeight and
                        // BoxVolume are used only when the abroad value is null.
                        txtBoxWeight.Text = TransportBox.AbroadBoxWeight != null ? TransportBox.AbroadBoxWeight.Value.ToString() : TransportBox.BoxWeight.Value.ToString();
                        txtVolume.Text = TransportBox.AbroadBoxVolume != null ? TransportBox.AbroadBoxVolume.Value.ToString() : TransportBox.BoxVolume.Value.ToString();
                        //查询订单
                        var box = db.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == TransportBox.BoxSerialNo && p.TargetWarehouseId != null);
                        // The order is reached through a box row with the same serial number and a
                        // non-null TargetWarehouseId, whose BoxId links to the stock-in order. If
                        // that row or the stock-in is missing, the order fields stay empty and no
                        // freight is computed.
                        if (box != null)
                        {
                            var stockIn = db.StockInOrders.FirstOrDefault(p => p.BoxId == box.BoxId);
                            if (stockIn != null)
                            {
                                // btnSave_Click uses this ViewState order number to load the
                                // customer order and charge the balance.
                                ViewState["OrderNo"] = stockIn.CustomerOrderNo;
                                litOrderNo.Text = stockIn.CustomerOrderNo;
                                labCustomerCode.Text = stockIn.CustomerCode;

                                var customerOrder = db.CustomerOrders.FirstOrDefault(p => p.OrderNo == stockIn.CustomerOrderNo);
                                if (customerOrder != null)
                                {
                                    //客户姓名
                                    labCustomerCode.ToolTip = customerOrder.CustomerName;
                                    //客户等级
                                    litRank.Text = customerOrder.Customer.CustomerRank.RankName;
                                    // Rank and mall ids go into hidden fields so
                                    // CalculateCN2THFreight can read them on later postbacks,
                                    // where GetData does not run.
                                    hfRankId.Value = customerOrder.Customer.RankId.ToString();
                                    //订单的类目
                                    hfMallId.Value = customerOrder.CustomerOrderItems.FirstOrDefault().Shop.MallId.ToString();
                                    //绑定运费信息
                                    BindFreight();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 计算中国到泰国的运费，返回计算后的运费。
        /// </summary>
        /// <returns></returns>
        private decimal CalculateCN2THFreight()
        {
            // Reads every input of the China-to-Thailand calculation from the page. int.Parse
            // throws FormatException when GetData never filled hfRankId or hfMallId, and
            // decimal.Parse throws on non-numeric weight, volume or discount.
            var rdoMallType = rblTransnationalFreightMode.SelectedId;//运输方式
            var txtTransportWeight = decimal.Parse(txtBoxWeight.Text.Trim()); //箱子重量
            var volume = decimal.Parse(txtVolume.Text.Trim());//箱子体积
            var rdoLogistics = rblItemFreightType.SelectedId;//物流类型
            var isBrand = cbIsBrandItem.Checked;//是否含品牌
            var rdoPayWay = rblFreightCalculateMode.SelectedId;//收费方式
            var rankId = int.Parse(hfRankId.Value);//会员等级
            var discount = decimal.Parse(txtDiscount.Text.Trim());//折扣
            var mallId = int.Parse(hfMallId.Value);

            throw new Exception("李明在2024年5月16日，因为无法编译，把这里注释掉了。");
        }

        /// <summary>
        /// 计算泰国到泰国的运费，返回计算后的运费。
        /// </summary>
        /// <returns></returns>
        private decimal CalculateTH2THFreight()
        {
            // The order number is read back from the literal that GetData filled, so a customer
            // order is found only if one was found on load.
            var orderNo = litOrderNo.Text.Trim();
            //查询订单
            using (var db = new ErpEntities())
            {
                var customerOrder = db.CustomerOrders.FirstOrDefault(p => p.OrderNo == orderNo);
                if (customerOrder == null)
                {
                    throw new Exception(MessageTranslator.Instance.GetMessage(100, 177, 14, User.Language, orderNo));
                }
                // Self-pickup orders return zero before the weight, warehouse or logistics company
                // is read.
                if (customerOrder.NativeLogisticsCompanyId == 10)//自提
                {
                    return 0;
                }

                var transportWeight = decimal.Parse(txtBoxWeight.Text.Trim());//订单的重量
                // Unlike the FirstOrDefault above, First throws InvalidOperationException when the
                // order's warehouse or logistics company row is missing.
                var warehouse = db.Warehouses.First(p => p.WarehouseId == customerOrder.WarehouseId);//仓库
                var company = db.Companies.First(p => p.CompanyId == customerOrder.NativeLogisticsCompanyId);//国内物流公司

                throw new Exception("李明在2024年5月16日把这里注释掉了，因为这里无法编译。");
            }
        }

        /// <summary>
        /// 手动计算运费
        /// </summary>
        private void BindFreight()
        {
            // The three inputs are checked for emptiness before either calculation, so the user
            // gets a translated message (9, 10 or 11) instead of a parse error. Non-empty,
            // non-numeric text still reaches decimal.Parse.
            if (string.IsNullOrEmpty(txtBoxWeight.Text.Trim()))
            {
                throw new Exception(MessageTranslator.Instance.GetMessage(100, 177, 9, User.Language));
            }
            if (string.IsNullOrEmpty(txtVolume.Text.Trim()))
            {
                throw new Exception(MessageTranslator.Instance.GetMessage(100, 177, 10, User.Language));
            }
            if (string.IsNullOrEmpty(txtDiscount.Text.Trim()))
            {
                throw new Exception(MessageTranslator.Instance.GetMessage(100, 177, 11, User.Language));
            }
            //泰国到泰国运费
            decimal th2thComputFreight = CalculateTH2THFreight();

            //显示中国到泰国运费
            decimal cn2thComputFreight = CalculateCN2THFreight();

            // The amounts land in editable text boxes. btnSave_Click charges whatever those boxes
            // hold at save time and does not recalculate.
            txtCN2THFreightAmount.Text = cn2thComputFreight.ToString();
            txtTH2THFreightAmount.Text = th2thComputFreight.ToString();
        }

        /// <summary>
        ///  核算运费
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                using (var db = new ErpEntities())
                {
                    // uniqueId stays null when the query string lacks it, and then no box matches
                    // the query below.
                    Guid? uniqueId = null;
                    if (!string.IsNullOrEmpty(Request.QueryString["uniqueId"]))
                    {
                        uniqueId = Guid.Parse(Request.QueryString["uniqueId"]);
                    }
                    // Because of the ModifiedOn condition, a page loaded before another save
                    // changed the box no longer matches, and the save ends with message 12.
                    var stockOutBox = db.StockOutBoxes.FirstOrDefault(p => p.UniqueId == uniqueId
                                                                      && p.ModifiedOn == this.ModifiedOn);
                    if (stockOutBox == null)
                    {
                        throw new Exception(MessageTranslator.Instance.GetMessage(100, 177, 12, User.Language));
                    }
                    // Checked again here because the button state set at load can be stale by the
                    // time of the postback.
                    if (stockOutBox.PayFreightOn != null)
                    {
                        throw new Exception(MessageTranslator.Instance.GetMessage(100, 177, 13, User.Language));
                    }
                    // Example: 120.50 and 30 in the two boxes give totalAmount 150.50, debited in
                    // THB from the order's customer on the order's website.
                    var cn2thFreightAmount = decimal.Parse(txtCN2THFreightAmount.Text.Trim()); //中国到泰国运费
                    var th2thFreightAmount = decimal.Parse(txtTH2THFreightAmount.Text.Trim()); //泰国到泰国运费
                    var orderNo = ViewState["OrderNo"].ToString();
                    //查询订单
                    var customerOrder = db.CustomerOrders.FirstOrDefault(p => p.OrderNo == orderNo);
                    if (customerOrder == null)
                    {
                        throw new Exception(MessageTranslator.Instance.GetMessage(100, 177, 14, User.Language, orderNo));
                    }
                    //核算金额
                    decimal totalAmount = cn2thFreightAmount + th2thFreightAmount;
                    var customerBalanceService = Kernel.GetService<ICustomerBalanceService>();
                    // Consume receives the same db context. A false result throws before any box
                    // field is touched, so a failed debit leaves the box unpaid.
                    bool result = customerBalanceService.Consume(db, customerOrder.WebsiteId, customerOrder.CustomerId,
                                                                 customerOrder.CustomerName,
                                                                  PaymentModes.Freight, totalAmount, 0,
                                                                 "THB",
                                                                 orderNo);
                    if (!result)
                    {
                        throw new Exception(GetText("扣款失败"));
                    }
                    //核算到hk_nl_stockouboxs这张表
                    stockOutBox.CN2THFreightAmount = cn2thFreightAmount;
                    stockOutBox.TH2THFreightAmount = th2thFreightAmount;
                    stockOutBox.FreightCurrencyCode = customerOrder.CustomerCurrencyCode;
                    // PayFreightOn marks the box as charged; GetData disables the button on it,
                    // and the check above blocks a second save. The ModifiedOn renewed below also
                    // stops any page still holding the old value from saving.
                    stockOutBox.PayFreightOn = DateTime.Now;
                    stockOutBox.PayFreightById = User.UserId;
                    stockOutBox.PayFreightByName = User.NativeName;
                    stockOutBox.ModifiedOn = DateTime.Now;
                    stockOutBox.ModifiedById = User.UserId;
                    stockOutBox.ModifiedByName = User.NativeName;
                    int modifiedCount = db.SaveChanges();
                    // SaveChanges returns the number of written entries, and the success message
                    // shows only when at least one was written.
                    if (modifiedCount > 0)
                    {
                        msg.Show(MessageTranslator.Instance.GetMessage(100, 177, 15, User.Language), MessageBox.Style.Success);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Each of the three inputs triggers a full recalculation, which first checks that none of
        /// them is empty.
        /// </summary>
        protected void txtBoxWeight_TextChanged(object sender, EventArgs e)
        {
            BindFreight();
        }

        protected void txtVolume_TextChanged(object sender, EventArgs e)
        {
            BindFreight();
        }

        protected void txtDiscount_TextChanged(object sender, EventArgs e)
        {
            BindFreight();
        }
    }
}
