/*
 * Lets staff confirm pickup of an outbound box by its pickup code, then charge the customer its
 * freight. Page_Load calls GetData when the query string has a BoxId. GetData shows the box and,
 * once the box is verified, calls Verify to fill the fee panel. Verify in turn calls BindCoupons
 * for the balance and coupon list. The verify button runs SaveData and the pay button runs
 * payment; both reload through GetData. Verify must run before BindCoupons, because it stores the
 * customer code in ViewState.
 */
#region

using System;
using System.Data.Entity;
using System.Linq;
using System.Web;
using System.Web.UI;
using Mellatec.Api.Domain;
using Mellatec.Basic.Contracts;
using Mellatec.Data.SqlClient;
using Mellatec.Finance.Contracts;
using Mellatec.Server.Services;
using Mellatec.Server.Services.Contracts;
using Mellatec.Utilities;
using Mellatec.Web.UI.Pages;
using Mellatec.Wms.Contracts;
using Exception = System.Exception;
using Kernel = Mellatec.Kernel;
// Api.Domain and the ERP model both hold a Customer; the one read from dbContext.Customers is the ERP model's.
using Customer = Mellatec.Data.SqlClient.Customer;

#endregion

namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class VerificationTransportBox : MemberPage
    {
        
        string customercode = "";
        private IStorageService _storageService = Mellatec.Kernel.GetService<IStorageService>();
        /// <summary>
        /// Fills the page only on the first request; on postbacks the controls keep their view
        /// state and the click handlers reload data themselves. Without a BoxId the page shows only
        /// its captions.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                if (!IsPostBack)
                {
                    this.ptTitle.Title = this.GetText("箱子认证");
                    this.btSave.Text = this.GetText("验证");
                    this.btnPay.Text = this.GetText("扣费");
                    if (Request.QueryString["BoxId"] != null)
                    {
                        GetData();
                    }
                    
                    
                }
            }
            catch (Exception ex)
            {
                // Exceptions from GetData arrive here already prefixed with its data-error
                // message.
                this.msg.ShowException(ex);
            }
        }

        /// <summary>
        /// Reads the box by the BoxId query value and picks which panel shows. A verified box gets
        /// its save button locked and the fee panel filled by Verify; an unverified one has the pay
        /// panel hidden. A missing or non-numeric BoxId, or no matching box, ends in the catch
        /// below.
        /// </summary>
        private void GetData()
        {
            try
            {
                var boxId = long.Parse(Request.QueryString["BoxId"]);
                // 获取数据库数据
                using (var dbContext = new ErpEntities())
                {
                    var destinationBox = dbContext.StockOutBoxes.FirstOrDefault(p => p.BoxId == boxId);
                    this.ltrCustomer.Text = destinationBox.CustomerCode;
                    this.litBoxSerialNo.Text = destinationBox.BoxSerialNo;
                    // SaveData sets VerificationById together with VerificationOn, so this branch
                    // matches exactly the boxes it has verified.
                    if (destinationBox.VerificationById != null)
                    {
                        this.btSave.Enabled = false;
                        this.btSave.Text = this.GetText("箱子已验证");
                        Verify(boxId);
                    }
                    else {
                        pay.Visible = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Rethrows with the data-error prefix plus the original message, so every caller
                // shows the same message shape.
                throw new Exception("数据错误" + ex.Message);
            }
        }
        
        /// <summary>
        /// Checks the typed pickup code against the box and, if it matches, records who verified it
        /// and when. Only boxes with DeletionStateCode 0 are accepted. Each failed check is thrown
        /// as a message and shown through msg by this method's own catch.
        /// </summary>
        private void SaveData()
        {
            try
            {
                // 防止重复提交
                this.AvoidRefresh();
                // 获取数据库数据
                using (var dbContext = new ErpEntities())
                {
                    var boxId = long.Parse(Request.QueryString["BoxId"]);
                    var box = dbContext.StockOutBoxes.FirstOrDefault(p => p.BoxId == boxId && p.DeletionStateCode == 0);
                    if (box == null)
                    {
                        throw new Exception("未找到箱子信息");
                    }

                    // A set VerificationOn means the box was already picked up; a second verify is
                    // refused so the first verifier and time stay.
                    if (box.VerificationOn.HasValue)
                    {
                        throw new Exception("该箱子已经提货，请勿再次提货");
                    }

                    if (this.txtVerificationCode.Text.Trim() == "")
                    {
                        throw new Exception("提货码不能为空");
                    }
                    // The match is an exact, case-sensitive comparison of the trimmed input with
                    // the stored code, which is not trimmed.
                    if (this.txtVerificationCode.Text.Trim() !=box.VerificationCode)
                    {
                        throw new Exception("提货码错误，请重新输入新的提货码");
                    }
                    box.VerificationById = this.User.UserId;
                    box.VerificationByName = this.User.NativeName;
                    box.VerificationOn = DateTime.Now;
                    // SaveChanges returns the number of rows written; on zero the page neither
                    // reloads nor shows a message.
                    var result = dbContext.SaveChanges();
                    if (result > 0)
                    {
                        // GetData now takes the verified branch, so the save button locks and the
                        // fee panel appears in the same response.
                        GetData();
                        this.msg.Show("箱子验证成功");
                    }
                }
            }
            catch (Exception ex)
            {
                this.msg.ShowException(ex);
            }
        }

        /// <summary>
        /// Fills the fee panel from two rows that share the box serial number. The row without a
        /// TargetWarehouseId (boxTran) supplies the abroad dimensions, the expected and charged
        /// fees, the payment state and the customer. The row with one (box) supplies the weight,
        /// the original dimensions, the cost, the CTW order and the customer code kept in
        /// ViewState. The serial is read from litBoxSerialNo, so GetData must set it first.
        /// </summary>
        private void Verify(long boxid)
        {
            using (var dbContext = new ErpEntities()) {
                string serialno = litBoxSerialNo.Text;
                var boxTran = dbContext.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == serialno && p.DeletionStateCode == 0 && p.TargetWarehouseId == null);
                var box = dbContext.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == serialno && p.DeletionStateCode == 0 && p.TargetWarehouseId != null);
                var customer = dbContext.Customers.FirstOrDefault(p => p.CustomerCode == boxTran.CustomerCode);
                // Null measurements display as 0 rather than as an empty literal.
                litWeight.Text = box.BoxWeight != null ? box.BoxWeight.ToString() : "0";
                litWidth.Text = box.BoxWidth != null ? box.BoxWidth.ToString() : "0";
                litHeight.Text = box.BoxHeight != null ? box.BoxHeight.ToString() : "0";
                litLength.Text = box.BoxLength != null ? box.BoxLength.ToString() : "0";
                litBoxCost.Text = box.BoxCost.ToString();

                litAbroadWidth.Text = boxTran.BoxWidth != null ? boxTran.BoxWidth.ToString() : "0";
                litAbroadHeight.Text = boxTran.BoxHeight != null ? boxTran.BoxHeight.ToString() : "0";
                litAbroadLength.Text = boxTran.BoxLength != null ? boxTran.BoxLength.ToString() : "0";

                litoldCN2TH.Text = boxTran.ShouldIncomeCN2THFreightAmount != null ? boxTran.ShouldIncomeCN2THFreightAmount.ToString() : "0";
                litoldTN2TH.Text = boxTran.ShouldIncomeTH2THFreightAmount != null ? boxTran.ShouldIncomeTH2THFreightAmount.ToString() : "0";

                // The editable international fee prefers the amount already charged and falls back
                // to the expected amount; when both are null the box keeps its previous text.
                if (boxTran.CN2THFreightAmount != null)
                {
                    this.txtCN2CN.Text = boxTran.CN2THFreightAmount.ToString();
                }
                else if (boxTran.ShouldIncomeCN2THFreightAmount != null)
                {
                    this.txtCN2CN.Text = boxTran.ShouldIncomeCN2THFreightAmount.ToString();
                }

                // Overseas freight and insurance have no expected-amount fallback and start at 0
                // when nothing has been charged.
                if (boxTran.TH2THFreightAmount != null)
                {
                    this.txtTH2TH.Text = boxTran.TH2THFreightAmount.ToString();
                }
                else
                {
                    this.txtTH2TH.Text = "0";
                }

                if (boxTran.InsuranceAmount != null)
                {
                    this.txtInsurance.Text = boxTran.InsuranceAmount.ToString();
                }
                else
                {
                    this.txtInsurance.Text = "0";
                }
                  
                
                litCtwOrder.Text = box.CTWOrderNo;
                // payment reads the box id from the query string, not from this field.
                hfBoxid.Value =boxid.ToString();
                //获取当前客户号
                this.ViewState["CustomerCode"] = box.CustomerCode;

                
                      
                    string currencycode = string.Empty;

                  // Fees on this panel are labelled with the customer's default currency, and
                  // payment stores the same text as the box's freight currency.
                  currencycode = customer.DefaultCurrencyCode;

                                litCurrencyCode.Text = currencycode;
                    
               
                //把运费折算为客户对应货币
                IBasicService BServices = Kernel.GetService<IBasicService>();
                //根据客户代码（Id），前端站ID）获得的汇率数据
                ExchangeRate exchangeRate = BServices.GetExchangeRate(customer.CustomerId, customer.FrontWebsiteId);
                decimal rate = exchangeRate.CustomerRate;
                // Overwrites the raw cost set above with the cost in the customer's currency, e.g.
                // a BoxCost of 100 at CustomerRate 5 shows 20. btnPay_Click reads this figure back
                // as boxcost. A zero rate throws DivideByZeroException, which GetData rewraps.
                litBoxCost.Text = box.BoxCost.HasValue ? (box.BoxCost.Value / rate).ToString() : "0";
                //优惠劵数据
                BindCoupons(0);
                pay.Visible = true;
                // The pay button locks when the boxTran row already has a payment time.
                if (boxTran.PayFreightOn != null)
                {
                    this.btnPay.Text = GetText("箱子已扣费");
                    this.btnPay.Enabled = false;
                }
                else
                {
                    this.btnPay.Text = GetText("扣费");
                    this.btnPay.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Shows the customer's balance and one page of coupons. The customer code comes from
        /// ViewState, which only Verify writes; if Verify has not run, ToString on the null entry
        /// throws.
        /// </summary>
        public void BindCoupons(int pageIndex)
        {
            var Code = this.ViewState["CustomerCode"].ToString();
            using (var dbContext = new Db(true))
            {
                var customer = dbContext.Customers.FirstOrDefault(p => p.CustomerCode == Code);
                var details = dbContext.BalanceDetails.Where(p => p.CustomerId == customer.CustomerId);
                // The balance is total Income minus total Pay over all detail rows, e.g. incomes
                // of 500 and 200 with a pay of 300 give 400; with no rows it shows 0.
                if (details.Count() > 0)
                {
                    //有记录获取客户当前余额
                    labBalance.Text = (details.Sum(p => p.Income) - details.Sum(p => p.Pay)).ToString();
                }
                else
                    labBalance.Text = "0";
                long total = 0;
                ICouponService couponService = Mellatec.Kernel.GetService<ICouponService>();
                // GetCoupons returns the requested page and reports the full count through total,
                // which drives the pager. Converting total to int throws OverflowException above
                // int.MaxValue.
                var list = couponService.GetCoupons(dbContext, customer.CustomerId, null, null, this.User.Language, Pager1.PageSize, pageIndex, out total);
                this.rptCounpe.DataSource = list;
                this.rptCounpe.DataBind();
                this.Pager1.TotalRecords = int.Parse(total.ToString());
            }
        }

        /// <summary>
        /// Runs the pickup-code check and save; any error is shown through msg.
        /// </summary>
        protected void btSave_Click(object sender, EventArgs e)
        {
            try
            {
                this.SaveData();
            }
            catch (Exception ex)
            {
                this.msg.ShowException(ex);
            }
        }

        /// <summary>
        /// Rebinds at the pager's new index, which also recalculates the balance.
        /// </summary>
        protected void Pager1_PageIndex_Changed(object sender, EventArgs e)
        {
            this.BindCoupons(this.Pager1.PageIndex);
        }

        /// <summary>
        /// decimal.Parse throws FormatException on text that is not a number, and this handler does
        /// not catch it.
        /// </summary>
        protected void txtCN2CN_TextChanged(object sender, EventArgs e)
        {
            decimal CN2TH = decimal.Parse(txtCN2CN.Text);
            decimal TH2TH = decimal.Parse(txtTH2TH.Text);
            decimal CUBE = decimal.Parse(txtInsurance.Text);

        }

        /// <summary>
        /// Collects the charge from the page and passes it to payment. The three fee boxes are
        /// required and must parse as decimals; an empty one stops the charge with a message naming
        /// the box serial. The box cost cannot be edited here: it is the converted figure Verify
        /// wrote to litBoxCost, or 0 when that literal is empty.
        /// </summary>
        protected void btnPay_Click(object sender, EventArgs e)
        {
            try
            {
                this.AvoidRefresh();
                var boxid = Request.QueryString["BoxId"];
                var boxSerialNo = litBoxSerialNo.Text;
                decimal cn2th = 0;
                
                decimal th2th = 0;
              
                decimal insurance = 0;
                
                decimal boxcost = 0;

                #region 费用验证


                if (!string.IsNullOrEmpty(txtCN2CN.Text.Trim()))
                {
                    cn2th = decimal.Parse(txtCN2CN.Text.Trim());
                }
                else
                    throw new Exception(string.Format("箱子号：{0}，国际运费不能为空", boxSerialNo));
                if (!string.IsNullOrEmpty(txtTH2TH.Text.Trim()))
                {
                    th2th = decimal.Parse(txtTH2TH.Text.Trim());

                }
                else
                    throw new Exception(string.Format("箱子号：{0}，海外运费不能为空", boxSerialNo));
                if (!string.IsNullOrEmpty(txtInsurance.Text.Trim()))
                {
                    insurance = decimal.Parse(txtInsurance.Text.Trim());
                }
                else
                    throw new Exception(string.Format("箱子号：{0}，保险费不能为空", boxSerialNo));

                boxcost = string.IsNullOrEmpty(litBoxCost.Text) ? decimal.Zero : decimal.Parse(litBoxCost.Text);
                string currencycode = litCurrencyCode.Text.Trim();
                

                #endregion
            
                // The coupon number comes from a hidden field and is passed on as is, even when
                // empty.
                string couponNo = hfCouponNo.Value;
                
                payment(boxid, cn2th, th2th, insurance, boxcost,  couponNo);
            }
            catch (Exception ex)
            {
                // Reloading before the message restores the panels. payment catches its own
                // errors, so this path handles input and parsing failures.
                GetData();
                this.msg.ShowException(ex);
            }
        }

        /// <summary>
        /// Charges the box's freight as one unit of work. It validates the box and writes the fee
        /// amounts, currency and payer stamp onto it. PayInterFreight then records the charge on
        /// the same dbContext, and a single SaveChanges commits everything. An exception before
        /// that call leaves nothing saved, because the context is disposed without saving. Errors
        /// are shown through msg, and the page is always reloaded afterwards.
        /// </summary>
        private void payment(string boxid, decimal cn2th, decimal th2th, decimal insurance,  decimal boxcost, string couponNo)
        {
            using (var dbContext = new ErpEntities())
            {
                try
                {
                    long boxId = 0;
                    if(string.IsNullOrEmpty(boxid))
                    {
                        throw new Exception("没有找到单个箱子的信息");
                    }
                    boxId = Convert.ToInt32(boxid);
                    StockOutBox outbox = dbContext.StockOutBoxes.Where(p => p.BoxId == boxId).FirstOrDefault();                
                    if (outbox == null)
                    {
                        throw new Exception("没有找到箱子信息，请重新检索");
                    }
                    // The checks run in this order: not yet charged, pickup code verified,
                    // customer code present, customer found. The first one that fails becomes the
                    // shown message.
                    if (outbox.PayFreightOn != null)
                        throw new Exception("箱子已扣费，请勿重复扣费");
                    if(outbox.VerificationOn==null)
                    {
                        throw new Exception("箱子还未验证提货码，不能扣费");
                    }

                   // 符合条件的箱子进行扣费
                     
                        if (string.IsNullOrEmpty(outbox.CustomerCode))
                            throw new Exception("无主箱子，不能扣费");
                        Customer customer = dbContext.Customers.FirstOrDefault(p => p.CustomerCode == outbox.CustomerCode);
                        if (customer == null)
                            throw new Exception(string.Format("未找到客户信息，客户代号：{0},请联系管理人员", outbox.CustomerCode));

                            outbox.CN2THFreightAmount = cn2th;                            
                            outbox.TH2THFreightAmount = th2th;
                            outbox.InsuranceAmount = insurance;
                            // The currency text is the customer's default currency, written to the
                            // literal by Verify.
                            outbox.FreightCurrencyCode = litCurrencyCode.Text.Trim();
                            outbox.PayFreightById = MellatecContext.Current.User.UserId;
                            outbox.PayFreightByName = MellatecContext.Current.User.NativeName;
                            outbox.PayFreightOn = DateTime.Now;                       
                            IBasicService Abasic = Kernel.GetService<IBasicService>();
                            // The rate is looked up again here and passed together with the box
                            // cost that was already converted with it.
                            var exchangeRate = Abasic.GetExchangeRate(customer.CustomerId, customer.FrontWebsiteId);
                            decimal rate = exchangeRate.CustomerRate;
                            IPayService payService = Kernel.GetService<IPayService>();
                            // PayInterFreight receives the open dbContext, so whatever it tracks
                            // there is committed by the SaveChanges below along with the box
                            // fields.
                            payService.PayInterFreight(dbContext, customer.FrontWebsiteId, customer.CustomerId, customer.CustomerCode, customer.CustomerName,cn2th, th2th, boxcost, insurance, outbox.FreightCurrencyCode, rate, couponNo, outbox.BoxSerialNo, base.User.Language);

                
                    // A count of zero means nothing was written, and it is reported as a failed
                    // charge.
                    var res = dbContext.SaveChanges();
                    if (res > 0)
                    {
                        this.msg.Show("扣费成功！");                   
                    }
                    else
                        this.msg.Show("扣费失败！");

                }
                catch (Exception ex)
                {
                    this.msg.ShowException(ex);
                }
                // Runs after success and failure alike, so the panel always shows the box as it is
                // now stored.
                GetData();
            }
        }
    }
}
