/*
 * Adds extra freight and forklift charges to an overseas outbound box that has already been
 * charged. On first load, BindData reads the box id from the query string and loads the box and
 * its customer. It also finds the mainland box with the same serial number and that box's stock-in
 * order, then shows the amounts already recorded under fee items 9, 12, 30 and 31. On save,
 * btSave_Click reloads the same records and validates the four entered amounts. It then stages an
 * invoice, the box increments, one freight item detail per positive amount and a customer charge,
 * and commits them in one SaveChanges. After that it writes balance item details in a second save,
 * rebinds the page, and pushes the fee breakdown to RabbitMQ when a consumed PSI message record
 * exists for the box's transport package.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Mellatec;
using Mellatec.Api;
using Mellatec.Api.Domain;
using Mellatec.Api.Eto;
using Mellatec.Basic.Contracts;
using Mellatec.Data;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services.Contracts;
using Mellatec.Web.UI.Pages;

using PelbeRex.Wms.Core.Domain;
using Mellatec.Finance.Contracts;
using ErpEntities = Mellatec.Data.SqlClient.ErpEntities;
using Customer = Mellatec.Data.SqlClient.Customer;
using StockInOrder = Mellatec.Data.SqlClient.StockInOrder;
using DataDeletionState = Mellatec.Api.DeletionStateCode;
using ConsumeStatus = Mellatec.Api.Enums.PSIMessageRecordConsumeStatus;
using FeeType = Mellatec.Api.Enums.PSIFeeType;
using OperationType = PelbeRex.Wms.Core.StockOutBoxOperationRecordType;

using Loda.Framework.Rabbit;
using Newtonsoft.Json;

namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    /// <summary>
    /// 客户海外箱子发票
    /// </summary>
    public class CustomerInvoiceBuckleUp : MemberPage
    {
        #region 控件

        protected Mellatec.Web.UI.WebControls.PageTitle ptTitle;
        protected Mellatec.Web.UI.WebControls.MessageBox msg;
        protected Literal litCustomerName;
        protected Literal litCustomerCode;
        protected Literal litOrderNo;
        protected Literal litSerialNo;
        /// <summary>
        /// Entry for the extra amount under fee item 9; the literal below shows the total already
        /// recorded for that item.
        /// </summary>
        protected TextBox txtCN2THFreightAmount;
        protected Literal litCn2ThFreight;
        /// <summary>
        /// Entry for the extra amount under fee item 12, paired with the literal showing its
        /// recorded total.
        /// </summary>
        protected TextBox txtTH2THFreightAmount;
        protected Literal litTh2ThFreight;
        protected TextBox txtBoxFreight;
        protected Literal litcn2cnFreight;
        /// <summary>
        /// Despite its name, this box holds the domestic forklift fee, fee item 30, and litCnProfit
        /// shows that item's recorded total.
        /// </summary>
        protected TextBox txtCnProfit;
        protected Literal litCnProfit;
        /// <summary>
        /// Holds the overseas forklift fee, fee item 31, paired with litKhProfit.
        /// </summary>
        protected TextBox txtKhProfit;
        protected Literal litKhProfit;
        /// <summary>
        /// Filled by BindData with the customer's default currency; btSave_Click reads it back as
        /// the invoice currency and the currency of each freight and balance item detail.
        /// </summary>
        protected Literal litCurrencyCode;
        protected TextBox txtRemark;
        protected Button btSave;

        #endregion

        #region 变量

        /// <summary>
        /// Resolved when the page object is created; btSave_Click uses it only to fetch the
        /// customer's exchange rate.
        /// </summary>
        private IBasicService basicService = Kernel.GetService<IBasicService>();

        #endregion

        #region 页面加载及数据绑定

        /// <summary>
        /// Checks the user's right and binds data only on the first request, so that a postback
        /// keeps the amounts the user typed.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                ptTitle.Title = GetText("补扣运费");
                // The same right number 31 is passed to CheckRight and also decides whether Save
                // is enabled.
                CheckRight(31);
                btSave.Enabled = User.HasRight(31);
                if (!IsPostBack)
                {
                    BindData();
                }
            }
            catch (Exception ex)
            {
                // Errors are shown in the page's message box instead of propagating.
                msg.ShowException(ex);
            }
        }
        /// <summary>
        /// 刚进页面绑定的
        /// </summary>
        private void BindData()
        {
            try
            {
                // Without an id the page shows a prompt to pick a box; an id that is not a number
                // makes long.Parse throw, and the catch below shows that error.
                string id = Request.QueryString["id"];
                using (ErpEntities erp = new ErpEntities())
                {
                    if (!string.IsNullOrEmpty(id))
                    {
                        long boxid = long.Parse(id);
                        // A box with no target warehouse is the overseas outbound record; if none
                        // matches, nothing is bound and no message appears.
                        StockOutBox box = erp.StockOutBoxes.FirstOrDefault(p => p.BoxId == boxid && p.TargetWarehouseId == null); //下单出去的那个箱子
                        if (box != null)
                        {
                            // Each throw stops binding partway. For example, when PayFreightOn is
                            // null, the serial number and order number set just before it stay on
                            // the page.
                            if (string.IsNullOrEmpty(box.CustomerCode)) { throw new Exception("客户代号为空"); }
                            Customer customer = erp.Customers.FirstOrDefault(p => p.CustomerCode == box.CustomerCode); //客户信息
                            if (customer == null) { throw new Exception("未找到客户信息"); }
                            // The mainland box shares the serial number, has a target warehouse
                            // and is not deleted; without it the page cannot show the order
                            // number.
                            StockOutBox chinaBox = erp.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == box.BoxSerialNo && p.TargetWarehouseId != null && p.DeletionStateCode== 0); //国内出库到国外去的那个箱子
                            if (chinaBox == null) { throw new Exception(string.Format("箱子号：{0} 未找到大陆箱子信息",box.BoxSerialNo)); }
                            // Takes the first stock-in order of the mainland box that has a
                            // customer order number; if there is none, the order number literal
                            // stays blank.
                            StockInOrder stock = erp.StockInOrders.FirstOrDefault(p => p.BoxId == chinaBox.BoxId && string.IsNullOrEmpty(p.CustomerOrderNo) == false);//大陆箱子的入库单
                            if (stock != null) { litOrderNo.Text = stock.CustomerOrderNo; }//大陆箱子的优先大陆箱子进行赋值单号
                            litSerialNo.Text = box.BoxSerialNo;

                            // A top-up only applies to a box that has already been charged once.
                            if (box.PayFreightOn == null) { throw new Exception("该箱子未扣费，暂不需要进行补扣功能"); }//如果该箱子未扣费，则提示不需要进行补扣功能

                            litCustomerName.Text = customer.CustomerName;
                            litCustomerCode.Text = customer.CustomerCode;

                            //国际运费
                            txtCN2THFreightAmount.Text = "0";
                            //国内边运费
                            txtTH2THFreightAmount.Text = "0";
                            //国内叉车费
                            txtCnProfit.Text = "0";
                            //国外叉车费
                            txtKhProfit.Text = "0";

                            // Loads all finance detail rows for the serial number once, then sums
                            // their Credit per fee item, counting null Credit as 0. For example,
                            // fee item 9 rows with credits 10 and null show "10", and no rows show
                            // "0".
                            List<BoxFreightItem2FinanceDetails> tempBoxFreightItem2FinanceDetails = erp.BoxFreightItem2FinanceDetails.Where(p=>p.BoxSerialNo== box.BoxSerialNo).ToList();

                            //仓到仓运费
                            litCn2ThFreight.Text= tempBoxFreightItem2FinanceDetails.Where(p=>p.FeeItem == 9).ToList().Count()>0? tempBoxFreightItem2FinanceDetails.Where(p => p.FeeItem == 9).ToList().Sum(p => p.Credit == null ? 0 : p.Credit.Value).ToString():"0";
                            //国内边运费
                            litTh2ThFreight.Text= tempBoxFreightItem2FinanceDetails.Where(p => p.FeeItem == 12).ToList().Count() > 0 ? tempBoxFreightItem2FinanceDetails.Where(p => p.FeeItem == 12).ToList().Sum(p => p.Credit == null ? 0 : p.Credit.Value).ToString() : "0";
                            //国内叉车费
                            litCnProfit.Text= tempBoxFreightItem2FinanceDetails.Where(p => p.FeeItem == 30).ToList().Count() > 0 ? tempBoxFreightItem2FinanceDetails.Where(p => p.FeeItem == 30).ToList().Sum(p => p.Credit == null ? 0 : p.Credit.Value).ToString() : "0";
                            //国外叉车费
                            litKhProfit.Text= tempBoxFreightItem2FinanceDetails.Where(p => p.FeeItem == 31).ToList().Count() > 0 ? tempBoxFreightItem2FinanceDetails.Where(p => p.FeeItem == 31).ToList().Sum(p => p.Credit == null ? 0 : p.Credit.Value).ToString() : "0";

                            // btSave_Click reads this literal back rather than the customer record
                            // it loads itself.
                            litCurrencyCode.Text = customer.DefaultCurrencyCode; //币种
                        }
                    }
                    else
                    {
                        msg.Show("请到海外出库页面选择箱子");
                    }
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }
        #endregion

        #region 按钮点击事件

        /// <summary>
        /// 保存按钮被点击
        /// </summary>
        protected void btSave_Click(object sender, EventArgs e)
        {
            try
            {
                // One timestamp is shared by the invoice, freight details, operation record and
                // PSI fee message, so all of them carry the same time.
                DateTime currTime = DateTime.Now;

                // Gets at most one entry, and only when a consumed PSI message record is found; it
                // is published only after the first save succeeds.
                List<PSIFeeItemsEto> feeItemsInfos = new List<PSIFeeItemsEto>();

                var financeAmountsServ = Kernel.GetService<IFinanceAmountsServices>();

                using (ErpEntities erp = new ErpEntities())
                {
                    string id = Request.QueryString["id"];

                    if (string.IsNullOrEmpty(id))
                    {
                        throw new Exception("请选中箱子");
                    }

                    // A non-numeric id throws here, and the outer catch shows only the exception
                    // message.
                    long boxid = long.Parse(id);

                    StockOutBox box = erp.StockOutBoxes.FirstOrDefault(p => p.BoxId == boxid && p.TargetWarehouseId == null);

                    // Checked again because the box is reloaded from the database on every post.
                    if (box.PayFreightOn == null)
                    {
                        throw new Exception("该箱子未扣费，暂不需要进行补扣功能"); 
                    }

                    if (string.IsNullOrEmpty(box.CustomerCode))
                    {
                        throw new Exception("客户代号为空");
                    }

                    Customer customer = erp.Customers.FirstOrDefault(p => p.CustomerCode == box.CustomerCode);

                    if (customer == null)
                    {
                        throw new Exception("未找到客户信息");
                    }

                    //国际运费
                    decimal cn2th_freight_amt = 0;

                    // An empty field counts as 0. Otherwise the text is parsed as a decimal and
                    // passed through AmountCurrencyConvert.UnitPrice with the customer's default
                    // currency; text that cannot be parsed throws and is shown as a message.
                    if (!string.IsNullOrEmpty(txtCN2THFreightAmount.Text.Trim()))
                    {
                        cn2th_freight_amt = AmountCurrencyConvert.UnitPrice(decimal.Parse(txtCN2THFreightAmount.Text.Trim()), customer.DefaultCurrencyCode);
                    }

                    //国内叉车费
                    decimal cn_forklift_fee = 0;

                    if (!string.IsNullOrEmpty(txtCnProfit.Text.Trim()))
                    {
                        cn_forklift_fee = AmountCurrencyConvert.UnitPrice(decimal.Parse(txtCnProfit.Text.Trim()), customer.DefaultCurrencyCode);
                    }

                    //国外叉车费
                    decimal kh_forklift_fee = 0;

                    if (!string.IsNullOrEmpty(txtKhProfit.Text.Trim()))
                    {
                        kh_forklift_fee = AmountCurrencyConvert.UnitPrice(decimal.Parse(txtKhProfit.Text.Trim()), customer.DefaultCurrencyCode);
                    }

                    //泰国运费
                    decimal th2th_freight_amt = 0;

                    if (!string.IsNullOrEmpty(txtTH2THFreightAmount.Text.Trim()))
                    {
                        th2th_freight_amt = AmountCurrencyConvert.UnitPrice(decimal.Parse(txtTH2THFreightAmount.Text.Trim()), customer.DefaultCurrencyCode);
                    }

                    // Each amount must be non-negative and their sum must be positive. For
                    // example, 5, 0, 0, 0 passes and writes only fee item 9, while all zeros is
                    // rejected.
                    if (cn2th_freight_amt < 0 || th2th_freight_amt < 0 || cn_forklift_fee < 0 || kh_forklift_fee < 0)
                    {
                        throw new Exception("输入的费用不能小于0");
                    }

                    // 相加的总运费不可以小于等于0
                    if ((cn2th_freight_amt + th2th_freight_amt + cn_forklift_fee + kh_forklift_fee)<= 0)
                    {
                        throw new Exception("输入的总费用合计不能小于等于0");
                    }

                    // The invoice groups this top-up; AddObject only stages it, and nothing is
                    // written until SaveChanges.
                    Invoice invo = new Invoice();
                    invo.InvoiceId = Guid.NewGuid();
                    // The invoice number comes from the database sequence for Invoices.InvoiceNo.
                    invo.InvoiceNo = DB.GetSequenceNo<string>("Invoices", "InvoiceNo");
                    invo.WarehouseId = box.WarehouseId;
                    // Customer code and currency come from the literals set by BindData, not from
                    // the customer loaded in this method.
                    invo.CustomerCode = litCustomerCode.Text.Trim();
                    invo.CurrencyCode = litCurrencyCode.Text.Trim();
                    invo.CreatedOn = currTime;
                    invo.CreatedByName = User.NativeName;
                    invo.CreatedById = User.UserId;
                    invo.ModifiedOn = currTime;
                    invo.ModifiedByName = User.NativeName;
                    invo.ModifiedById = User.UserId;
                    invo.DeletionStateCode = (byte)DataDeletionState.Normal;
                    invo.UniqueId = Guid.NewGuid();
                    // The invoice total is the sum of the four amounts passed through UnitPrice
                    // again. For example, 5 + 0 + 2 + 3 gives 10.
                    invo.TotalFreightAmount = AmountCurrencyConvert.UnitPrice((cn2th_freight_amt + th2th_freight_amt + cn_forklift_fee+ kh_forklift_fee), invo.CurrencyCode);
                    invo.Remark = txtRemark.Text.Trim();
                    erp.Invoices.AddObject(invo);

                    //冻结流水记录只有扣款才记录
                    List<TranBoxItem> TranBoxItems = new List<TranBoxItem>();

                    //记录箱子单号
                    string orderNo = string.Empty;
                    // Both order number variables take the mainland stock-in order's customer
                    // order number; orderNo is passed into every freight item detail.
                    string chinaOrderNo = string.Empty;

                    //根据活期赋值对应箱子的费用
                    if (cn2th_freight_amt > 0)
                    {
                        // Each positive amount is added to the box's running total, with a null
                        // total counted as 0. For example, null + 5 gives 5, and 12 + 5 gives 17.
                        box.CN2THFreightAmount = (box.CN2THFreightAmount == null ? 0 : box.CN2THFreightAmount) + cn2th_freight_amt;
                    }

                    if (th2th_freight_amt > 0)
                    {
                        box.TH2THFreightAmount = (box.TH2THFreightAmount == null ? 0 : box.TH2THFreightAmount) + th2th_freight_amt;
                    }

                    if (cn_forklift_fee > 0)
                    {
                        box.CNForkliftFee = (box.CNForkliftFee == null ? 0 : box.CNForkliftFee) + cn_forklift_fee;
                    }

                    if (kh_forklift_fee > 0)
                    {
                        box.KHForkliftFee = (box.KHForkliftFee == null ? 0 : box.KHForkliftFee) + kh_forklift_fee;
                    }

                    #region 2021-10-04 投入后的扣费逻辑

                    // Missing mainland box data throws here, before SaveChanges, so the invoice
                    // and box changes staged on this context are not saved by this method.
                    StockOutBox chinaBox = erp.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == box.BoxSerialNo && p.TargetWarehouseId != null && p.DeletionStateCode == 0); //国内出库到国外去的那个箱子
                    if (chinaBox== null) { throw new Exception(string.Format("箱子号：{0} 未找到大陆箱子信息", box.BoxSerialNo)); }
                    StockInOrder stock = erp.StockInOrders.FirstOrDefault(p => p.BoxId == chinaBox.BoxId && string.IsNullOrEmpty(p.CustomerOrderNo) == false);//大陆箱子的入库单
                    if (stock != null) { orderNo = stock.CustomerOrderNo; chinaOrderNo = stock.CustomerOrderNo; }//大陆箱子的优先大陆箱子进行赋值单号

                    // Links the new invoice to the overseas box id taken from the query string.
                    Invoices2Boxes freBox2 = new Invoices2Boxes();
                    freBox2.UniqueId = Guid.NewGuid();
                    freBox2.InvoiceId = invo.InvoiceId;
                    freBox2.BoxId = boxid;   //海外出库箱子的箱子
                    erp.Invoices2Boxes.AddObject(freBox2);
                    
                    if (cn2th_freight_amt > 0)
                    {
                        // One freight item detail is created per positive amount, with fee item
                        // codes 9, 30, 31 and 12. The returned id is kept with the amount so a
                        // balance item detail can be written after the first save.
                        var serialno1 = financeAmountsServ.CreateBoxFreightItemDetail(erp, box.BoxSerialNo, 9, cn2th_freight_amt, null, litCurrencyCode.Text.Trim(), currTime, orderNo);

                        TranBoxItem tempTranBoxItem1 = GetTranBoxItem(box.BoxSerialNo, cn2th_freight_amt, serialno1, 9);

                        if (!TranBoxItems.Contains(tempTranBoxItem1)) 
                        {
                            TranBoxItems.Add(tempTranBoxItem1);
                        }
                    }

                    if (cn_forklift_fee > 0)
                    {
                        var serialno1 = financeAmountsServ.CreateBoxFreightItemDetail(erp, box.BoxSerialNo, 30, cn_forklift_fee, null, litCurrencyCode.Text.Trim(), currTime, orderNo);

                        TranBoxItem tempTranBoxItem1 = GetTranBoxItem(box.BoxSerialNo, cn_forklift_fee, serialno1, 30);

                        if (!TranBoxItems.Contains(tempTranBoxItem1))
                        {
                            TranBoxItems.Add(tempTranBoxItem1);
                        }
                    }

                    if (kh_forklift_fee > 0)
                    {
                        var serialno1 = financeAmountsServ.CreateBoxFreightItemDetail(erp, box.BoxSerialNo, 31, kh_forklift_fee, null, litCurrencyCode.Text.Trim(), currTime, orderNo);

                        TranBoxItem tempTranBoxItem1 = GetTranBoxItem(box.BoxSerialNo, kh_forklift_fee, serialno1, 31);

                        if (!TranBoxItems.Contains(tempTranBoxItem1))
                        {
                            TranBoxItems.Add(tempTranBoxItem1);
                        }
                    }

                    if (th2th_freight_amt > 0)
                    {
                        var serialno1 = financeAmountsServ.CreateBoxFreightItemDetail(erp, box.BoxSerialNo, 12, th2th_freight_amt, null, litCurrencyCode.Text.Trim(), currTime, orderNo);

                        TranBoxItem tempTranBoxItem1 = GetTranBoxItem(box.BoxSerialNo, th2th_freight_amt, serialno1, 12);

                        if (!TranBoxItems.Contains(tempTranBoxItem1))
                        {
                            TranBoxItems.Add(tempTranBoxItem1);
                        }
                    }

                    // The exchange rate is looked up by customer id and front website, and its
                    // Rate is passed into PayInterFreight.
                    var payService = Kernel.GetService<IPayService>();

                    //获取真实的汇率
                    ExchangeRate exchangeInfo = basicService.GetExchangeRate(customer.CustomerId, customer.FrontWebsiteId);

                    decimal ExRate = exchangeInfo.Rate;

                    // Charges the customer with the international and local freight as separate
                    // arguments, passes 0 in the third amount slot, and combines both forklift
                    // fees into one amount. The returned record's ChargeId and CreatedOn link the
                    // later balance item details.
                    Mellatec.Data.SqlClient.BalanceDetail charge = payService.PayInterFreight(erp, customer.FrontWebsiteId, customer.CustomerId, customer.CustomerCode, customer.CustomerName, cn2th_freight_amt,
                            th2th_freight_amt, 0, cn_forklift_fee + kh_forklift_fee, invo.CurrencyCode, ExRate, null, null, User.Language, User.UserId, User.NativeName);

                    #endregion

                    //获取这个批次所处的节点
                    long? tempExpressOrderId = erp.StockInOrders.FirstOrDefault(p => p.BoxId == chinaBox.BoxId)?.ExpressOrderId;

                    // Follows the mainland box's first stock-in order to its express order. It
                    // then joins non-deleted transport packages with source type 1 on ExpressNo
                    // and takes the first package UniqueId for the PSI message lookup below.
                    Guid tempTransportUniqueId = erp.ExpressOrders.Where(m => m.DeletionStateCode == (byte)DataDeletionState.Normal && m.ExpressOrderId == tempExpressOrderId).Join(erp.TransportPackages.Where(m => m.DeletionStateCode == (byte)DataDeletionState.Normal && m.SourceTypeId == 1),
                                                        a => a.ExpressNo, b => b.ExpressNo, (a, b) => new
                                                        {
                                                            UniqueId = b.UniqueId
                                                        }).Select(p => p.UniqueId).FirstOrDefault();

                    // Only a message record with consume status SUCCESS qualifies. Its transfer
                    // number and detail id address the fee push, which lists all four amounts,
                    // zeros included, under currency code USD.
                    PSIMessageRecord tempPSIMessageRecord = erp.PSIMessageRecords.FirstOrDefault(m => m.TransportPackageUniqueId == tempTransportUniqueId && m.ConsumeStatus == (int)(ConsumeStatus.SUCCESS));
                    if (tempPSIMessageRecord != null)
                    {
                        feeItemsInfos.Add(new PSIFeeItemsEto
                        {
                            TransferNO = tempPSIMessageRecord.TransferNO,
                            StockOutDetailUniqueId = tempPSIMessageRecord.StockOutDetailUniqueId,
                            BoxSerialNo = box.BoxSerialNo,
                            FeeType = (int)(FeeType.InboundDownship),
                            CreatedByName = User.NativeName,
                            CurrentOptionDate = currTime,
                            FeeItemsInfo = new List<FeeItemsInfo> {
                            new FeeItemsInfo {FeeItemCnName = "国内叉车费", FeeItemAmount = cn_forklift_fee, FeeItemCurrencyCode = "USD" },
                            new FeeItemsInfo { FeeItemCnName = "国外叉车费", FeeItemAmount = kh_forklift_fee, FeeItemCurrencyCode = "USD" },
                            new FeeItemsInfo {FeeItemCnName = "国际运费", FeeItemAmount = cn2th_freight_amt, FeeItemCurrencyCode = "USD" },
                            new FeeItemsInfo {FeeItemCnName = "本地运费", FeeItemAmount = th2th_freight_amt, FeeItemCurrencyCode = "USD" }
                        }
                        });
                    }

                    //生成箱子操作日志记录：实际计费
                    erp.StockOutBoxesOperationRecords.AddObject(new StockOutBoxesOperationRecord
                    {
                        UniqueId = Guid.NewGuid(),
                        BoxSerialNo = box.BoxSerialNo,
                        OperationType = (short)OperationType.ActualCharge,
                        CreatedOn = currTime,
                        CreatedById = User.UserId,
                        CreatedByName = User.NativeName,
                        DeletionStateCode = 0
                    });

                    // A single SaveChanges commits everything staged on this context; the
                    // follow-up work runs only when it reports changed rows.
                    if (erp.SaveChanges() > 0)
                    {
                        // The balance detail step has its own try. A failure there is logged as
                        // fatal and is not shown, and the first save stays committed.
                        try
                        {
                            //插入到新版的余额详情以及冻结和扣费流水里面去做单据追踪
                            //冻结流水记录只有扣款才记录
                            //总共有几种费用，仓到仓，国内边，国内叉车，国外叉车
                            if (TranBoxItems.Count() > 0) 
                            {
                                foreach (var temp in TranBoxItems)
                                {
                                    // Writes one balance item detail per fee, tied to the charge's
                                    // id and creation time and to the freight item detail id
                                    // returned earlier.
                                    financeAmountsServ.CreateBalanceItemDetail(erp, charge.ChargeId, temp.Credit, null, temp.FeeItem, litCurrencyCode.Text.Trim(), temp.FeeId, charge.CreatedOn);

                                }

                                // Second save, only for the balance item details written in this
                                // loop.
                                erp.SaveChanges();

                            }

                        }
                        catch (Exception ex)
                        { 
                            Mellatec.Trace.ServerSide.Instance.Fatal("后台财务扣费海外箱子费用成功，但纳入新版财务出错", ex);
                        }
                        

                        // Save is hidden so this page view cannot post the same top-up again.
                        // BindData then reloads the recorded totals and resets the inputs to 0.
                        btSave.Visible = false;
                        BindData();
                        msg.Show("保存成功！");

                        #region RabbitMq推送扣费信息相关费用，将数据发送到箱子操作日志

                        // Each fee message is serialized to JSON, published to the ERP-PSI
                        // exchange with the fee-items routing key, and logged with its payload.
                        if (feeItemsInfos.Count > 0)
                        {
                            RabbitProducerBuilder.RabbitProducer publisher = new RabbitProducerBuilder()
                                .SetExchange(RabbitMqExchangeAndKeyConst.ERPAndPSIMessageConstant.ERPAndPSIExchange, "direct", false)
                                .SetRoutingKey(RabbitMqExchangeAndKeyConst.ERPAndPSIMessageConstant.PushFeeItemsKey)
                                .Build();
                            feeItemsInfos.ForEach(M =>
                            {
                                var jsonStr = JsonConvert.SerializeObject(M);
                                publisher.PublishMessage(jsonStr, 0);
                                Mellatec.Trace.ServerSide.Instance.Info("电商箱子:ERP已执行推送【实际补扣运费】节点操作，数据【" + jsonStr + "】");
                            });
                        }

                        #endregion
                    }
                }
            }
            catch (Exception ex)
            {
                // Unlike Page_Load, only the exception message is shown, which is how the
                // validation messages above reach the user.
                msg.Show(ex.Message);
            }
        }

        #endregion

        /// <summary>
        /// Packs a fee's serial number, amount, freight item detail id and fee item code so the
        /// balance item details can be written after the first save.
        /// </summary>
        private TranBoxItem GetTranBoxItem(string box_serial_no, decimal credit, Guid fee_id, byte fee_item) 
        {
            TranBoxItem tempTranBoxItem = new TranBoxItem();
            tempTranBoxItem.BoxSerialNo = box_serial_no;
            tempTranBoxItem.Credit = credit;
            tempTranBoxItem.FeeId = fee_id;
            tempTranBoxItem.FeeItem = fee_item;

            return tempTranBoxItem;
        }

    }
}
