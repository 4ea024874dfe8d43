/*
 * Lists the boxes a paged stored procedure returns for one overseas warehouse, lets staff collect
 * checked boxes into a claim list, and charges a paying customer for all of them in one save. A
 * search fills rptList, and checked rows are copied from hidden fields into a TimeOutBox list kept
 * in ViewState and shown in rptBoxList. On save, each listed box is loaded, its fees are summed
 * and converted to the payer's currency, and the box, its packages and its fee detail rows are
 * moved to the payer. If the balance covers the total, an invoice, a payment and one express order
 * linking every box are staged and written together. Finance item details are then written in a
 * second save, and a failure there is only logged.
 */
using PelbeRex.Wms.Core.Domain;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Mellatec;
using Mellatec.Api;
using Mellatec.Api.Domain;
using Mellatec.Basic.Contracts;
using Mellatec.Data.SqlClient;
using Mellatec.Finance.Contracts;
using Mellatec.Server.Services.Contracts;
using Mellatec.Trace.ServerSide;
using Mellatec.Utilities.Helpers;
using Mellatec.Web.UI.Pages;
using Mellatec.Web.UI.WebControls;
using Mellatec.Wms.Contracts;
using CalculateFreightType = PelbeRex.Data.Common.Enums.CalculateFreightType;
using Customer = Mellatec.Data.SqlClient.Customer;
using FeeItems = Mellatec.Api.Enums.BoxPaiedServiceFeeItems;
using PickUpType = Mellatec.Api.Enums.TransnationalPickUpType;
using TransnationalExpressOrderStatus = Mellatec.Api.Enums.TransnationalExpressOrderStatu;
using TransportPackage = Mellatec.Data.SqlClient.TransportPackage;
using Warehouse = Mellatec.Data.SqlClient.Warehouse;

namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class AbroadTimeoutBoxList : MemberPage
    {
        /// <summary>
        /// Runs on every request, postbacks included. The permission check and the localized
        /// captions come first, and any exception from them is shown in msg instead of breaking the
        /// page.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                CheckRight(77);
                ptTitle.Title = GetText("超时箱子认领");
                btnSearch.Text = GetText("搜索");
                // Only the first GET seeds the claim list. On postbacks the list is restored from
                // ViewState, so assigning it here again would wipe the boxes the user already
                // collected.
                if (!Page.IsPostBack)
                {
                   
                    // Starts as an empty list rather than null, so BindRptBox and btnPiAdd_Click
                    // can use Count, Sum and FirstOrDefault without a null check.
                    TimeOutBoxList = new List<TimeOutBox>();
                   
                }

            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

       /// <summary>
       /// Loads one page of search results into rptList and gives the pager the total row count.
       /// Callers pass 0 for a new search and the pager's own index when paging. Exceptions are
       /// left to the calling handler, which shows them in msg.
       /// </summary>
       public void BindData(int pageNo)
        {
            // Refuses a search when both the customer code and the box serial are blank after
            // trimming. One filled field is enough, but the warehouse filter on its own never
            // qualifies.
            if (string.IsNullOrEmpty(txtCustCode.Text.Trim())&& string.IsNullOrEmpty(txtSerialNo.Text.Trim()))
            {
                throw new Exception("客户代号和箱子必须输入一个查询");
            }
            DB.DataBase db = Mellatec.Data.SqlClient.DB.DataBase.Erp_10000;
           
            // The parameter names must match the procedure's signature. Trimmed text is passed, so
            // an empty field arrives as an empty string rather than DBNull.
            SqlParameter[] parameters = new SqlParameter[] {
                        new SqlParameter("@PageSize",Pager1.PageSize),
                        new SqlParameter("@PageIndex",pageNo),
                        new SqlParameter("@WarehouseId",ddlWarehouse.SelectedWarehouseId),                        
                        new SqlParameter("@BoxSerialNo",txtSerialNo.Text.Trim()),
                          new SqlParameter("@CustomerCode",txtCustCode.Text.Trim())
            };
            // The procedure must return two result sets: the first holds the total record count in
            // its first cell, and the second holds the rows for the requested page.
            DataSet ds = DB.GetDataSet(db, "dbo.GetAboradWarehouseTimeoutBoxes", parameters);
            // Reading Rows[0][0] assumes the count result set always has a row. The pager uses
            // this total to decide how many pages to offer.
            Pager1.TotalRecords = Convert.ToInt32(ds.Tables[0].Rows[0][0]);
            // Table 1 rows supply the values that the rptList template writes into the cb checkbox
            // and the hidden fields, which btnPiAdd_Click later reads back.
            rptList.DataSource = ds.Tables[1];
            rptList.DataBind();
        }
        /// <summary>
        /// Re-runs the search for the page the pager now points at. It uses whatever is currently
        /// in the filter text boxes, so edited filters take effect when paging too.
        /// </summary>
        protected void Pager1_PageIndex_Changed(object sender, EventArgs e)
        {
            try
            {
                BindData(Pager1.PageIndex);
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }
        protected void rptList_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            try
            {
                string op = e.CommandArgument.ToString();
                string name = e.CommandName;


            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }
        /// <summary>
        /// Redraws the claim list from ViewState and refreshes the count and amount literals.
        /// Example: boxes with amounts 12.5 and 7.5 show a count of 2 and an amount of 20.0. This
        /// method only ever makes rptBoxList visible; hiding it is left to the caller.
        /// </summary>
        private void BindRptBox()
        {
            rptBoxList.DataSource = TimeOutBoxList;
            rptBoxList.DataBind();

            litCount.Text = TimeOutBoxList.Count.ToString();
            litAmount.Text = TimeOutBoxList.Sum(p => p.Amount).ToString();
            if (TimeOutBoxList.Count > 0)
            {
                rptBoxList.Visible = true;
               
            }
        }

         /// <summary>
         /// The claim list is stored in ViewState under one key, so it survives postbacks of this
         /// page only. The getter returns the stored list object itself, so Add and Remove calls on
         /// it persist without reassigning the property. It returns null if the key was never set.
         /// </summary>
         List<TimeOutBox> TimeOutBoxList
        {
            get
            {
                return (List<TimeOutBox>)ViewState["TimeOutBox"];
            }
            set
            {
                ViewState["TimeOutBox"] = value;
            }
        }

        /// <summary>
        /// A fresh search always starts at page index 0, whatever page the pager currently shows.
        /// </summary>
        protected void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                BindData(0);
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        /// <summary>
        /// Header, footer and separator items have no DataItem, so only data rows are cast to
        /// DataRowView.
        /// </summary>
        protected void rptList_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            try
            {
                if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
                {
                    DataRowView thisData = e.Item.DataItem as DataRowView;
                  

                }

            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        /// <summary>
        /// Copies every checked search row into the claim list, skips box ids already there, then
        /// redraws the list. Box data comes from hidden fields in the row rather than from a
        /// database lookup. Example: checking three rows when one of those boxes is already listed
        /// adds two boxes and leaves iCount at 2.
        /// </summary>
        protected void btnPiAdd_Click(object sender, EventArgs e)
        {
            try
            {
                using (ErpEntities db = new ErpEntities())
                {
                    int iCount = 0;
                    foreach (RepeaterItem item in rptList.Items)
                    {
                        // Each rptList row template must contain a checkbox with id cb whose value
                        // is the box id. If FindControl returns null, the Checked read on the next
                        // line throws.
                        HtmlInputCheckBox cb = (HtmlInputCheckBox)item.FindControl("cb");
                        if (cb.Checked)
                        {
                            // A value that is not numeric makes long.Parse throw and ends the
                            // batch before BindRptBox runs. Boxes already added from earlier rows
                            // stay in the ViewState list but are not redrawn.
                            long boxId = long.Parse(cb.Value);
                            // Matching on BoxId keeps a box from appearing twice in the claim
                            // list.
                            var re = TimeOutBoxList.FirstOrDefault(p => p.BoxId == boxId);
                            if (re == null)
                            {
                               
                                var hfBoxNo = (HiddenField)item.FindControl("hfBoxNo");
                                var hfReceivedOn = (HiddenField)item.FindControl("hfReceivedOn");
                                var hfDiffDay = (HiddenField)item.FindControl("hfDiffDay");
                                var hfCode = (HiddenField)item.FindControl("hfCode");

                                var hfWare = (HiddenField)item.FindControl("hfWare");
                                var hfAmount = (HiddenField)item.FindControl("hfAmount");

                                // DateTime.Parse, int.Parse and decimal.Parse use the current
                                // culture, so the formats in the hidden fields must agree with the
                                // server's culture settings.
                                re = new TimeOutBox
                                {
                                    BoxId = boxId,
                                 BoxSerialNo= hfBoxNo.Value,
                                 ReceivedOn =DateTime.Parse( hfReceivedOn.Value),
                                 DiffDay = int.Parse(hfDiffDay.Value),
                                 CustomerCode=hfCode.Value,
                                 WarehouseName = hfWare.Value,
                                  Amount=decimal.Parse(hfAmount.Value),

                                };
                              
                                TimeOutBoxList.Add(re);
                                iCount++;

                            }
                        }
                    }
                    // Raises an error when nothing new was added, either because no row was
                    // checked or because every checked box was already listed.
                    if (iCount == 0)
                    {
                        throw new Exception("本次未批量进数据，未勾选集包或勾选的集包已经在下面列表中");
                    }

                    // The redraw happens once, after the whole loop, so the count and amount
                    // include every box added in this click.
                    BindRptBox();
                    if (TimeOutBoxList.Count <= 0)
                    {
                        rptBoxList.Visible = false;
                    }
                }

            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }

        }

        /// <summary>
        /// Handles per-row commands of the claim list. Only "remove" is acted on; any other command
        /// name falls through to default.
        /// </summary>
        protected void rptBoxList_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            try
            {
                switch (e.CommandName)
                {
                    case "remove":
                        {
                            // The command argument carries the box id as text, bound in the
                            // rptBoxList row template.
                            long boxId = long.Parse(e.CommandArgument.ToString());
                          
                            var re = TimeOutBoxList.FirstOrDefault(p => p.BoxId == boxId);
                            // Removes the first entry with that id. Because btnPiAdd_Click never
                            // adds an id twice, this takes the box out of the list completely.
                            TimeOutBoxList.Remove(re);
                            BindRptBox();
                        }
                        break;
                
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }

        }

        /// <summary>
        /// Charges the customer in the pay-code box for every box shown in the claim list and moves
        /// those boxes to that customer. Changes are staged on one ErpEntities context and written
        /// by a single SaveChanges. Any exception thrown before that call leaves the staged changes
        /// unsaved; examples are an already paid box, non-positive freight, an unknown customer or
        /// a short balance. Errors appear only as message text through msg.Show.
        /// </summary>
        protected void btSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Services are resolved from Kernel on each click. IPayService books the payment,
                // and IFinanceAmountsServices writes the fee detail and balance item rows.
                IPayService pService = Kernel.GetService<IPayService>();                
                IBasicService iBasicService = Kernel.GetService<IBasicService>();
                IFinanceAmountsServices iFinanceService = Kernel.GetService<IFinanceAmountsServices>();
                ICustomerBalanceService iCustomerBalanceService = Kernel.GetService<ICustomerBalanceService>();
                INotifyService iNotifyService = Kernel.GetService<INotifyService>();
                IThirdStorageService iThirdStorageService = Kernel.GetService<IThirdStorageService>();
                IStorageService storageService = Kernel.GetService<IStorageService>();

                // The payer comes from txtPayCode, not from the boxes' own customer codes, so
                // boxes under any customer code can be charged to this one.
                string customerCode = txtPayCode.Text.Trim();
                if (string.IsNullOrEmpty(customerCode))
                {
                    throw new Exception("支付代号不能为空");
                }
               
                using (ErpEntities entities = new ErpEntities())
                {
                    Customer customer = entities.Customers.FirstOrDefault(p => p.CustomerCode == customerCode);

                    if (customer == null)
                    {
                        throw new Exception("未找到客户信息");
                    }
                    // The customer rate divides the warehouse-side box charges below into the
                    // customer's default currency. The balance is read in that same currency, so
                    // its comparison with totalAmount is like for like.
                    ExchangeRate exchange = iBasicService.GetExchangeRate(customer.CustomerId, customer.FrontWebsiteId);
                    decimal balance = iCustomerBalanceService.GetCustomerBalance(customer.CustomerId, customer.DefaultCurrencyCode);
                    decimal exchangeRate = exchange.CustomerRate;

                    // These hold running values for the whole batch. tranBoxItemList queues one
                    // finance item per charged fee for the second save, and totalAmount is
                    // compared with the balance. payCN2THCount plus unPayCN2THCount always equals
                    // totalAmount.
                    List<TranBoxItem> tranBoxItemList = new List<TranBoxItem>();
                    decimal totalAmount = 0;
                    decimal payCN2THCount = 0;
                    decimal unPayCN2THCount = 0;
                    // wareId is taken from the first box found. It is used for the invoice, the
                    // express order and the warehouse lookup that supplies the delivery address.
                    int? wareId = null;


                    List<long> boxIdList = new List<long>();

                    // This is the default package type for the express order. Each box whose
                    // freight type matches one of the two checks below overwrites it, so the last
                    // such box in the list decides.
                    byte calcTypeId = 5;

                    // Boxes are read from the rendered rows of rptBoxList rather than from
                    // TimeOutBoxList, so each row template must contain an hfBoxId field.
                    foreach (RepeaterItem item in rptBoxList.Items)
                    {
                        HiddenField hfBoxId = (HiddenField)item.FindControl("hfBoxId");
                        long boxId = long.Parse(hfBoxId.Value);
                        // A box id with no StockOutBox row is skipped without any error and adds
                        // nothing to the batch.
                        StockOutBox stockOutBox = entities.StockOutBoxes.FirstOrDefault(p => p.BoxId == boxId);
                        if (stockOutBox != null)
                        {
                            // A box that is already paid aborts the whole save. The changes staged
                            // for earlier boxes in the loop are never saved either.
                            if (stockOutBox.PayFreightOn != null)
                            {
                                throw new Exception("箱子已经扣费");
                                
                            }
                            if (wareId == null)
                            {
                                wareId = stockOutBox.WarehouseId;
                                
                            }

                            if (stockOutBox.CalculateFreightTypeId == (byte)CalculateFreightType.KHBaoShui)
                            {
                                calcTypeId = (byte)CalculateFreightType.KHPostBaoShui;
                            }
                            else if (stockOutBox.CalculateFreightTypeId == (byte)CalculateFreightType.KHLiShui)
                            {
                                calcTypeId = (byte)InStockLabelCalcFreightType.KHLiShuiPack;
                            }
                            // Every box found is linked to the invoice and to the express order,
                            // whether or not any freight is charged for it.
                            boxIdList.Add(stockOutBox.BoxId);

                            // Charges are computed only for boxes flagged as needing payment and
                            // that have a CN2TH amount. Other boxes are linked without any fees.
                            if (stockOutBox.IsNeedPayFreight == true)
                            {


                                if (stockOutBox.ShouldIncomeCN2THFreightAmount != null)
                                {
                                    if (stockOutBox.PayFreightOn == null)
                                    {

                                        // The CN2TH and TH2TH amounts are used as stored. The next
                                        // three charges are divided by the customer rate and
                                        // rounded for the customer's currency. Example: a BoxCost
                                        // of 40 at rate 4 becomes UnitPrice(10).
                                        decimal cn2thAmount = stockOutBox.ShouldIncomeCN2THFreightAmount.Value;
                                        decimal th2thFreight = stockOutBox.ShouldIncomeTH2THFreightAmount.Value;
                                        decimal boxCost = 0;
                                        if (stockOutBox.BoxCost != null)
                                        {
                                            if (stockOutBox.BoxCost > 0)
                                            {
                                                boxCost = AmountCurrencyConvert.UnitPrice(stockOutBox.BoxCost.Value / exchangeRate, customer.DefaultCurrencyCode);
                                            }
                                        }
                                        decimal boxFreight = 0;
                                        if (stockOutBox.BoxFreight != null)
                                        {
                                            if (stockOutBox.BoxFreight > 0)
                                            {
                                                boxFreight = AmountCurrencyConvert.UnitPrice(stockOutBox.BoxFreight.Value / exchangeRate, customer.DefaultCurrencyCode);
                                            }
                                        }
                                        decimal boxGoodPayment = 0;
                                        if (stockOutBox.BoxGoodPayment != null)
                                        {
                                            if (stockOutBox.BoxGoodPayment > 0)
                                            {
                                                boxGoodPayment = AmountCurrencyConvert.UnitPrice(stockOutBox.BoxGoodPayment.Value / exchangeRate, customer.DefaultCurrencyCode);
                                            }
                                        }

                                        // Forklift fees are used as stored, with no rate
                                        // conversion, and a null value counts as zero.
                                        decimal forkLiftFee = stockOutBox.CNForkliftFee == null ? decimal.Zero : stockOutBox.CNForkliftFee.Value;
                                        decimal khForkLiftFee = stockOutBox.KHForkliftFee == null ? decimal.Zero : stockOutBox.KHForkliftFee.Value;

                                        // Example: cn2th 30, th2th 5, boxCost 10 and no other fees
                                        // add 45 to totalAmount. Of that, 30 goes to payCN2THCount
                                        // and 15 to unPayCN2THCount.
                                        totalAmount += cn2thAmount + th2thFreight + boxCost + boxFreight + boxGoodPayment + forkLiftFee + khForkLiftFee;

                                        

                                        payCN2THCount += cn2thAmount;
                                        unPayCN2THCount += th2thFreight + boxCost + boxFreight + boxGoodPayment + forkLiftFee + khForkLiftFee;


                                        // The box is stamped as paid and stocked out by a system
                                        // user with id 0. Once saved, this stamp makes any later
                                        // attempt on the same box fail the PayFreightOn check
                                        // above.
                                        stockOutBox.PayFreightOn = DateTime.Now;
                                        stockOutBox.PayFreightById = 0;
                                        stockOutBox.PayFreightByName = "sys";


                                        //额外赠送国际运费计算引用出库时间
                                        stockOutBox.StockOutOn = DateTime.Now;
                                        stockOutBox.StockOutById = 0;
                                        stockOutBox.StockOutByName = "sys";

                                        stockOutBox.InStockStatusId = 15;
                                        // The remark records the previous customer code, so it
                                        // must be written before CustomerCode is overwritten a few
                                        // lines below.
                                        stockOutBox.Remark = "超时箱子客户认领，原客户代号："+ stockOutBox.CustomerCode;
                                        // The stored freight is the rounded CN2TH amount. If it
                                        // rounds to zero or less, the whole save is aborted.
                                        stockOutBox.CN2THFreightAmount = AmountCurrencyConvert.UnitPrice(cn2thAmount, customer.DefaultCurrencyCode);
                                        if (stockOutBox.CN2THFreightAmount <= 0)
                                        {
                                            throw new Exception(string.Format("箱子：{0}国际运费不能小于等于0", stockOutBox.BoxSerialNo));
                                        }


                                        stockOutBox.TH2THFreightAmount = AmountCurrencyConvert.UnitPrice(th2thFreight, customer.DefaultCurrencyCode);
                                        stockOutBox.CustomerCode = customer.CustomerCode;

                                        // Another StockOutBox row with the same serial number and
                                        // a target warehouse set may exist. The first such row,
                                        // which can be this same row, is moved to the payer as
                                        // well.
                                        StockOutBox stockOutBox2 = entities.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == stockOutBox.BoxSerialNo && p.TargetWarehouseId != null);
                                        if (stockOutBox2 != null)
                                        {
                                            stockOutBox2.CustomerCode = customer.CustomerCode;
                                        }

                                        // Transport packages carrying this serial number are moved
                                        // to the payer, except for boxes of the freight type
                                        // excluded here.
                                        if (stockOutBox.CalculateFreightTypeId != (byte)CalculateFreightType.KHBaoShui)
                                        {
                                            List<TransportPackage> packageList = entities.TransportPackages.Where(p => p.BoxSerialNo == stockOutBox.BoxSerialNo).ToList();
                                            if (packageList.Count() > 0)
                                            {
                                                foreach (TransportPackage package in packageList)
                                                {
                                                    package.CustomerId = customer.CustomerId;
                                                    package.CustomerCode = customer.CustomerCode;
                                                    package.CustomerName = customer.CustomerName;
                                                }
                                            }
                                        }

                                        // Each positive charge gets one
                                        // BoxFreightItem2FinanceDetails row, keyed by serial
                                        // number and fee item. An existing row has its Credit
                                        // overwritten; otherwise a new row is created through the
                                        // finance service on this same context. The row id and
                                        // amount are then queued for the balance item details
                                        // written after the main save.
                                        if (cn2thAmount > decimal.Zero)
                                        {
                                            Guid? feeId = null;
                                            BoxFreightItem2FinanceDetails fee = entities.BoxFreightItem2FinanceDetails.FirstOrDefault(p => p.BoxSerialNo == stockOutBox.BoxSerialNo && p.FeeItem == (byte)FeeItems.InterFreight);
                                            if (fee == null)
                                            {
                                                // feeId.Value below depends on this call returning
                                                // an id.
                                                feeId = iFinanceService.CreateBoxFreightItemDetail(entities, stockOutBox.BoxSerialNo, (byte)FeeItems.InterFreight, stockOutBox.CN2THFreightAmount, null, customer.DefaultCurrencyCode, DateTime.Now, stockOutBox.OrderNo);
                                            }
                                            else
                                            {
                                                fee.Credit = stockOutBox.CN2THFreightAmount;
                                                feeId = fee.ID;
                                            }
                                            // The queued credit is the rounded CN2TH value stored
                                            // on the box, not the unrounded cn2thAmount that was
                                            // added to the totals.
                                            TranBoxItem tranBoxItem = GetTranBoxItem(stockOutBox.BoxSerialNo, stockOutBox.CN2THFreightAmount.Value, feeId.Value, (byte)FeeItems.InterFreight);
                                            if (!tranBoxItemList.Contains(tranBoxItem))
                                            {
                                                tranBoxItemList.Add(tranBoxItem);
                                            }

                                        }
                                        // Follows the same pattern as the international freight
                                        // block, keyed by the CN2TH payment fee item and crediting
                                        // the converted box cost.
                                        if (boxCost > decimal.Zero)
                                        {
                                            Guid? feeId = null;
                                            BoxFreightItem2FinanceDetails fee = entities.BoxFreightItem2FinanceDetails.FirstOrDefault(p => p.BoxSerialNo == stockOutBox.BoxSerialNo && p.FeeItem == (byte)FeeItems.CN2THPayment);
                                            if (fee == null)
                                            {
                                                feeId = iFinanceService.CreateBoxFreightItemDetail(entities, stockOutBox.BoxSerialNo, (byte)FeeItems.CN2THPayment, boxCost, null, customer.DefaultCurrencyCode, DateTime.Now, stockOutBox.OrderNo);
                                            }
                                            else
                                            {
                                                fee.Credit = boxCost;
                                                feeId = fee.ID;
                                            }
                                            TranBoxItem tranBoxItem = GetTranBoxItem(stockOutBox.BoxSerialNo, boxCost, feeId.Value, (byte)FeeItems.CN2THPayment);
                                            if (!tranBoxItemList.Contains(tranBoxItem))
                                            {
                                                tranBoxItemList.Add(tranBoxItem);
                                            }

                                        }
                                        // Follows the same pattern, keyed by the inter-warehouse
                                        // other fee item and crediting the converted box freight.
                                        if (boxFreight > decimal.Zero)
                                        {
                                            Guid? feeId = null;
                                            BoxFreightItem2FinanceDetails fee = entities.BoxFreightItem2FinanceDetails.FirstOrDefault(p => p.BoxSerialNo == stockOutBox.BoxSerialNo && p.FeeItem == (byte)FeeItems.InterWarehouseOtherFee);
                                            if (fee == null)
                                            {
                                                feeId = iFinanceService.CreateBoxFreightItemDetail(entities, stockOutBox.BoxSerialNo, (byte)FeeItems.InterWarehouseOtherFee, boxFreight, null, customer.DefaultCurrencyCode, DateTime.Now, stockOutBox.OrderNo);
                                            }
                                            else
                                            {
                                                fee.Credit = boxFreight;
                                                feeId = fee.ID;
                                            }
                                            TranBoxItem tranBoxItem = GetTranBoxItem(stockOutBox.BoxSerialNo, boxFreight, feeId.Value, (byte)FeeItems.InterWarehouseOtherFee);
                                            if (!tranBoxItemList.Contains(tranBoxItem))
                                            {
                                                tranBoxItemList.Add(tranBoxItem);
                                            }

                                        }
                                        // Follows the same pattern, keyed by the delivered fee
                                        // item and crediting the converted goods payment.
                                        if (boxGoodPayment > decimal.Zero)
                                        {
                                            Guid? feeId = null;
                                            BoxFreightItem2FinanceDetails fee = entities.BoxFreightItem2FinanceDetails.FirstOrDefault(p => p.BoxSerialNo == stockOutBox.BoxSerialNo && p.FeeItem == (byte)FeeItems.DLiveredFee);
                                            if (fee == null)
                                            {
                                                feeId = iFinanceService.CreateBoxFreightItemDetail(entities, stockOutBox.BoxSerialNo, (byte)FeeItems.DLiveredFee, boxGoodPayment, null, customer.DefaultCurrencyCode, DateTime.Now, stockOutBox.OrderNo);
                                            }
                                            else
                                            {
                                                fee.Credit = boxGoodPayment;
                                                feeId = fee.ID;
                                            }
                                            TranBoxItem tranBoxItem = GetTranBoxItem(stockOutBox.BoxSerialNo, boxGoodPayment, feeId.Value, (byte)FeeItems.DLiveredFee);
                                            if (!tranBoxItemList.Contains(tranBoxItem))
                                            {
                                                tranBoxItemList.Add(tranBoxItem);
                                            }

                                        }
                                        // Follows the same pattern for the CN forklift fee, which
                                        // is credited without currency conversion.
                                        if (forkLiftFee > decimal.Zero)
                                        {
                                            Guid? feeId = null;
                                            BoxFreightItem2FinanceDetails fee = entities.BoxFreightItem2FinanceDetails.FirstOrDefault(p => p.BoxSerialNo == stockOutBox.BoxSerialNo && p.FeeItem == (byte)FeeItems.CNForkLift);
                                            if (fee == null)
                                            {
                                                feeId = iFinanceService.CreateBoxFreightItemDetail(entities, stockOutBox.BoxSerialNo, (byte)FeeItems.CNForkLift, forkLiftFee, null, customer.DefaultCurrencyCode, DateTime.Now, stockOutBox.OrderNo);
                                            }
                                            else
                                            {
                                                fee.Credit = forkLiftFee;
                                                feeId = fee.ID;
                                            }
                                            TranBoxItem tranBoxItem = GetTranBoxItem(stockOutBox.BoxSerialNo, forkLiftFee, feeId.Value, (byte)FeeItems.CNForkLift);
                                            if (!tranBoxItemList.Contains(tranBoxItem))
                                            {
                                                tranBoxItemList.Add(tranBoxItem);
                                            }

                                        }
                                        // Follows the same pattern for the KH forklift fee, which
                                        // is also credited without conversion.
                                        if (khForkLiftFee > decimal.Zero)
                                        {
                                            Guid? feeId = null;
                                            BoxFreightItem2FinanceDetails fee = entities.BoxFreightItem2FinanceDetails.FirstOrDefault(p => p.BoxSerialNo == stockOutBox.BoxSerialNo && p.FeeItem == (byte)FeeItems.KHForkLift);
                                            if (fee == null)
                                            {
                                                feeId = iFinanceService.CreateBoxFreightItemDetail(entities, stockOutBox.BoxSerialNo, (byte)FeeItems.KHForkLift, khForkLiftFee, null, customer.DefaultCurrencyCode, DateTime.Now, stockOutBox.OrderNo);
                                            }
                                            else
                                            {
                                                fee.Credit = khForkLiftFee;
                                                feeId = fee.ID;
                                            }
                                            TranBoxItem tranBoxItem = GetTranBoxItem(stockOutBox.BoxSerialNo, khForkLiftFee, feeId.Value, (byte)FeeItems.KHForkLift);
                                            if (!tranBoxItemList.Contains(tranBoxItem))
                                            {
                                                tranBoxItemList.Add(tranBoxItem);
                                            }

                                        }
                                    }
                                }
                            }


                        }
                    }



                    // A zero or negative total means no box produced a charge. Passing this check
                    // also means at least one box was found, so wareId has a value in the code
                    // below.
                    if (totalAmount <= decimal.Zero)
                    {
                        throw new Exception("支付总金额异常");
                    }

                    // The payment goes ahead only when the balance covers the full total, and an
                    // exactly equal balance is allowed. Example: a balance of 45 against a total
                    // of 45 passes, while 44.99 raises the insufficient balance error.
                    if (balance >= totalAmount)
                    {
                        // One invoice covers every box in the batch. Its number comes from the
                        // Invoices sequence, and its total is the batch total rounded for the
                        // customer's currency.
                        Invoice invoice = new Invoice();
                        invoice.InvoiceId = Guid.NewGuid();
                        invoice.InvoiceNo = DB.GetSequenceNo<string>("Invoices", "InvoiceNo");
                        invoice.WarehouseId = wareId.Value;
                        invoice.CustomerCode = customer.CustomerCode;
                        invoice.CurrencyCode = customer.DefaultCurrencyCode;
                        invoice.CreatedOn = DateTime.Now;
                        invoice.CreatedByName = this.User.NativeName;
                        invoice.CreatedById = this.User.UserId;
                        invoice.ModifiedOn = DateTime.Now;
                        invoice.ModifiedByName = this.User.NativeName;
                        invoice.ModifiedById = this.User.UserId;
                        invoice.DeletionStateCode = (byte)DeletionStateCode.NoDeleted;
                        invoice.UniqueId = Guid.NewGuid();
                        invoice.TotalFreightAmount = AmountCurrencyConvert.UnitPrice(Convert.ToDecimal(totalAmount), invoice.CurrencyCode);
                        invoice.Remark = txtRemark.Text.Trim();
                        entities.Invoices.AddObject(invoice);



                        // The payment is split into the CN2TH part and the remaining fees, both in
                        // the customer's currency at the same exchange rate. Zero and null are
                        // passed for the other amount and reference arguments.
                        BalanceDetail balanceDetail = pService.PayInterFreight(entities, customer.FrontWebsiteId, customer.CustomerId, customer.CustomerCode, customer.CustomerName, payCN2THCount, decimal.Zero, decimal.Zero, unPayCN2THCount, customer.DefaultCurrencyCode, exchangeRate, null, null,"CN", this.User.UserId, this.User.NativeName);
                        // The returned BalanceDetail is used again after the save, to look up the
                        // stored charge by its serial number.
                        balanceDetail.Remark = txtRemark.Text.Trim();

                        // The warehouse row supplies the district, address and city for the
                        // express order. Its properties are read without a null check, so this
                        // lookup must find the row.
                        Warehouse warehouse = entities.Warehouses.FirstOrDefault(p => p.WarehouseId == wareId.Value);


                        long districtId = warehouse.DistrictId;
                        string address = warehouse.Address;
                        string name = customer.CustomerName;
                        string mobile = customer.Mobile;
                        // One express order gathers every box for the paying customer, who is also
                        // set as the receiver. OrderNo and ExpressNo share the same sequence
                        // value.
                        TransnationalExpressOrder order = new TransnationalExpressOrder();
                        // The random TransnationalId is what ties the order items created in the
                        // loop below to this order.
                        order.TransnationalId = RandomHelper.GetRandomNumber();
                        string seriCode = DB.GetSequenceNo<string>("TransnationalExpressOrders", "OrderNoZi");
                        order.OrderNo = seriCode;
                        order.WarehouseId = wareId.Value;
                        order.CustomerCode = customer.CustomerCode;
                        order.DistrictId = districtId;
                        order.Address = address;
                        order.CompanyId = 10;
                        order.StatuId = (byte)TransnationalExpressOrderStatus.CustomerTranship;
                        order.PackageTypeId = calcTypeId;
                        order.CityName = warehouse.CityName;
                        order.DistrictName = warehouse.DistrictName;
                        order.ExpressNo = seriCode;
                        order.ReceiverName = customer.CustomerName;
                        order.Mobile = mobile;
                        order.CreatedOn = DateTime.Now;
                        order.CreatedById = User.UserId;
                        order.CreatedByName = this.User.NativeName;
                        order.StockOutOn = DateTime.Now;
                        order.StockOutById = this.User.UserId;
                        order.StockOutByName = this.User.NativeName;
                        order.ModifiedOn = DateTime.Now;
                        order.ModifiedById = this.User.UserId;
                        order.ModifiedByName = this.User.NativeName;
                        order.DeletionStateCode = (byte)DeletionStateCode.NoDeleted;
                        order.UniqueId = Guid.NewGuid();
                        order.IsQuavaTor = false;
                        order.PickUpTypeId = (byte)PickUpType.GalrenexToCustomerWarehouse;
                        order.RandomCode = "1";
                        order.Remark = "箱子超时认领出库";
                        entities.TransnationalExpressOrders.AddObject(order);

                        // Every box found, charged or not, gets one invoice link and one express
                        // order item.
                        foreach (long boxId in boxIdList)
                        {
                          

                            Invoices2Boxes invoices2Boxes = new Invoices2Boxes();
                            invoices2Boxes.UniqueId = Guid.NewGuid();
                            invoices2Boxes.InvoiceId = invoice.InvoiceId;
                            invoices2Boxes.BoxId = boxId;
                            entities.Invoices2Boxes.AddObject(invoices2Boxes);

                            TransnationalExpressOrderItem item = new TransnationalExpressOrderItem();
                            item.TransnationalId = order.TransnationalId;
                            item.BoxId = boxId;
                            item.DeletionStateCode = (byte)DeletionStateCode.NoDeleted;
                            item.UniqueId = Guid.NewGuid();
                            entities.TransnationalExpressOrderItems.AddObject(item);
                        }
                        // This single SaveChanges writes the box updates, reassignments, fee rows,
                        // invoice, order and order items. The finance item details below are
                        // written only when it reports that rows were saved.
                        if (entities.SaveChanges() > 0)
                        {
                            try
                            {

                                // The balance detail is read back by its serial number so that the
                                // stored ChargeId and CreatedOn are available for the item
                                // details.
                                BalanceDetail newBalanceDetail = entities.BalanceDetails.FirstOrDefault(p => p.SerialNo == balanceDetail.SerialNo);

                                // Each queued fee becomes one balance item detail under the
                                // charge, dated with the charge's creation time. A second
                                // SaveChanges then writes these rows.
                                if (tranBoxItemList.Count() > 0)
                                {
                                    foreach (TranBoxItem tranBoxItem in tranBoxItemList)
                                    {
                                        iFinanceService.CreateBalanceItemDetail(entities, newBalanceDetail.ChargeId, tranBoxItem.Credit, null, tranBoxItem.FeeItem, customer.DefaultCurrencyCode, tranBoxItem.FeeId, newBalanceDetail.CreatedOn);
                                    }
                                    entities.SaveChanges();
                                }

                            }
                            catch (Exception ex)
                            {
                                // A failure in this block is logged and not rethrown. The payment
                                // and box changes from the first save stay committed, and the user
                                // sees no error.
                                Instance.Fatal("后台财务扣费海外箱子费用成功，但纳入新版财务出错", ex);
                            }
                        }

                    }
                    else
                    {
                        throw new Exception("客户余额不足");
                    }

                }
            }
            catch (Exception ex)
            {
                // Only the exception message is shown here, while the other handlers pass the
                // whole exception to ShowException.
                msg.Show(ex.Message);
            }

        }

        /// <summary>
        /// Packs a fee's box serial number, amount, finance detail id and fee item into a
        /// TranBoxItem, for the post-save finance pass in btSave_Click.
        /// </summary>
        public TranBoxItem GetTranBoxItem(string box_serial_no, decimal credit, System.Guid fee_id, byte fee_item)
        {
            TranBoxItem info = new TranBoxItem();
            info.BoxSerialNo = box_serial_no;
            info.Credit = credit;
            info.FeeId = fee_id;
            info.FeeItem = fee_item;
            return info;
        }
    }
}
