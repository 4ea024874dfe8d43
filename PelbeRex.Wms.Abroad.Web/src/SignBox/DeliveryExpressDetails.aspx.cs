/*
 * Shows one delivery order's boxes and runs the warehouse actions on that order: editing the
 * express number, charging freight, voiding, stepping back a status, setting or cancelling a
 * service type, marking a transfer to another warehouse, and printing tickets. Most handlers read
 * the id from the query string, open a fresh ErpEntities context, load the order, check its status
 * and payment fields, change it, add an operation record and call SaveChanges. After a successful
 * save they may register a startup script that calls a client print function, and they may rebind
 * the box lists. Handlers share no state in memory. They are coupled through StatuId,
 * ShouldCustomerAbroadFreight, PayFreightOn, ServiceTypeId and TargetWarehouseId, which each one
 * reads to decide whether its action is allowed.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;
using Mellatec.Framework;
using System.Web;
using Mellatec;
using Mellatec.Api;
using Mellatec.Web;
using Mellatec.Data;
using Mellatec.Web.UI.Pages;
using Mellatec.Data.SqlClient;
using PelbeRex.Wms.Core;
using System.Data;
using Mellatec.Web.UI.WebControls;
using Mellatec.Portal.Model;
using PelbeRex.Wms.Core.Domain;
using Mellatec.Server.Services;
using Mellatec.Server.Services.Contracts;
using Mellatec.Api.Enums;

namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class DeliveryExpressDetails : MemberPage
    {

        /// <summary>
        /// Page_Load sets the button captions and hides the action controls on every request. Only
        /// on the first load does it fill the dropdowns, the radio list, the operation history and
        /// the box lists. Any exception in here, including the one thrown when there is no id, is
        /// caught and shown as a message, so the page still renders without data.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                // These controls are hidden on every request, postbacks included, so no handler
                // shown here makes them visible again.
                btnReleaseCargo.Text = GetText("放货");
                // GetText runs on every request, postbacks included, so the captions follow the
                // current user's language each time the page is drawn.
                btnCutFreight.Text = GetText("扣费");
                btnCutFreight.Visible = false;
                btnRoll.Visible = false;
                btnCancelServiceType.Visible = false;
                btnZiTi.Visible = false;
                btnReleaseCargo.Visible = false;
                txtReleaseCargoRemark.Visible = false;
                if (!IsPostBack)
                {
                    // cbIsNotAgent is hidden only on first load. After that its visibility is set
                    // by rblServiceType_SelectedIndexChanged and carried across postbacks, so
                    // Page_Load does not undo that handler's choice.
                    cbIsNotAgent.Visible = false;
                    // Binding runs only on first load when an id is present. Postbacks rely on
                    // view state for the lists.
                    if (!String.IsNullOrEmpty(Request.QueryString["id"]))
                    {
                        // The five binds do not use each other's results. A non-numeric id still
                        // passes the emptiness check: BindOperationList sends it to the procedure
                        // as text, and the long.Parse in BindData then throws, so the catch shows
                        // a format error after the first binds have already run.
                        BindTarWare();
                        BindServiceTypee();
                        BindOperationList();
                        BindCurrency();
                        BindData();
                    }
                    else
                    {
                        // Without an id, the page shows this message instead of binding any data.
                        throw new Exception("请先选中发货记录");
                    }

                }
            }
            catch (Exception ex)
            {
                // msg.ShowException puts the exception on the page, which is how the missing-id
                // throw above reaches the user instead of producing an error page.
                msg.ShowException(ex);
            }
        }
        /// <summary>
        /// 加载置灰背景
        /// </summary>
        public void LockScreen()
        {
            // The overlay covers the whole page above other content, so the page cannot be used
            // after it is shown.
            string script = @"
            var overlay = document.createElement('div');
            overlay.style.position = 'fixed';
            overlay.style.top = '0';
            overlay.style.left = '0';
            overlay.style.width = '100%';
            overlay.style.height = '100%';
            overlay.style.backgroundColor = 'rgba(0,0,0,0.5)';
            overlay.style.zIndex = '9999';
            overlay.style.display = 'flex';
            overlay.style.justifyContent = 'center';
            overlay.style.alignItems = 'center';
            overlay.innerHTML = '<div style=\""background: white; padding: 20px; border - radius: 5px;\"">云帆闪送业务，不能操作</div>';
            document.body.appendChild(overlay);
            ";
            // The key "LockScreen" together with this page's type means a second call in the same
            // request does not add a second overlay. The final true argument makes ASP.NET wrap
            // the text in script tags.
            ClientScript.RegisterStartupScript(GetType(), "LockScreen", script, true);
        }
        /// <summary>
        /// 绑定服务类型
        /// </summary>
        public void BindServiceTypee()
        {
            // Dictionary list 18 is read in the user's language. Its DicValue entries become the
            // radio values that btnUpServiceType_Click compares with "1", "2" and "3" and then
            // parses into a byte.
            var list = DictionaryBind.GetDictoryListById(18, User.Language);
            rblServiceType.DataSource = list;
            rblServiceType.DataTextField = "DicName";
            rblServiceType.DataValueField = "DicValue";
            rblServiceType.DataBind();
        }
        /// <summary>
        /// 绑定配送单相关操作
        /// </summary>
        public void BindOperationList()
        {   //TransnationalId=id
            // The id goes to the procedure as the raw query-string text under @id. It is not
            // parsed first, unlike in the other handlers.
            SqlParameter[] pars =
            {
                new SqlParameter("@id",Request.QueryString["id"]),

            };
            // DB.GetData runs the named stored procedure on the SqlServer database and returns a
            // table, which is bound to rptOp without changes.
            var dt = DB.GetData(DB.DataBase.SqlServer, "GetTransnationalOrderOperationList", pars);
            rptOp.DataSource = dt;
            rptOp.DataBind();
        }
        private void BindData()
        {
            // The list is read once and bound to both repeaters, so the on-screen box list and the
            // print list show the same boxes in the same order. Several handlers call BindData
            // after a save to refresh both lists.
            var list = GetList();
            rptBoxList.DataSource = list;
            rptBoxList.DataBind();
            rptPrintList.DataSource = list;
            rptPrintList.DataBind();
        }

        /// <summary>
        /// The boxes of the delivery order (its items' stock-out boxes), that the box list and the print list show.
        /// </summary>
        private List<StockOutBox> GetList()
        {
            using (var db = new ErpEntities())
            {
                // long.Parse throws on a missing or non-numeric id. Every caller of GetList sits
                // inside a try whose catch shows the error.
                var id = long.Parse(Request.QueryString["id"]);
                // The first query collects the BoxId of each item of this order. The second loads
                // those boxes, with the id list sent as an IN filter. An order with no items gives
                // an empty id list, so the result and both repeaters are empty.
                var boxIds = db.TransnationalExpressOrderItems.Where(p => p.TransnationalId == id).Select(p => p.BoxId).ToList();
                // Sorting by serial gives a stable print order. For example, boxes stored as B2
                // then A1 come back as A1, B2.
                return db.StockOutBoxes.Where(p => boxIds.Contains(p.BoxId)).OrderBy(p => p.BoxSerialNo).ToList();
            }
        }

        private void BindCurrency()
        {
            // Kernel.GetService resolves the basic service contract. btnCutFreight_Click uses the
            // same contract to read the customer's exchange rate.
            var service = Kernel.GetService<Mellatec.Basic.Contracts.IBasicService>();

            var list = service.GetCurrencies(User.Language);

            // Each currency shows its Name and posts its Code, which is why the default below is
            // set by the code "USD".
            ddlCurrencyCode.DataSource = list;
            ddlCurrencyCode.DataTextField = "Name";
            ddlCurrencyCode.DataValueField = "Code";
            ddlCurrencyCode.DataBind();
            // The currency list defaults to USD, and this assumes USD is among the returned codes.
            ddlCurrencyCode.SelectedValue = "USD";  //默认赋值美元
        }

        /// <summary>
        /// 绑定转仓仓库
        /// </summary>
        private void BindTarWare()
        {
            // PublicMethod supplies the warehouse lists here, as well as the warehouse names and
            // the self-pickup numbers used by the print handlers.
            var pb = new PublicMethod();

            // Warehouse type 1 users see the type-5 warehouse list. Everyone else sees type 8.
            byte warenum = 8;

            var usertype = User.WarehouseTypeId;

            if (usertype == 1)
            {
                warenum = 5;
            }

            // Each warehouse shows its name and posts its WarehouseId. btnSetPackage_Click parses
            // that value as an int and rejects the order's own warehouse, as well as an empty
            // value or "0".
            var tarwarehouses = pb.GetAbroadWarehouseByType(warenum, User.Language, true);
            ddlTargetWare.DataSource = tarwarehouses;
            ddlTargetWare.DataTextField = "WareHouseName";
            ddlTargetWare.DataValueField = "WarehouseId";
            ddlTargetWare.DataBind();
        }
        private string GetTrimStr(string str)
        {
            // Lines are trimmed and joined with no separator. Example: " a \r\n b " becomes "ab".
            var strs = str.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            StringBuilder sbLine = new StringBuilder();
            foreach (var item in strs)
            {
                // Trim runs before the emptiness check, so a line made only of spaces or tabs is
                // dropped instead of adding nothing to the result.
                if (!string.IsNullOrEmpty(item.Trim()))
                {
                    sbLine.Append(item.Trim());
                }
            }
            return sbLine.ToString();
        }
        /// <summary>
        /// btnSave_Click stores the typed express number on this order after a duplicate check
        /// within the warehouse, then appends an audit note. The remark and modified fields are
        /// always set, so the save has changes to write even when the number box is empty.
        /// </summary>
        protected void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                using (var db = new ErpEntities())
                {
                    var id = long.Parse(Request.QueryString["id"]);
                    // The order is loaded as a tracked entity by its TransnationalId. A missing
                    // order throws before any field is touched, so nothing is saved.
                    var expressOrder = db.TransnationalExpressOrders.FirstOrDefault(p => p.TransnationalId == id);
                    if (expressOrder == null)
                    {
                        throw new Exception("未找到发货信息");
                    }
                    // Surrounding spaces are removed before both the duplicate lookup and the
                    // store. For example, " SF123 " is checked and saved as "SF123".
                    var ExpressNo = txtExpressNo.Text.Trim();
                    //检查此仓库是否有相同快递单号，如有提示
                    if (!string.IsNullOrEmpty(ExpressNo))
                    {
                        // The duplicate check looks only within the same warehouse and excludes
                        // this order. An empty input skips both the check and the update, but the
                        // remark and the modified fields are still written.
                        var tempExpressNo = db.TransnationalExpressOrders.FirstOrDefault(p=>p.ExpressNo == ExpressNo &&p.WarehouseId == expressOrder.WarehouseId && p.TransnationalId != expressOrder.TransnationalId);
                        if (tempExpressNo != null)
                        {
                            throw new Exception("当前的快递单号已经被使用，请勿输入重复的快递单号");
                        }
                        expressOrder.ExpressNo = ExpressNo;
                    }
                    // The audit note is appended to the existing remark with a "；" separator. If
                    // the remark was null it starts out empty, so the stored text begins with "；".
                    expressOrder.Remark = expressOrder.Remark + "；" + User.NativeName + "编辑快递单号";
                    expressOrder.ModifiedOn = DateTime.Now;
                    expressOrder.ModifiedById = User.UserId;
                    expressOrder.ModifiedByName = User.NativeName;
                    if (db.SaveChanges() > 0)
                    {
                        // The success message appears only when the save reports written rows.
                        // Errors from the save reach the catch below instead.
                        msg.Show("编辑成功", MessageBox.Style.Normal);
                    }

                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        /// <summary>
        /// GetTranBoxItem copies its five arguments into a new TranBoxItem without checking any of
        /// them.
        /// </summary>
        private TranBoxItem GetTranBoxItem(string box_serial_no, decimal credit, Guid fee_id, byte fee_item, string currency)
        {
            var transBoxItem = new TranBoxItem()
            {
                BoxSerialNo = box_serial_no,
                Credit = credit,
                FeeId = fee_id,
                FeeItem = fee_item,
                Currency = currency
            };
            return transBoxItem;
        }
        /// <summary>
        /// btnCutFreight_Click charges the order's quoted freight to the customer. In order, it
        /// refuses orders that are already paid, unquoted or zero-quoted, then builds an invoice
        /// and its link row, marks the order paid at status 10, converts the quote into the
        /// customer's currency, queues one fee-detail row, logs operation type 6 and calls
        /// PayInterFreight on the same context. The first SaveChanges is followed by a second,
        /// best-effort step that creates balance items.
        /// </summary>
        protected void btnCutFreight_Click(object sender, EventArgs e)
        {
            try
            {
                // The finance service is resolved before the context opens. It is used only after
                // the first save, when it is handed this same db to create the balance item.
                var financeService = Kernel.GetService<Mellatec.Server.Services.Contracts.IFinanceAmountsServices>();
                using (var db = new ErpEntities())
                {
                    var id = long.Parse(Request.QueryString["id"]);
                    var expressOrder = db.TransnationalExpressOrders.FirstOrDefault(p => p.TransnationalId == id);
                    if (expressOrder == null)
                    {
                        throw new Exception("未找到发货信息");
                    }
                    var SerialNo = string.Empty;  //账单批次号
                    var receiptNoteNo = string.Empty; //客户单号
                    var detailList = new List<TranBoxItem>();
                    // Either the actual freight or the pay time being set means the order is
                    // already charged. This stops a second invoice and a second balance deduction.
                    if (expressOrder.ActualCustomerAbroadFreight!=null||expressOrder.PayFreightOn!=null)
                    {
                        throw new Exception($"配送单号：{expressOrder.OrderNo} 已经扣费，请勿重复支付费用");
                    }
                    // A null quote means the order has not been priced, which is different from
                    // the zero case rejected next.
                    if (expressOrder.ShouldCustomerAbroadFreight==null)
                    {
                        throw new Exception($"配送单号：{expressOrder.OrderNo} 还未报价，请勿支付费用");
                    }
                    // Zero is refused here. Otherwise an invoice with a zero total would be
                    // created and the fee-detail branch below would be skipped.
                    if (expressOrder.ShouldCustomerAbroadFreight==0)
                    {
                        throw new Exception("金额异常");
                    }
                    // The customer is matched by code. Its default currency decides the invoice
                    // currency, the converted amount, the fee-detail currency and the payment
                    // currency.
                    var customer = db.Customers.FirstOrDefault(p => p.CustomerCode == expressOrder.CustomerCode);
                    if (customer == null)
                    {
                        throw new Exception("未找到客户信息");
                    }
                    // The invoice is added to the context here and written by the SaveChanges that
                    // follows the payment call. If any check before that point throws, the invoice
                    // is never written.
                    var invoice = new Mellatec.Data.SqlClient.Invoice();
                    invoice.InvoiceId = Guid.NewGuid();
                    // DB.GetSequenceNo supplies the next InvoiceNo for the Invoices table.
                    invoice.InvoiceNo = DB.GetSequenceNo("Invoices", "InvoiceNo");
                    invoice.WarehouseId = expressOrder.WarehouseId;
                    invoice.CustomerCode = customer.CustomerCode;
                    invoice.CurrencyCode = customer.DefaultCurrencyCode;
                    invoice.CreatedOn = DateTime.Now;
                    invoice.CreatedByName = User.NativeName;
                    invoice.CreatedById = User.UserId;
                    invoice.ModifiedOn = DateTime.Now;
                    invoice.ModifiedByName = User.NativeName;
                    invoice.ModifiedById = User.UserId;
                    // DeletionStateCode 0 is the value this page's queries use to mean a live row,
                    // for example in the balance-item lookup further down.
                    invoice.DeletionStateCode = 0;
                    invoice.UniqueId = Guid.NewGuid();
                    db.Invoices.AddObject(invoice);
                    var TransaId = string.Empty;
                    // The pay time and payer are recorded as the customer, not the operator, who
                    // goes into the Modified fields below. Setting PayFreightOn is also what makes
                    // the repeat-charge check above refuse a second click.
                    expressOrder.PayFreightOn = DateTime.Now;
                    expressOrder.PayFreightById = customer.CustomerId;
                    expressOrder.PayFreightByName = customer.CustomerName;
                    // Status 10 is written whatever the order's previous status was.
                    expressOrder.StatuId = 10;
                    // The quoted freight is converted into the customer's default currency. The
                    // invoice total and the PayInterFreight call both use this converted amount,
                    // not the raw quote.
                    expressOrder.ActualCustomerAbroadFreight = AmountCurrencyConvert.UnitPrice((decimal)expressOrder.ShouldCustomerAbroadFreight, customer.DefaultCurrencyCode);
                    var feeItemList = new List<Mellatec.Api.Domain.FinanceItem>();
                    // ActualCustomerAbroadFreight has just been assigned, so these two guards only
                    // decide whether the converted amount is positive. A zero or negative result
                    // skips the fee-detail row, but the invoice and the payment still go ahead.
                    if (expressOrder.ActualCustomerAbroadFreight != null)
                    {
                        if (expressOrder.ActualCustomerAbroadFreight > 0)
                        {
                            Mellatec.Api.Domain.FinanceItem financeItem;
                            // Fee item 24 applies when a service type is set. Orders with no
                            // service type use 12 instead.
                            byte feeItem = 24;
                            // A worked case: ServiceTypeId 1 or 3 keeps fee item 24, while a null
                            // ServiceTypeId switches it to 12.
                            if (expressOrder.ServiceTypeId == null)
                            {
                                feeItem = 12;
                            }

                            // The fee-detail row is keyed by the order's UniqueId. If one already
                            // exists, no new finance item is queued, so the new-finance step below
                            // does nothing for this order.
                            var table = db.TransnationFreightItem2FinanceDetails.FirstOrDefault(p => p.CollectUniqueId == expressOrder.UniqueId);
                            if (table == null)
                            {
                                // CheckSerialNo stores the order's numeric id as text, so id 1024
                                // becomes "1024". Credit holds the converted amount in the
                                // customer's default currency.
                                var model = new TransnationFreightItem2FinanceDetails
                                {
                                    ID = Guid.NewGuid(),
                                    CollectUniqueId = expressOrder.UniqueId,
                                    Credit = (decimal)expressOrder.ActualCustomerAbroadFreight,
                                    CheckSerialNo = expressOrder.TransnationalId.ToString(),
                                    CurrencyCode = customer.DefaultCurrencyCode,
                                    FeeItem = feeItem,
                                    OperationTime = DateTime.Now
                                };
                                db.TransnationFreightItem2FinanceDetails.AddObject(model);
                                // The finance item reuses the detail row's ID as its FeeId. That
                                // key is how the balance-item step later checks whether this fee
                                // has already been recorded.
                                financeItem = new Mellatec.Api.Domain.FinanceItem
                                {
                                    FeeId = model.ID,
                                    Credit = model.Credit,
                                    FeeItem = model.FeeItem
                                };
                                feeItemList.Add(financeItem);
                            }
                        }
                    }
                    // The link row ties the new invoice to this order so the invoice can be traced
                    // back to the delivery.
                    var invoices2Transnational = new Invoices2Transnationals();
                    invoices2Transnational.UniqueId = Guid.NewGuid();
                    invoices2Transnational.InvoiceId = invoice.InvoiceId;
                    invoices2Transnational.TransnationalId = expressOrder.TransnationalId;
                    db.Invoices2Transnationals.AddObject(invoices2Transnational);
                    // Value is read without a null check because the conversion result was
                    // assigned just above.
                    invoice.TotalFreightAmount = expressOrder.ActualCustomerAbroadFreight.Value;
                    expressOrder.ModifiedOn = DateTime.Now;
                    expressOrder.ModifiedById = User.UserId;
                    expressOrder.ModifiedByName = User.NativeName;
                    var operationRecord = new TransnationalOrderOperationRecord();
                    operationRecord.UniqueId = Guid.NewGuid();
                    operationRecord.TransnationalId = expressOrder.TransnationalId;
                    // Operation type 6 with this remark logs the charge alongside the other
                    // operation records kept for this order.
                    operationRecord.TypeId = 6;
                    operationRecord.OperationTime = DateTime.Now;
                    operationRecord.OperationById = User.UserId;
                    operationRecord.OperationByName = User.NativeName;
                    operationRecord.Remark = "扣费";
                    db.TransnationalOrderOperationRecords.AddObject(operationRecord);
                    var pay = Kernel.GetService<Mellatec.Finance.Contracts.IPayService>();
                    var basicService = Kernel.GetService<Mellatec.Basic.Contracts.IBasicService>();
                    // The rate is looked up per customer and front website, and only its Rate
                    // value goes into the payment call.
                    var rate = basicService.GetExchangeRate(customer.CustomerId, customer.FrontWebsiteId);
                    var exchangeRate = rate.Rate;
                    // The payment goes through the same db context, so the balance deduction, the
                    // invoice, the status change and the operation record are all committed
                    // together by the next SaveChanges.
                    var detail = pay.PayInterFreight(db, customer.FrontWebsiteId, customer.CustomerId, customer.CustomerCode, customer.CustomerName, 0, (decimal)expressOrder.ActualCustomerAbroadFreight, 0, 0, customer.DefaultCurrencyCode, exchangeRate, null, null, User.Language, customer.CustomerId, customer.CustomerName);
                    // Only after that commit is the charge detail looked up by its SerialNo. This
                    // is why the balance-item step cannot run before the first save.
                    if (db.SaveChanges() > 0)
                    {
                        // Failures in the new-finance step are logged, not thrown. The charge has
                        // already been committed and is not undone.
                        try
                        {
                            // feeItemList holds at most one item, and only when a new fee-detail
                            // row was created above. Otherwise the whole balance-item block is
                            // skipped without logging anything.
                            if (feeItemList.Count() > 0)
                            {
                                // The balance row is found by the SerialNo returned by
                                // PayInterFreight. If no row matches, no balance item is created
                                // and nothing is logged.
                                var balanceDetail = db.BalanceDetails.FirstOrDefault(p => p.SerialNo == detail.SerialNo);
                                if (balanceDetail != null)
                                {
                                    foreach (var item in feeItemList)
                                    {

                                        // This skips any fee that already has a live balance item,
                                        // so repeating this step does not create duplicates.
                                        var current = db.BalanceItemDetails.FirstOrDefault(p => p.FeeId == item.FeeId && p.DeletionStateCode == 0);
                                        if (current == null)
                                        {
                                            // The finance item built above never sets
                                            // CurrencyCode, so whatever default that property has
                                            // is what gets passed here.
                                            financeService.CreateBalanceItemDetail(db, balanceDetail.ChargeId, item.Credit, null, item.FeeItem, item.CurrencyCode, item.FeeId, balanceDetail.CreatedOn);

                                        }
                                    }
                                    // This second save commits only the balance items. If it
                                    // throws, the catch logs it and the success message below
                                    // still appears.
                                    db.SaveChanges();
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            Mellatec.Trace.ServerSide.Instance.Fatal("后台财务扣费海外箱子费用成功，但纳入新版财务出错", ex);
                        }
                        // The user sees success whenever the first save wrote rows, even if the
                        // balance-item step failed and was only logged.
                        msg.Show("扣取客户费用成功", MessageBox.Style.Normal);
                    }
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }
        /// <summary>
        /// btnZiTi_Click switches an unpaid pickup-type-1 order to self-pickup (type 5), drops its
        /// quote, sets status 10 and logs operation type 32, all in one save.
        /// </summary>
        protected void btnZiTi_Click(object sender, EventArgs e)
        {
            try
            {
                using (var db = new ErpEntities())
                {
                    var id = long.Parse(Request.QueryString["id"]);
                    var expressOrder = db.TransnationalExpressOrders.FirstOrDefault(p => p.TransnationalId == id);
                    if (expressOrder == null)
                    {
                        throw new Exception("未找到发货信息");
                    }
                    // Self-pickup can only be set before payment, and only from pickup type 1. It
                    // clears the quote to null and moves the order to status 10.
                    if (expressOrder.PayFreightOn !=null)
                    {
                        throw new Exception("已付款，无法操作");
                    }
                    // Any other pickup type, including one that is already 5, throws. This makes
                    // the action one-way.
                    if (expressOrder.PickUpTypeId == 1)
                    {
                        expressOrder.PickUpTypeId = 5;
                        // Clearing the quote to null has two effects: btnUpServiceType_Click can
                        // still set a service type (it refuses only a non-null quote), and
                        // btnCutFreight_Click refuses with its not-quoted message.
                        expressOrder.ShouldCustomerAbroadFreight = null;
                        expressOrder.ModifiedById = User.UserId;
                        expressOrder.ModifiedByName = User.NativeName;
                        expressOrder.ModifiedOn = DateTime.Now;
                        expressOrder.StatuId = 10;
                        var operateRecord = new TransnationalOrderOperationRecord();
                        operateRecord.UniqueId = Guid.NewGuid();
                        operateRecord.TransnationalId = expressOrder.TransnationalId;
                        operateRecord.TypeId = 32; //派送单记录类型–自提减免配送费
                        operateRecord.OperationTime = DateTime.Now;
                        operateRecord.OperationById = User.UserId;
                        operateRecord.OperationByName = User.NativeName;
                        operateRecord.Remark = "设置自提减免配送费";
                        db.TransnationalOrderOperationRecords.AddObject(operateRecord);

                        if (db.SaveChanges() > 0)
                        {
                        }
                    }
                    else
                    {
                        throw new Exception("类型异常");
                    }
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        /// <summary>
        /// btnRelease_Click voids the order by setting status 20 after a chain of checks: not paid,
        /// not handed to picking, no positive quote unless the user holds right 81, no target
        /// warehouse, and the customer is not a platform customer. It then clears the verification
        /// fields on each box.
        /// </summary>
        protected void btnRelease_Click(object sender, EventArgs e)
        {
            try
            {
                // One timestamp is taken up front and used for ModifiedOn.
                DateTime currTime = DateTime.Now;
                var id = long.Parse(Request.QueryString["id"]);
                using (var db = new ErpEntities())
                {
                    var expressOrder = db.TransnationalExpressOrders.FirstOrDefault(p => p.TransnationalId == id);
                    if (expressOrder == null)
                    {
                        // MellatecException and Exception are both caught by the same catch and
                        // shown the same way.
                        throw new MellatecException("未找到配送服务信息");
                    }
                    // Paid orders cannot be voided. The remaining checks run in order and the
                    // first one that fails stops the void.
                    if (expressOrder.ActualCustomerAbroadFreight != null || expressOrder.PayFreightOn != null)
                    {
                        throw new Exception("该配送单已经付款不能操作作废");
                    }
                    var deliveryList = db.TransnationalExpressOrderItems.Where(p => p.TransnationalId == expressOrder.TransnationalId && p.BoxId != null).ToList();
                    //如果操作是发起了拣货，在拣货单中，检查不通过
                    byte type = 16;
                    // A type-16 operation record means the order has been handed to a picking
                    // list. It must be taken out of that list before it can be voided.
                    var transnationalOrderOperationRecord = db.TransnationalOrderOperationRecords.FirstOrDefault(p => p.TransnationalId == expressOrder.TransnationalId && p.TypeId == type);
                    if (transnationalOrderOperationRecord != null)
                    {
                        throw new Exception("配送单已发起拣货单交接,不能作废，请先移除出拣货单中");
                    }
                    // A quote of 0 passes without right 81. Only a positive quote needs the right.
                    if (expressOrder.ShouldCustomerAbroadFreight.HasValue)
                    {
                        // Any positive quoted fee needs right 81 to void.
                        if (expressOrder.ShouldCustomerAbroadFreight.GetValueOrDefault() > 0 && !User.HasRight(81))
                        {
                            throw new Exception("收费单请勿作废，请联系仓储经理");
                        }
                    }
                    // A target warehouse set by btnSetPackage_Click blocks voiding until the
                    // transfer is cancelled.
                    if (expressOrder.TargetWarehouseId.HasValue)
                    {
                        throw new Exception("转仓包裹,不能作废，请先撤销转仓");
                    }
                    //电商包裹不允许作废
                    var plateforms = db.ExpressPlatforms.Where(x => x.CustomerCode == expressOrder.CustomerCode).ToList();
                    // The order is refused if the customer has any platform row, whatever this
                    // particular order is.
                    if (plateforms != null && plateforms.Count > 0)
                    {
                        throw new Exception("电商包裹不允许作废");
                    }
                    expressOrder.ModifiedById = User.UserId;
                    expressOrder.ModifiedByName = User.NativeName;
                    expressOrder.ModifiedOn = currTime;
                    expressOrder.StatuId = 20; //配送单作废
                    // The note is appended after "；". For example, an existing remark "X" becomes
                    // "X；" followed by the user's name and the fixed void note.
                    expressOrder.Remark = expressOrder.Remark + "；" + User.NativeName + "设置配送作废";
                    // Voiding clears the verification fields on each box's stock-out record so the
                    // box can be verified again. Items without a BoxId were already filtered out
                    // of deliveryList.
                    foreach (var deliveryItem in deliveryList)
                    {
                        // There is one lookup per box. An item whose box row is not found is
                        // skipped and the void still proceeds.
                        var stockOutBox = db.StockOutBoxes.FirstOrDefault(p => p.BoxId == deliveryItem.BoxId);
                        if (stockOutBox != null)
                        {
                            stockOutBox.VerificationById = null;
                            stockOutBox.VerificationByName = null;
                            stockOutBox.VerificationOn = null;
                        }
                    }
                    // Zero affected rows is treated as a failure and shown to the user.
                    if (db.SaveChanges() <= 0)
                    {
                        throw new MellatecException("操作失败");
                    }
                    msg.Show("云帆配送服务作废操作成功", MessageBox.Style.Normal);
                    // BindData opens its own context, so the lists it shows reflect what was just
                    // saved.
                    BindData();
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        /// <summary>
        /// btnRoll_Click moves the order back one step. It refuses orders that are paid,
        /// transferred or carry a positive quote. It then maps status 5 to 1, 25 to 11, 14 or 37,
        /// 11 or 14 to 10, and 20 to 5 or 10, deleting the matching operation record, and appends
        /// an audit note.
        /// </summary>
        protected void btnRoll_Click(object sender, EventArgs e)
        {
            try
            {
                using (var db = new ErpEntities())
                {
                    var id = long.Parse(Request.QueryString["id"]);
                    var expressOrder = db.TransnationalExpressOrders.FirstOrDefault(p => p.TransnationalId == id);
                    if (expressOrder == null)
                    {
                        throw new Exception("未找到配送服务信息");
                    }
                    // Stepping back is refused for orders that are paid, transferred or charged
                    // (any positive quote). An order with a zero quote may still step back.
                    if (expressOrder.ActualCustomerAbroadFreight != null || expressOrder.PayFreightOn != null)
                    {
                        throw new Exception("该配送已经付款，请勿返回上一步");
                    }
                    if (expressOrder.TargetWarehouseId != null)
                    {
                        throw new Exception("转仓包裹，请勿返回上一步");
                    }
                    if (expressOrder.ShouldCustomerAbroadFreight != null)
                    {
                        if (expressOrder.ShouldCustomerAbroadFreight > 0)
                        {
                            throw new Exception("收费配送单，请勿返回上一步");
                        }
                    }
                    // Each step back moves the order one status only: an order at 25 moves to 11, 14
                    // or 37 and stays there, and only an order that was at 11 or 14 moves on to 10.
                    if (expressOrder.StatuId == 5)
                    {
                        // After this change the order is at status 1, which none of the checks
                        // below match, so only this single move happens.
                        expressOrder.StatuId = 1;
                    }
                    // 11 is the default status. Self-pickup gives 14, and service type 2 gives 37,
                    // with service type 2 taking priority when both apply.
                    if (expressOrder.StatuId == 25)
                    {
                        byte distriStauts = 11;
                        if (expressOrder.PickUpTypeId == 5)
                        {
                            distriStauts = 14; //自提单
                        }
                        if (expressOrder.ServiceTypeId == 2)
                        {
                            distriStauts = 37; //设置定制服服务
                        }
                        // This lookup must use the express number before it is reset to the order
                        // number a few lines down. Run after the reset, it would search by the
                        // order number instead.
                        var businessExpress = db.BusinessExpresses.FirstOrDefault(p => p.ExpressNo == expressOrder.ExpressNo);
                        if (businessExpress != null)
                        {
                            // The linked business express can only be released while it is in
                            // status 4. Its number gets a "-1" suffix so the original number is
                            // free to use again. Any other status blocks the whole step back.
                            if (businessExpress.ExpressStatuId == 4)
                            {
                                businessExpress.ExpressStatuId = 0;
                                // For example, "SF123" becomes "SF123-1", and the business express
                                // goes back to status 0.
                                businessExpress.ExpressNo = expressOrder.ExpressNo + "-1";
                            }
                            else
                            {
                                throw new Exception("该包裹往后流转，请勿操作测回");
                            }
                        }

                        expressOrder.StatuId = distriStauts;
                        // The express number is reset to the order number, undoing the number that
                        // was assigned at stock-out.
                        expressOrder.ExpressNo = expressOrder.OrderNo;
                        // Only the first type-25 record for this order is deleted. Any further
                        // records of that type stay in place.
                        var operationRecord = db.TransnationalOrderOperationRecords.FirstOrDefault(p => p.TypeId == 25 && p.TransnationalId == expressOrder.TransnationalId);
                        if (operationRecord != null)
                        {
                            db.TransnationalOrderOperationRecords.DeleteObject(operationRecord);
                        }
                        // These null checks leave the end state the same as clearing the fields
                        // outright: all three stock-out fields end up null.
                        if (expressOrder.StockOutOn != null)
                        {
                            expressOrder.StockOutOn = null;
                        }
                        if (expressOrder.StockOutById != null)
                        {
                            expressOrder.StockOutById = null;
                        }
                        if (!string.IsNullOrEmpty(expressOrder.StockOutByName))
                        {
                            expressOrder.StockOutByName = null;
                        }
                    }
                    else if (expressOrder.StatuId == 11)
                    {
                        // Status 11 moves back to 10, and the type-11 record that marked that step
                        // is removed so the history matches the new status.
                        expressOrder.StatuId = 10;
                        var operateRecord = db.TransnationalOrderOperationRecords.FirstOrDefault(p => p.TypeId == 11 && p.TransnationalId == expressOrder.TransnationalId);
                        if (operateRecord != null)
                        {
                            db.TransnationalOrderOperationRecords.DeleteObject(operateRecord);
                        }
                    }
                    else if (expressOrder.StatuId == 14)//已拣货
                    {
                        // Status 14 follows the same pattern as 11: back to 10, and the first
                        // type-14 record is removed.
                        expressOrder.StatuId = 10;
                        var operateRecord = db.TransnationalOrderOperationRecords.FirstOrDefault(p => p.TypeId == 14 && p.TransnationalId == expressOrder.TransnationalId);
                        if (operateRecord != null)
                        {
                            db.TransnationalOrderOperationRecords.DeleteObject(operateRecord);
                        }
                    }
                    // A voided order goes back to status 5 when a quote exists, even a quote of 0,
                    // and to status 10 otherwise.
                    if (expressOrder.StatuId == 20)//已作废
                    {
                        // Positive quotes were refused at the top of this handler, so a voided
                        // order reaching here has either a quote of 0, which gives status 5, or no
                        // quote, which gives status 10.
                        if (expressOrder.ShouldCustomerAbroadFreight != null)
                        {
                            expressOrder.StatuId = 5;
                        }
                        else
                        {
                            expressOrder.StatuId = 10;
                        }
                        var operateRecord = db.TransnationalOrderOperationRecords.FirstOrDefault(p => p.TypeId == 20 && p.TransnationalId == expressOrder.TransnationalId);
                        if (operateRecord != null)
                        {
                            db.TransnationalOrderOperationRecords.DeleteObject(operateRecord);
                        }
                    }
                    expressOrder.ModifiedById = User.UserId;
                    expressOrder.ModifiedByName = User.NativeName;
                    expressOrder.ModifiedOn = DateTime.Now;
                    // The audit note is appended after "；", the same way as in the other handlers,
                    // so earlier notes stay in place.
                    expressOrder.Remark = expressOrder.Remark + "；" + User.NativeName + "操作返回上一步";
                    if (db.SaveChanges() > 0)
                    {
                        // Rebinding and the message happen only after a save that wrote rows. The
                        // modified fields are always set, so that is the expected outcome.
                        BindData();
                        msg.Show("返回上一步状态成功", MessageBox.Style.Normal);
                    }
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        /// <summary>
        /// btnEditExpress_Click sets the express number directly. Empty input throws here, while
        /// btnSave_Click skips the number instead. No duplicate lookup runs in this handler.
        /// </summary>
        protected void btnEditExpress_Click(object sender, EventArgs e)
        {
            try
            {
                using (var db = new ErpEntities())
                {
                    var id = long.Parse(Request.QueryString["id"]);
                    var expressOrder = db.TransnationalExpressOrders.FirstOrDefault(p => p.TransnationalId == id);
                    if (expressOrder == null)
                    {
                        throw new Exception("未找到配送服务信息");
                    }
                    if (string.IsNullOrEmpty(txtExpressNo.Text.Trim()))
                    {
                        throw new Exception("快递单号不能为空");
                    }
                    // The trimmed text is stored, so " SF123 " is saved as "SF123".
                    expressOrder.ExpressNo = txtExpressNo.Text.Trim();
                    expressOrder.ModifiedById = User.UserId;
                    expressOrder.ModifiedByName = User.NativeName;
                    expressOrder.ModifiedOn = DateTime.Now;
                    expressOrder.Remark = expressOrder.Remark + "；" + User.NativeName + "编辑快递单号";
                    if (db.SaveChanges() > 0)
                    {
                        BindData();
                        msg.Show("编辑快递单号成功", MessageBox.Style.Normal);
                    }
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        /// <summary>
        /// btnPrint_Click stamps the printer and time on the order, logs operation type 29, and
        /// after the save asks the client-side printReMin function to print using the order id.
        /// </summary>
        protected void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                using (var db = new ErpEntities())
                {
                    var id = long.Parse(Request.QueryString["id"]);
                    var expressOrder = db.TransnationalExpressOrders.FirstOrDefault(p => p.TransnationalId == id);
                    if (expressOrder == null)
                    {
                        throw new Exception("未找到配送服务信息");
                    }
                    // The Printed fields are overwritten on each print, so they hold the most
                    // recent print only.
                    expressOrder.PrintedById = User.UserId;
                    expressOrder.PrintedByName = User.NativeName;
                    expressOrder.PrintedOn = DateTime.Now;
                    expressOrder.ModifiedById = User.UserId;
                    expressOrder.ModifiedByName = User.NativeName;
                    expressOrder.ModifiedOn = DateTime.Now;
                    var operationRecord = new TransnationalOrderOperationRecord();
                    operationRecord.UniqueId = Guid.NewGuid();
                    operationRecord.TransnationalId = expressOrder.TransnationalId;
                    operationRecord.TypeId = 29;
                    operationRecord.OperationTime = DateTime.Now;
                    operationRecord.OperationById = User.UserId;
                    operationRecord.OperationByName = User.NativeName;
                    db.TransnationalOrderOperationRecords.AddObject(operationRecord);
                    // The count from SaveChanges includes the inserted operation record, so it is
                    // positive unless the save throws, and the print script is registered.
                    if (db.SaveChanges() > 0)
                    {
                        var sb = new StringBuilder();
                        sb.Append("<script type=\"text/javascript\" charset=\"UTF-8\" > ");
                        // The id is a long, so it is placed into the script unencoded. The other
                        // print calls encode every string field.
                        sb.Append($"printReMin('{expressOrder.TransnationalId.ToString()}');");
                        sb.Append("</script>");
                        // A fresh Guid key keeps this script from being dropped as a duplicate of
                        // another registration in the same request. The text carries its own
                        // script tags, which matches the three-argument overload that adds none.
                        ClientScript.RegisterStartupScript(typeof(string), Guid.NewGuid().ToString(), sb.ToString());
                        msg.Show("打印发货信息成功", MessageBox.Style.Normal);
                    }
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }
        private static bool IsPlatformExpress(ErpEntities db, String customerCode)
        {
            // Returns true when the customer has at least one ExpressPlatforms row.
            // btnUpServiceType_Click uses this to keep the price at 0 for such customers.
            return db.ExpressPlatforms.Any(p => p.CustomerCode == customerCode);
        }

        private static bool HasTransferLoadCarRecord(ErpEntities db, Guid businessUniqueId)
        {
            return db.StockOutCollect2AbroadCardRecords
                .Join(db.AbroadTransferLoadCarDetails, transferDetail => transferDetail.RecordId, loadCarDetail => loadCarDetail.BusinessUniqueId, (transferDetail, loadCarDetail) => new { transferDetail, loadCarDetail })
                .Where(x => x.transferDetail.DeletionStateCode == 0 && x.transferDetail.CollectUniqueId == businessUniqueId && x.transferDetail.TypeId == 8 && x.loadCarDetail.DeletionStateCode == 0)
                .Select(x => x.loadCarDetail.UniqueId)
                .Any();
        }

        /// <summary>
        /// btnEditQcAddress_Click saves the typed address on this order and copies it onto matching
        /// orders of the same customer that have no address yet, all in one save.
        /// </summary>
        protected void btnEditQcAddress_Click(object sender, EventArgs e)
        {
            try
            {
                // Request["id"] searches the query string, form, cookies and server variables,
                // unlike the QueryString reads elsewhere. An empty id does nothing and shows no
                // message.
                if (!string.IsNullOrEmpty(Request["id"]))
                {
                    using (var db = new ErpEntities())
                    {
                        var id = long.Parse(Request["id"]);
                        var order = db.TransnationalExpressOrders.FirstOrDefault(p => p.TransnationalId == id);
                        if (order == null)
                        {
                            throw new Exception("找不到订单");
                        }
                        // The address can only be edited while the order is at status 10.
                        if (order.StatuId != 10)
                        {
                            throw new Exception("该配送单非等待拣货");
                        }
                        // Empty text is stored as "", so saving with a blank box clears this
                        // order's address.
                        order.QcAddress = txtQcAddress.Text.Trim();
                        byte statuId = 10; //等待拣货
                        //查询符合条件的配送订单，统一修改地址
                        var ts = db.TransnationalExpressOrders.Where(p => p.CustomerCode == order.CustomerCode && p.StatuId == statuId && p.WarehouseId == order.WarehouseId && p.PickUpTypeId == order.PickUpTypeId && p.AddressUniqueId == order.AddressUniqueId && string.IsNullOrEmpty(p.QcAddress)).ToList();
                        if (ts.Count() > 0)
                        {
                            foreach (var t in ts)
                            {
                                t.QcAddress = order.QcAddress;
                            }
                        }
                        // If the new address equals the stored one and no other order matched,
                        // nothing is saved and a failure message is shown.
                        if (db.SaveChanges() > 0)
                        {
                            msg.Show("地址更新成功");
                        }
                        else
                        {
                            msg.Show("地址更新失败");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }


        /// <summary>
        /// btnPrintZiTi_Click prints a self-pickup slip. On the first print it assigns a picker and
        /// a pickup number and stores both on the order, so later prints reuse them. It also logs
        /// operation type 29.
        /// </summary>
        protected void btnPrintZiTi_Click(object sender, EventArgs e)
        {
            try
            {
                using (var db = new ErpEntities())
                {
                    var id = long.Parse(Request.QueryString["id"]);
                    var expressOrder = db.TransnationalExpressOrders.FirstOrDefault(p => p.TransnationalId == id);
                    if (expressOrder == null)
                    {
                        throw new Exception("未找到配送服务信息");
                    }
                    expressOrder.PrintedById = User.UserId;
                    expressOrder.PrintedByName = User.NativeName;
                    expressOrder.PrintedOn = DateTime.Now;
                    expressOrder.ModifiedById = User.UserId;
                    expressOrder.ModifiedByName = User.NativeName;
                    expressOrder.ModifiedOn = DateTime.Now;
                    var operationRecord = new TransnationalOrderOperationRecord();
                    operationRecord.UniqueId = Guid.NewGuid();
                    operationRecord.TransnationalId = expressOrder.TransnationalId;
                    operationRecord.TypeId = 29; //printReMin
                    operationRecord.OperationTime = DateTime.Now;
                    operationRecord.OperationById = User.UserId;
                    operationRecord.OperationByName = User.NativeName;
                    db.TransnationalOrderOperationRecords.AddObject(operationRecord);

                    // pickUpName stays empty when the order has no assigned picker and the
                    // procedure returns no rows. The empty name is still printed.
                    string pickUpName = "";
                    if (!string.IsNullOrEmpty(expressOrder.AssignedPickUpName))
                    {
                        pickUpName = expressOrder.AssignedPickUpName;
                    }
                    else
                    {
                        // The procedure is called with no parameters. The first row returned
                        // becomes this order's assigned picker and is kept for later prints.
                        SqlParameter[] pars = { };
                        // An empty parameter array is passed, so the procedure's result does not
                        // depend on this order.
                        var pickUpperData = DB.GetData(DB.DataBase.SqlServer, "GetPickUperByDeliveryOrder", pars);
                        if (pickUpperData.Rows.Count > 0)
                        {
                            DataRow dr = pickUpperData.Rows[0];
                            // The cast needs the UserID column to come back as a 64-bit integer.
                            // Any other type throws, and the catch shows the error before anything
                            // is saved.
                            long UserID = (long)dr["UserID"];
                            string NativeName = dr["NativeName"].ToString();

                            pickUpName = NativeName;
                            expressOrder.AssignedPickUpId = UserID;
                            expressOrder.AssignedPickUpName = NativeName;
                            expressOrder.AssignedPickUpOn = DateTime.Now;
                        }
                    }
                    // The self-pickup number is assigned once per order and reused on every
                    // reprint. It defaults to 1 only until a new number is fetched.
                    int ziTiNumber = 1;
                    if (expressOrder.SelfPickNumber.HasValue)
                    {
                        ziTiNumber = expressOrder.SelfPickNumber.Value;
                    }
                    else
                    {
                        var pb = new PublicMethod();
                        // The number comes from PublicMethod, keyed by the order's warehouse, and
                        // is stored with its time so that reprints show the same number.
                        ziTiNumber = pb.GetDeliveryOrderZiTiNumber(expressOrder.WarehouseId);
                        expressOrder.SelfPickNumber = ziTiNumber;
                        expressOrder.SelfPickNumberTime = DateTime.Now;
                    }
                    if (db.SaveChanges() > 0)
                    {
                        //自提单打印自提单
                        var sb = new StringBuilder();
                        sb.Append("<script type=\"text/javascript\" charset=\"UTF-8\" >");
                        // Each string argument is JavaScript-encoded. The pickup number is an int,
                        // so it is inserted as plain digits.
                        sb.Append($"galrenex_zi_ti_print('{HttpUtility.JavaScriptStringEncode(expressOrder.OrderNo)}','{HttpUtility.JavaScriptStringEncode(expressOrder.CustomerCode)}','{HttpUtility.JavaScriptStringEncode(pickUpName)}','{ziTiNumber.ToString()}');");
                        sb.Append("</script>");
                        ClientScript.RegisterStartupScript(typeof(string), Guid.NewGuid().ToString(), sb.ToString());
                        BindData();
                        msg.Show("打印发货信息成功", MessageBox.Style.Normal);
                    }
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }
        /// <summary>
        /// btnPeiSongXiaoPiao_Click prints the delivery ticket for an order that has reached the
        /// warehouse. It stamps the printer, logs operation type 29 and calls galrenex_huo_print
        /// with 'true'.
        /// </summary>
        protected void btnPeiSongXiaoPiao_Click(object sender, EventArgs e)
        {
            try
            {
                using (var db = new ErpEntities())
                {
                    var id = long.Parse(Request.QueryString["id"]);
                    var expressOrder = db.TransnationalExpressOrders.FirstOrDefault(p => p.TransnationalId == id);
                    if (expressOrder == null)
                    {
                        throw new Exception("未找到配送服务信息");
                    }
                    // Status 0 is refused here and in btnPrintNew_Click. The preview handler below
                    // has no such check.
                    if (expressOrder.StatuId == 0)
                    {
                        throw new Exception("还未到仓的配送单请勿打印");
                    }
                    expressOrder.PrintedById = User.UserId;
                    expressOrder.PrintedByName = User.NativeName;
                    expressOrder.PrintedOn = DateTime.Now;
                    expressOrder.ModifiedById = User.UserId;
                    expressOrder.ModifiedByName = User.NativeName;
                    expressOrder.ModifiedOn = DateTime.Now;
                    var operationRecord = new TransnationalOrderOperationRecord();
                    operationRecord.UniqueId = Guid.NewGuid();
                    operationRecord.TransnationalId = expressOrder.TransnationalId;
                    operationRecord.TypeId = 29; //printReMin
                    operationRecord.OperationTime = DateTime.Now;
                    operationRecord.OperationById = User.UserId;
                    operationRecord.OperationByName = User.NativeName;
                    db.TransnationalOrderOperationRecords.AddObject(operationRecord);
                    if (db.SaveChanges() > 0)
                    {
                        var sb = new StringBuilder();
                        sb.Append("<script type=\"text/javascript\" charset=\"UTF-8\" >");
                        // The 'true' argument separates a real print from the preview, which
                        // passes 'false' to the same client function.
                        sb.Append($"galrenex_huo_print('true');");
                        sb.Append("</script>");
                        ClientScript.RegisterStartupScript(typeof(string), Guid.NewGuid().ToString(), sb.ToString());
                        msg.Show("打印配送小票成功", MessageBox.Style.Normal);
                    }
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        /// <summary>
        /// btnPeiSongXiaoPiaoPreview_Click does not set the Printed fields. It still logs an
        /// operation type 29 record, so previews appear in the order's history like prints do.
        /// </summary>
        protected void btnPeiSongXiaoPiaoPreview_Click(object sender, EventArgs e)
        {
            try
            {
                using (var db = new ErpEntities())
                {
                    var id = long.Parse(Request.QueryString["id"]);
                    var expressOrder = db.TransnationalExpressOrders.FirstOrDefault(p => p.TransnationalId == id);
                    if (expressOrder == null)
                    {
                        throw new Exception("未找到配送服务信息");
                    }
                    var operationRecord = new TransnationalOrderOperationRecord();
                    operationRecord.UniqueId = Guid.NewGuid();
                    operationRecord.TransnationalId = expressOrder.TransnationalId;
                    operationRecord.TypeId = 29; //printReMin
                    operationRecord.OperationTime = DateTime.Now;
                    operationRecord.OperationById = User.UserId;
                    operationRecord.OperationByName = User.NativeName;
                    db.TransnationalOrderOperationRecords.AddObject(operationRecord);
                    if (db.SaveChanges() > 0)
                    {
                        // The preview shows no success message. Only the client-side preview
                        // opens.
                        var sb2 = new StringBuilder();
                        sb2.Append("<script type=\"text/javascript\" charset=\"UTF-8\" >");
                        sb2.Append($"galrenex_huo_print('false');");
                        sb2.Append("</script>");
                        ClientScript.RegisterStartupScript(typeof(string), Guid.NewGuid().ToString(), sb2.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }
        /// <summary>
        /// btnSetPackage_Click marks a service-type-1 order as a transfer to another warehouse. The
        /// order must be paid if it carries a positive quote, be at an allowed status for its
        /// pickup type, have a different target chosen and not have a transfer already started. It
        /// logs operation type 33 and, for self-pickup orders, prints the transfer ticket.
        /// </summary>
        protected void btnSetPackage_Click(object sender, EventArgs e)
        {
            try
            {
                using (var db = new ErpEntities())
                {
                    var id = long.Parse(Request.QueryString["id"]);
                    var expressOrder = db.TransnationalExpressOrders.FirstOrDefault(p => p.TransnationalId == id);
                    if (expressOrder == null)
                    {
                        throw new Exception("未找到配送服务信息");
                    }
                    // The null check runs before reading Value, so an order with no service type
                    // gets a message instead of an exception.
                    if (expressOrder.ServiceTypeId == null)
                    {
                        throw new Exception("未设置服务类型");
                    }
                    if (expressOrder.ServiceTypeId.Value != 1)
                    {
                        throw new Exception("设置的服务费类型非转仓服务");
                    }
                    // Only orders with a positive quoted fee must be paid first. Orders with a
                    // zero or null quote pass.
                    if (expressOrder.ShouldCustomerAbroadFreight.GetValueOrDefault() > 0)
                    {
                        if (expressOrder.PayFreightOn == null)
                        {
                            throw new Exception("客户未付款，不予设置转仓服务");
                        }
                    }
                    // Pickup type 1 needs status 21, 11 or 33, and pickup type 5 needs status 14
                    // or 33. Any other pickup type skips both checks.
                    if (expressOrder.PickUpTypeId == 1 && expressOrder.StatuId != 21 && expressOrder.StatuId != 11 && expressOrder.StatuId != 33)
                    {
                        throw new Exception("配送单只有在已拣货下才能设置");
                    }
                    if (expressOrder.PickUpTypeId == 5 && expressOrder.StatuId != 14 && expressOrder.StatuId != 33)
                    {
                        throw new Exception("自提单只有在已拣货下才能设置");
                    }
                    // Both an empty value and "0" mean no target warehouse was chosen.
                    if (string.IsNullOrEmpty(ddlTargetWare.SelectedValue) || ddlTargetWare.SelectedValue == "0")
                    {
                        throw new Exception("请选中目标仓");
                    }
                    // int.Parse throws on a non-numeric value. The catch then shows the error and
                    // nothing is saved.
                    int targetWarehouseId = int.Parse(ddlTargetWare.SelectedValue);
                    if (expressOrder.WarehouseId == targetWarehouseId)
                    {
                        throw new Exception("同一个仓库不能设置成转仓包裹");
                    }
                    // A type-8 transfer record for this order means the transfer has already
                    // started, so the target can no longer be changed.
                    var tranCard2AbroadRecord = db.StockOutCollect2AbroadCardRecords.FirstOrDefault(p => p.CollectUniqueId == expressOrder.UniqueId && p.TypeId == 8);
                    if (tranCard2AbroadRecord != null)
                    {
                        throw new Exception("该单已经发起中转，请勿重复设置目标仓");
                    }
                    var operationRecord = new TransnationalOrderOperationRecord();
                    operationRecord.UniqueId = Guid.NewGuid();
                    operationRecord.TransnationalId = expressOrder.TransnationalId;
                    operationRecord.TypeId = 33;
                    operationRecord.OperationTime = DateTime.Now;
                    operationRecord.OperationById = User.UserId;
                    operationRecord.OperationByName = User.NativeName;
                    // The remark keeps the display name of the chosen warehouse, so the history
                    // shows the target by name rather than by id.
                    operationRecord.Remark = "设置转仓件,目标仓：" + ddlTargetWare.SelectedItem.Text;
                    db.TransnationalOrderOperationRecords.AddObject(operationRecord);
                    expressOrder.TargetWarehouseId = targetWarehouseId;
                    expressOrder.ModifiedById = User.UserId;
                    expressOrder.ModifiedByName = User.NativeName;
                    expressOrder.ModifiedOn = DateTime.Now;
                    var pb = new PublicMethod();
                    // The target warehouse names are fetched before the save. If the lookup
                    // throws, nothing is written.
                    var targetWarehouse = pb.GetPrintWarehouseNameNew(targetWarehouseId);
                    if (db.SaveChanges() > 0)
                    {
                        // Only self-pickup orders trigger an automatic transfer-ticket print.
                        // Other orders use the separate print button.
                        if (expressOrder.PickUpTypeId == 5)//自提，自动弹框打印转仓件
                        {
                            var sb = new StringBuilder();
                            sb.Append("<script type=\"text/javascript\" charset=\"UTF-8\" >");
                            sb.Append($"PrictZhuanOrder('{HttpUtility.JavaScriptStringEncode(expressOrder.OrderNo)}','{HttpUtility.JavaScriptStringEncode(targetWarehouse.WarehouseName)}','{HttpUtility.JavaScriptStringEncode(targetWarehouse.WarehouseEnName)}');");
                            sb.Append("</script>");
                            ClientScript.RegisterStartupScript(typeof(string), Guid.NewGuid().ToString(), sb.ToString());
                        }
                        msg.Show("设置转仓件成功", MessageBox.Style.Normal);
                    }
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        /// <summary>
        /// btnPrintNew_Click prints the new delivery ticket. It stamps the printer, logs operation
        /// type 29, then builds either a multi-box call with a JSON box list or a single-box call
        /// with serial, size, weight and storage code, plus an address made from city, district and
        /// street.
        /// </summary>
        protected void btnPrintNew_Click(object sender, EventArgs e)
        {
            try
            {
                using (var db = new ErpEntities())
                {
                    var id = long.Parse(Request.QueryString["id"]);
                    var expressOrder = db.TransnationalExpressOrders.FirstOrDefault(p => p.TransnationalId == id);
                    if (expressOrder == null)
                    {
                        throw new Exception("未找到配送服务信息");
                    }
                    if (expressOrder.StatuId == 0)
                    {
                        throw new Exception("还未到仓的配送单请勿打印");
                    }
                    expressOrder.PrintedById = User.UserId;
                    expressOrder.PrintedByName = User.NativeName;
                    expressOrder.PrintedOn = DateTime.Now;
                    expressOrder.ModifiedById = User.UserId;
                    expressOrder.ModifiedByName = User.NativeName;
                    expressOrder.ModifiedOn = DateTime.Now;
                    var operationRecord = new TransnationalOrderOperationRecord();
                    operationRecord.UniqueId = Guid.NewGuid();
                    operationRecord.TransnationalId = expressOrder.TransnationalId;
                    operationRecord.TypeId = 29; //printReMin
                    operationRecord.OperationTime = DateTime.Now;
                    operationRecord.OperationById = User.UserId;
                    operationRecord.OperationByName = User.NativeName;
                    db.TransnationalOrderOperationRecords.AddObject(operationRecord);
                    //小票
                    string receiverName = expressOrder.ReceiverName.Replace("\'", "");
                    // All items are read, including any without a BoxId. An order with no items
                    // throws before any print data is built.
                    var deliveryItem = db.TransnationalExpressOrderItems.Where(p => p.TransnationalId == expressOrder.TransnationalId).ToList();
                    if (deliveryItem.Count() == 0)
                    {
                        throw new Exception("未找到明细");
                    }
                    //明细
                    var weight = "";
                    var volume = "";
                    var amountOfWeight = "";
                    var cage = "";
                    var sb1 = new StringBuilder();
                    List<BoxDetail> boxlist = new List<BoxDetail>();
                    bool isSendMap = false;
                    // When there is more than one item, the ticket uses the customer code instead
                    // of the receiver name and sends a JSON list of boxes. A single item sends
                    // that box's serial, size and weight.
                    if (deliveryItem.Count() > 1)
                    {
                        isSendMap = true;
                        // With several boxes, the receiver slot carries the customer code, so the
                        // ticket shows the customer rather than a person.
                        receiverName = expressOrder.CustomerCode;
                        foreach (var exItem in deliveryItem)
                        {

                            BoxDetail box1 = new BoxDetail();
                            // Every item is expected to map to a stock-out box. If no box is
                            // found, box is null and reading its fields throws.
                            var box = db.StockOutBoxes.FirstOrDefault(p => p.BoxId == exItem.BoxId);
                            // The box serial is copied into the JSON entry. The storage code is
                            // added only when the box has a StorageId and that storage row exists.
                            box1.BoxSerialNo = box.BoxSerialNo;
                            if (box.StorageId != null)
                            {
                                var material = db.Storages.FirstOrDefault(p => p.StorageId == box.StorageId);
                                if (material != null)
                                {
                                    box1.Code = material.StorageCode;
                                }
                            }
                            // Each box weight is formatted with two decimals, for example 12.5
                            // becomes "12.50". The single-box branch uses the plain decimal text
                            // instead.
                            amountOfWeight = box.AbroadBoxWeight == null ? "0" : ((decimal)box.AbroadBoxWeight).ToString("0.00");
                            box1.Weight = amountOfWeight;
                            boxlist.Add(box1);
                        }
                    }
                    else
                    {
                        var item = deliveryItem.FirstOrDefault();
                        var box = db.StockOutBoxes.FirstOrDefault(p => p.BoxId == item.BoxId);
                        // The variable named weight holds the box serial number. It is passed as
                        // the seventh argument of CreateDeliveryByCustomerNew.
                        weight = box.BoxSerialNo;
                        string x = "0";
                        if (box.StorageId != null)
                        {
                            var material = db.Storages.FirstOrDefault(p => p.StorageId == box.StorageId);
                            if (material != null)
                            {
                                cage = material.StorageCode;
                            }
                        }
                        if (box.BoxLength != null)
                        {
                            // Each dimension is rounded to a whole number, and a missing dimension
                            // shows as 0. Example: 40.6, 30 and no height give "41*30*0".
                            x = Math.Round((decimal)box.BoxLength).ToString();
                        }
                        string y = "0";
                        if (box.BoxWidth != null)
                        {
                            y = Math.Round((decimal)box.BoxWidth).ToString();
                        }
                        string z = "0";
                        if (box.BoxHeight != null)
                        {
                            z = Math.Round((decimal)box.BoxHeight).ToString();
                        }
                        volume = x + "*" + y + "*" + z;
                        // Here the weight keeps its stored precision. For example, 12.5 stays
                        // "12.5", while the multi-box branch would give "12.50".
                        amountOfWeight = box.AbroadBoxWeight == null ? "0" : ((decimal)box.AbroadBoxWeight).ToString();
                    }

                    //地址
                    var sb = new StringBuilder();
                    var CityName = expressOrder.CityName;
                    var DistrictName = expressOrder.DistrictName;
                    // City and district are followed straight by the address with no separator,
                    // and line breaks are then stripped.
                    sb.AppendFormat("{0} {1}", CityName, DistrictName);
                    var qcAddress = expressOrder.QcAddress;
                    // Example: city "A", district "B" and address "C" combine into "A BC". The QC
                    // address is kept separate and passed as its own argument.
                    sb.Append(expressOrder.Address);

                    var pb = new PublicMethod();

                    // The combined address goes through PublicMethod.GetTrimStr before being
                    // printed.
                    var addressNew = pb.GetTrimStr(sb.ToString());
                    // The save happens before either script is registered. A failed save throws
                    // into the catch, so no ticket is printed for an unrecorded print.
                    if (db.SaveChanges() > 0)
                    {
                        #region  新小票

                        if (isSendMap)
                        {
                            // The package count equals the number of items, because each item
                            // added exactly one entry to boxlist.
                            string packageCount = boxlist.Count().ToString();
                            // The box list is serialized to JSON and then JavaScript-encoded, so
                            // its quotes reach the client function as part of a single string
                            // argument.
                            string boxStrlist = Newtonsoft.Json.JsonConvert.SerializeObject(boxlist);
                            var sbt = new StringBuilder();
                            sbt.Append("<script type=\"text/javascript\" charset=\"UTF-8\" >");
                            sbt.Append($"PrintPeiSong2021('{HttpUtility.JavaScriptStringEncode(expressOrder.OrderNo)}','{HttpUtility.JavaScriptStringEncode(receiverName)}','{HttpUtility.JavaScriptStringEncode(expressOrder.Mobile)}','{HttpUtility.JavaScriptStringEncode(addressNew)}','{HttpUtility.JavaScriptStringEncode(qcAddress)}','{packageCount}','{HttpUtility.JavaScriptStringEncode(expressOrder.CustomerCode)}','{HttpUtility.JavaScriptStringEncode(boxStrlist)}');");
                            sbt.Append("</script>");
                            ClientScript.RegisterStartupScript(typeof(string), Guid.NewGuid().ToString(), sbt.ToString());
                        }
                        else
                        {
                            var sbt = new StringBuilder();
                            sbt.Append("<script type=\"text/javascript\" charset=\"UTF-8\" > ");
                            sbt.Append($"CreateDeliveryByCustomerNew('{HttpUtility.JavaScriptStringEncode(expressOrder.OrderNo)}','{HttpUtility.JavaScriptStringEncode(receiverName)}','{HttpUtility.JavaScriptStringEncode(expressOrder.Mobile)}','{HttpUtility.JavaScriptStringEncode(addressNew)}','{HttpUtility.JavaScriptStringEncode(qcAddress)}','{HttpUtility.JavaScriptStringEncode(expressOrder.CustomerCode)}','{HttpUtility.JavaScriptStringEncode(weight)}','{HttpUtility.JavaScriptStringEncode(amountOfWeight)}','{HttpUtility.JavaScriptStringEncode(volume)}','{HttpUtility.JavaScriptStringEncode(cage)}');");
                            sbt.Append("</script>");
                            ClientScript.RegisterStartupScript(typeof(string), Guid.NewGuid().ToString(), sbt.ToString());
                        }
                        msg.Show("打印发货信息成功", MessageBox.Style.Normal);
                        #endregion
                    }
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }
        /// <summary>
        /// Ticking cbSetPackage shows the dis_zhuan area, which holds the transfer controls.
        /// Unticking hides it again.
        /// </summary>
        protected void cbSetPackage_CheckedChanged(object sender, EventArgs e)
        {
            if (cbSetPackage.Checked)
            {
                dis_zhuan.Visible = true;
            }
            else
            {
                dis_zhuan.Visible = false;
            }
        }
        /// <summary>
        /// btnUpServiceType_Click prices the order for the chosen service type and sets status 5 or
        /// 10. It only runs on orders that are unpaid, have no quote and are at status 5, 10 or 21.
        /// After saving it sends a notice to the customer.
        /// </summary>
        protected void btnUpServiceType_Click(object sender, EventArgs e)
        {
            try
            {
                using (var db = new ErpEntities())
                {
                    var id = long.Parse(Request.QueryString["id"]);
                    var expressOrder = db.TransnationalExpressOrders.FirstOrDefault(p => p.TransnationalId == id);
                    if (expressOrder == null)
                    {
                        throw new Exception("未找到配送服务信息");
                    }
                    if (expressOrder.PayFreightOn != null)
                    {
                        throw new Exception("请勿更改服务类型");
                    }
                    if (expressOrder.ShouldCustomerAbroadFreight != null)
                    {
                        throw new Exception("特价箱子不能设置服务类型");
                    }
                    if (expressOrder.StatuId != 5 && expressOrder.StatuId != 10 && expressOrder.StatuId != 21)
                    {
                        throw new Exception("当前状态不予更改服务类型");
                    }
                    var customer = db.Customers.FirstOrDefault(p => p.CustomerCode == expressOrder.CustomerCode);
                    if (customer == null)
                    {
                        throw new Exception("未找到客户信息");
                    }
                    // These are distinct serial numbers. If two items share a box, that box is
                    // priced once.
                    var boxes = db.StockOutBoxes.Join(db.TransnationalExpressOrderItems, a => a.BoxId, b => b.BoxId, (a, b) => new { a, b }).Where(a => a.b.TransnationalId == expressOrder.TransnationalId)
                        .Select(a => a.a.BoxSerialNo).Distinct().ToList();
                    //派送的箱子属于原箱，就直接不收取费用
                    var unOwnBoxs = db.UnownedBoxRecords.Where(a => boxes.Contains(a.BoxSerialNo)).Select(a => a.BoxSerialNo).Distinct().ToList();
                    int unOwnBoxCount = 0;
                    // The list from ToList is never null, so the count is simply the number of
                    // distinct unowned serials.
                    if (unOwnBoxs != null)
                    {
                        unOwnBoxCount = unOwnBoxs.Count;
                    }
                    // Boxes found in UnownedBoxRecords are not charged, so only the remaining
                    // boxes count toward the price. Example: 5 boxes with 2 unowned gives 3
                    // chargeable boxes.
                    int realyBoxCount = boxes.Count - unOwnBoxCount;

                    decimal price = 0;
                    var text = "";
                    var isPaltForm = false;
                    // A platform customer keeps the price at 0 for types 1 and 3, while the notice
                    // type is still chosen as usual.
                    var ischeck = IsPlatformExpress(db, customer.CustomerCode);
                    if (ischeck == true)
                    {
                        isPaltForm = true;
                    }
                    var messageType = SendNoticeType.BoxLabelModifyDelivery;
                    // Example: type 1 with 4 boxes, 1 of them unowned, a non-platform customer, an
                    // earlier type-1 order, and 2 boxes in DistributionServiceBoxes. That gives 3
                    // chargeable boxes, and 3 minus 2 is not 0, so the price stays 0.1 and the
                    // status becomes 5.
                    if (rblServiceType.SelectedValue == "1")
                    {
                        // Platform customers, meaning those with a row in ExpressPlatforms, and
                        // orders made up only of unowned boxes keep a price of 0 for type 1.
                        if (realyBoxCount > 0 && !isPaltForm)
                        {
                            price = 0.1M;
                            // The first non-voided type-1 order for this customer is free. The
                            // lookup excludes this order itself and orders in status 20, so
                            // re-setting the type on this order, or having only voided earlier
                            // orders, still counts as the first order.
                            var serviceTypeList = db.TransnationalExpressOrders.FirstOrDefault(p => p.CustomerCode == customer.CustomerCode && p.ServiceTypeId == 1 && p.TransnationalId != expressOrder.TransnationalId && p.StatuId != 20);
                            if (serviceTypeList == null)
                            {
                                price = 0;
                                text = "首单";
                            }
                            else
                            {
                                var transfer = db.DistributionServiceBoxes.Where(a => boxes.Contains(a.BoxSerialNo)).Select(a => a.BoxSerialNo).Distinct().ToList();
                                //说明箱子有设置转运服务
                                if (transfer.Count > 0)
                                {
                                    // The price drops to 0 only when every chargeable box also
                                    // appears in DistributionServiceBoxes. If only some of the
                                    // boxes do, the flat 0.1 still applies.
                                    if (realyBoxCount - transfer.Count == 0)
                                    {
                                        price = 0;
                                        text = "定制服务";
                                    }
                                }
                            }
                        }
                    }
                    else if (rblServiceType.SelectedValue == "2")
                    {
                        //特价不需要价格
                        price = 0;
                        // Type 2 changes only the notice type. Any value other than 1, 2 or 3
                        // leaves the price at 0 and keeps the delivery notice.
                        messageType = SendNoticeType.BoxLabelModifySpecialOffer;
                    }
                    else if (rblServiceType.SelectedValue == "3")
                    {
                        // When the box is ticked, the price stays 0 and the notice type stays at
                        // the delivery default.
                        if (!cbIsNotAgent.Checked)  //非 原代理  则箱子要加价
                        {
                            if (!isPaltForm)
                            {
                                // The agent surcharge is 0.3 per chargeable box. Example: 4
                                // chargeable boxes give a price of 1.2. If no box is chargeable
                                // the price stays 0 and the order goes straight to status 10.
                                price = realyBoxCount * 0.3M;
                                text = "有代理";
                            }
                            messageType = SendNoticeType.BoxLabelModifyAgent;
                        }
                    }
                    // SelectedValue must be a number that fits in a byte. If nothing is selected,
                    // byte.Parse throws and the outer catch shows the error.
                    expressOrder.ServiceTypeId = byte.Parse(rblServiceType.SelectedValue);
                    // The computed price is stored even when it is 0. A non-null value here later
                    // blocks changing the type again, because the "special-price" check rejects
                    // any non-null freight.
                    expressOrder.ShouldCustomerAbroadFreight = price;
                    // A positive price moves the order to status 5 so it waits for a charge. A
                    // zero price moves it to status 10, the same status set after charging or
                    // after self-pickup.
                    if (price>0)
                    {
                        expressOrder.StatuId = 5;  //待收费
                    }
                    else
                    {
                        expressOrder.StatuId = 10;
                    }
                    //记录派送单的操作记录
                    var operationRecord = new TransnationalOrderOperationRecord();
                    operationRecord.UniqueId = Guid.NewGuid();
                    operationRecord.TransnationalId = expressOrder.TransnationalId;
                    operationRecord.TypeId = 30;
                    operationRecord.OperationTime = DateTime.Now;
                    operationRecord.OperationById = User.UserId;
                    operationRecord.OperationByName = User.NativeName;
                    // The remark combines the selected type's display text with the tag set above,
                    // which is empty when no special case applied.
                    operationRecord.Remark = "当前设置类型：" + rblServiceType.SelectedItem.Text + text;
                    db.TransnationalOrderOperationRecords.AddObject(operationRecord);
                    expressOrder.ModifiedById = User.UserId;
                    expressOrder.ModifiedByName = User.NativeName;
                    expressOrder.ModifiedOn = DateTime.Now;
                    if (db.SaveChanges() > 0)
                    {
                        // The notification is sent only after the save succeeds. Any failure is
                        // logged and swallowed, so the new service type is never rolled back
                        // because of the notice.
                        try  //API投递到微服务
                        {
                            // The notice goes to this single customer, keyed by the order's
                            // UniqueId and the notice type chosen above.
                            var notifyApi = Kernel.GetService<INotifyService>();
                            List<long> tempCustomerIds = new List<long>();
                            tempCustomerIds.Add(customer.CustomerId);
                            notifyApi.CreateNotificationTask(tempCustomerIds, expressOrder.UniqueId, messageType);
                        }
                        catch (Exception)
                        {
                            Mellatec.Trace.ServerSide.Instance.Info("设置服务费类型成功，但是插入推送机制中出错，请检查");
                        }
                        BindData();
                        msg.Show("设置成功");
                    }

                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }
        /// <summary>
        /// btnCancelServiceType_Click removes the service type from an unpaid order at status 5,
        /// 10, 37 or 33 and logs operation type 30 with its own remark.
        /// </summary>
        protected void btnCancelServiceType_Click(object sender, EventArgs e)
        {
            try
            {
                using (var db = new ErpEntities())
                {
                    var id = long.Parse(Request.QueryString["id"]);
                    var expressOrder = db.TransnationalExpressOrders.FirstOrDefault(p => p.TransnationalId == id);
                    if (expressOrder == null)
                    {
                        throw new Exception("未找到配送服务信息");
                    }
                    if (expressOrder.PayFreightOn != null)
                    {
                        throw new Exception("请勿撤销服务类型");
                    }
                    // Cancelling is allowed from status 5, 10, 37 or 33. It always sets the quote
                    // to 0, not null, and the status to 10.
                    if (expressOrder.StatuId != 5 && expressOrder.StatuId != 10 && expressOrder.StatuId != 37 && expressOrder.StatuId != 33)
                    {
                        throw new Exception("当前状态不予更改服务类型");
                    }
                    expressOrder.ServiceTypeId = null;
                    // The quote becomes 0, not null. A later btnUpServiceType_Click on this order
                    // is therefore refused by its non-null quote check.
                    expressOrder.ShouldCustomerAbroadFreight = 0;
                    expressOrder.StatuId = 10;
                    var operationRecord = new TransnationalOrderOperationRecord();
                    operationRecord.UniqueId = Guid.NewGuid();
                    operationRecord.TransnationalId = expressOrder.TransnationalId;
                    operationRecord.TypeId = 30;
                    operationRecord.OperationTime = DateTime.Now;
                    operationRecord.OperationById = User.UserId;
                    operationRecord.OperationByName = User.NativeName;
                    operationRecord.Remark = "取消服务类型";
                    db.TransnationalOrderOperationRecords.AddObject(operationRecord);
                    expressOrder.ModifiedById = User.UserId;
                    expressOrder.ModifiedByName = User.NativeName;
                    expressOrder.ModifiedOn = DateTime.Now;
                    if (db.SaveChanges() > 0)
                    {
                        BindData();
                        msg.Show("撤销成功");
                    }
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        /// <summary>
        /// btnPrintZhuan_Click reprints the transfer ticket for a service-type-1 order that has a
        /// target warehouse. It logs operation type 29 with a print remark before the client
        /// function runs.
        /// </summary>
        protected void btnPrintZhuan_Click(object sender, EventArgs e)
        {
            try
            {
                using (var db = new ErpEntities())
                {
                    var id = long.Parse(Request.QueryString["id"]);
                    var expressOrder = db.TransnationalExpressOrders.FirstOrDefault(p => p.TransnationalId == id);
                    if (expressOrder == null)
                    {
                        throw new Exception("未找到配送服务信息");
                    }
                    // ServiceTypeId.Value throws when no service type is set. That exception
                    // reaches the catch and is shown like any other error.
                    if (expressOrder.ServiceTypeId.Value != 1)
                    {
                        throw new Exception("设置的服务费类型非转仓服务");
                    }
                    // The target must have been set by btnSetPackage_Click; otherwise there is no
                    // warehouse name to print.
                    if (expressOrder.TargetWarehouseId == null)
                    {
                        throw new Exception("未设置目标仓");
                    }
                    var operationRecord = new TransnationalOrderOperationRecord();
                    operationRecord.UniqueId = Guid.NewGuid();
                    operationRecord.TransnationalId = expressOrder.TransnationalId;
                    operationRecord.TypeId = 29;
                    operationRecord.OperationTime = DateTime.Now;
                    operationRecord.OperationById = User.UserId;
                    operationRecord.OperationByName = User.NativeName;
                    operationRecord.Remark = "打印";
                    db.TransnationalOrderOperationRecords.AddObject(operationRecord);

                    var pb = new PublicMethod();
                    // Both the local and the English warehouse names are fetched, and both are
                    // passed to PrictZhuanOrder.
                    var targetWarehouse = pb.GetPrintWarehouseNameNew(expressOrder.TargetWarehouseId.Value);
                    if (db.SaveChanges() > 0)
                    {
                        var sb = new StringBuilder();
                        sb.Append("<script type=\"text/javascript\" charset=\"UTF-8\" >");
                        sb.Append($"PrictZhuanOrder('{HttpUtility.JavaScriptStringEncode(expressOrder.OrderNo)}','{HttpUtility.JavaScriptStringEncode(targetWarehouse.WarehouseName)}','{HttpUtility.JavaScriptStringEncode(targetWarehouse.WarehouseEnName)}');");
                        sb.Append("</script>");
                        ClientScript.RegisterStartupScript(typeof(string), Guid.NewGuid().ToString(), sb.ToString());
                        msg.Show("打印转仓件成功", MessageBox.Style.Normal);
                    }
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }
        protected void btnInputFailedReasons_Click(object sender, EventArgs e)
        {
            try
            {
                // Parsing to long makes sure only a numeric id reaches the redirect URL. Anything
                // else is caught and shown.
                var id = long.Parse(Request.QueryString["id"]);
                // Passing false lets the request finish normally instead of aborting the thread.
                Response.Redirect("ExpressSignFailedDetail.aspx?TransnationalId="+id,false);
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }
        /// <summary>
        /// This runs when the service type selection changes and sets cbIsNotAgent's visibility,
        /// which then lasts across postbacks because Page_Load no longer resets it.
        /// </summary>
        protected void rblServiceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The agent checkbox only applies to service type 3.
            if (rblServiceType.SelectedValue == "3")
            {
                cbIsNotAgent.Visible = true;
            }
            else
            {
                cbIsNotAgent.Visible = false;
            }
        }
    }
}
