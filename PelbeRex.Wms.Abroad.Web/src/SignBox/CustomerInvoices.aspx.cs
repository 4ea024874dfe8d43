/*
 * Shows and charges the freight and fees for a batch of overseas outbound boxes that belong to one
 * customer. On first load, BindData picks the boxes from an id list or from a customer code. It
 * stops the batch if any box is under audit or already charged, finds the customer rate, and fills
 * the per-box repeater rows and the hidden totals. On postback, btSave_Click reads those rows and
 * totals back, marks each box as paid, creates or updates a finance detail per fee, adds an
 * invoice, charges the customer through the pay service and saves. After a successful save it
 * links the charge to the fee details, rebinds or redirects, and publishes the queued fee messages
 * as JSON.
 */
using Loda.Framework.Rabbit;
using PelbeRex.Wms.Core.Domain;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Linq.Expressions;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Mellatec;
using Mellatec.Api;
using Mellatec.Api.Domain;
using Mellatec.Api.Eto;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services.Contracts;
using Mellatec.Trace.ServerSide;
using Mellatec.Web.UI.Pages;
using Mellatec.Basic.Contracts;
using Mellatec.Finance.Contracts;
using Customer = Mellatec.Data.SqlClient.Customer;
using StockInOrder = Mellatec.Data.SqlClient.StockInOrder;

namespace PelbeRex.Wms.Abroad.Web.SignBox
{
	/// <summary>
	/// Nothing carries between BindData and the save click except the repeater rows and hidden
	/// fields restored from the posted page. Rate is a plain property that BindData sets again on
	/// every bind.
	/// </summary>
	public class CustomerInvoices : MemberPage
	{
		protected Mellatec.Web.UI.WebControls.PageTitle ptTitle;
		protected Mellatec.Web.UI.WebControls.MessageBox msg;
		protected Repeater rptList;
		protected HiddenField hfWarehouseId;
		protected HiddenField hfIsNewCustomer;
		protected HiddenField hfInterFreight;
		protected Literal litCustomerName;
		protected Literal litCustomerCode;
		/// <summary>
		/// Each total has a Label for display and a HiddenField copy. btSave_Click reads only the
		/// hidden copies, so both must be set together.
		/// </summary>
		protected Label labTotalCN2THAmount;
		protected HiddenField hfTotalCN2THAmount;
		protected Literal litTotalCn2ThAmount;
		protected Label labTotalTH2THAmount;
		protected HiddenField hfTotalTH2THAmount;
		protected Label labTotalBoxCost;
		protected HiddenField hfTotalBoxCost;
		protected Label labTotalfreightAmount;
		protected HiddenField hfTotalfreightAmount;
		protected Label labTotalGoodAmount;
		protected HiddenField hfTotalGoodAmount;
		protected Label labTotalCnFrokliftFee;
		protected HiddenField hfTotalCnFrokliftFee;
		protected Label labTotalKhFrokliftFee;
		protected HiddenField hfTotalKhFrokliftFee;
		protected Label labTotalAmount;
		protected HiddenField hfTotalAmount;
		protected Literal litCurrencyCode;
		protected HiddenField hfCurrencyCode;
		protected TextBox txtRemark;
		protected Button btSave;

		public string ids = "";
		/// <summary>
		/// Supplies the customer exchange rate: as a fallback in BindData, and always in
		/// btSave_Click.
		/// </summary>
		private IBasicService basicService = Kernel.GetService<IBasicService>();

		public CustomerInvoices()
		{
		}

		protected void Page_Load(object sender, System.EventArgs e)
		{
			try
			{
				this.ptTitle.Title = this.GetText("箱子扣费");
				// Every request checks right 6, and the save button is enabled only for users who
				// hold it.
				this.CheckRight(6);
				this.btSave.Enabled = base.User.HasRight(6);
				// Data is bound only on the first load. On postback, btSave_Click works from the
				// controls the page posted back.
				if (!base.IsPostBack)
				{
					// Rate is cleared so that BindData works it out again from the customer.
					this.Rate = null;
					this.BindData();
					// Passes the InterFreight app setting to the page through a hidden field. The
					// server code here never reads it back.
					this.hfInterFreight.Value = ConfigurationManager.AppSettings["InterFreight"].ToString();
				}
			}
			catch (System.Exception ex)
			{
				// Any failure on load, including a failed right check, is shown in the message box
				// instead of breaking the page.
				this.msg.ShowException(ex);
			}
		}

		/// <summary>
		/// Divisor for box cost, box freight and goods payment. BindData must set it before
		/// rptList.DataBind, because rptList_ItemDataBound reads Rate.Value for each row.
		/// </summary>
		public decimal? Rate { get; set; }

		/// <summary>
		/// Query ids take precedence over customercode. With neither, BindData throws, and the
		/// catch below shows the error in the message box.
		/// </summary>
		private void BindData()
		{
			try
			{
				List<long> boxIds = new List<long>();
				if (!System.String.IsNullOrEmpty(base.Request.QueryString["ids"]))
				{
					boxIds = this.GetBoxes(base.Request.QueryString["ids"]);
				}
				string customerCode = System.String.Empty;
				if (!System.String.IsNullOrEmpty(base.Request.QueryString["customercode"]))
				{
					customerCode = base.Request.QueryString["customercode"];
				}
				if (boxIds.Count<long>() == 0 && System.String.IsNullOrEmpty(customerCode))
				{
					throw new System.Exception("请选择要扣费的箱子");
				}
				using (ErpEntities erpEntities = new ErpEntities())
				{
					List<TransportBox> boxes = new List<TransportBox>();
					// Id mode takes every non-deleted box in the list, whatever its status or
					// charge state. Each box is joined to its customer to get the default currency
					// code.
					if (boxIds.Count<long>() > 0)
					{
						boxes = (from s in erpEntities.StockOutBoxes
						join b in erpEntities.Customers on s.CustomerCode equals b.CustomerCode
						where s.DeletionStateCode == 0 && boxIds.Contains(s.BoxId)
						orderby s.CreatedOn
						select new TransportBox
						{
							// Nullable amounts become 0, so the later sums and .Value reads never
							// meet a null.
							BoxId = s.BoxId,
							Serail = s.BoxSerialNo,
							CustomerCode = s.CustomerCode,
							BoxCost = (s.BoxCost.HasValue ? s.BoxCost.Value : 0m),
							BoxFreight = (s.BoxFreight.HasValue ? s.BoxFreight.Value : 0m),
							BoxGoodPayment = (s.BoxGoodPayment.HasValue ? s.BoxGoodPayment.Value : 0m),
							CTWOrderNo = s.CTWOrderNo,
							AbroadWeight = (s.AbroadBoxWeight.HasValue ? s.AbroadBoxWeight.Value : 0m),
							AbroadVolume = (s.AbroadBoxVolume.HasValue ? s.AbroadBoxVolume.Value : 0m),
							ShouldIncomeCN2THFreightAmount = (s.ShouldIncomeCN2THFreightAmount.HasValue ? s.ShouldIncomeCN2THFreightAmount.Value : 0m),
							ShouldIncomeTH2THFreightAmount = (s.ShouldIncomeTH2THFreightAmount.HasValue ? s.ShouldIncomeTH2THFreightAmount.Value : 0m),
							InsuranceAmount = (s.InsuranceAmount.HasValue ? s.InsuranceAmount.Value : 0m),
							BoxCostCurrencyCode = b.DefaultCurrencyCode,
							WarehouseId = s.WarehouseId,
							CN2THFreightAmount = (s.CN2THFreightAmount.HasValue ? s.CN2THFreightAmount.Value : 0m),
							TH2THFreightAmount = (s.TH2THFreightAmount.HasValue ? s.TH2THFreightAmount.Value : 0m),
							CnForkliftFee = (s.CNForkliftFee.HasValue ? s.CNForkliftFee.Value : 0m),
							KhForkliftFee = (s.KHForkliftFee.HasValue ? s.KHForkliftFee.Value : 0m)
						}).ToList<TransportBox>();
					}
					else if (!System.String.IsNullOrEmpty(customerCode))
					{
						// Customer mode takes that customer's boxes that meet all of these: status
						// 10, freight owed, no target warehouse, a receivable CN2TH amount set, no
						// charge date, and created within the last two months before now.
						DateTime deadlinedate = System.DateTime.Now.AddMonths(-2);
						boxes = (from s in erpEntities.StockOutBoxes
						join b in erpEntities.Customers on s.CustomerCode equals b.CustomerCode
						where s.CustomerCode == customerCode && s.InStockStatusId == 10 && s.IsNeedPayFreight == true && !s.TargetWarehouseId.HasValue && s.ShouldIncomeCN2THFreightAmount.HasValue && !s.PayFreightOn.HasValue && s.CreatedOn >= deadlinedate
						orderby s.CreatedOn
						select new TransportBox
						{
							BoxId = s.BoxId,
							Serail = s.BoxSerialNo,
							CustomerCode = s.CustomerCode,
							BoxCost = (s.BoxCost.HasValue ? s.BoxCost.Value : 0m),
							BoxFreight = (s.BoxFreight.HasValue ? s.BoxFreight.Value : 0m),
							BoxGoodPayment = (s.BoxGoodPayment.HasValue ? s.BoxGoodPayment.Value : 0m),
							CTWOrderNo = s.CTWOrderNo,
							AbroadWeight = (s.AbroadBoxWeight.HasValue ? s.AbroadBoxWeight.Value : 0m),
							AbroadVolume = (s.AbroadBoxVolume.HasValue ? s.AbroadBoxVolume.Value : 0m),
							ShouldIncomeCN2THFreightAmount = (s.ShouldIncomeCN2THFreightAmount.HasValue ? s.ShouldIncomeCN2THFreightAmount.Value : 0m),
							ShouldIncomeTH2THFreightAmount = (s.ShouldIncomeTH2THFreightAmount.HasValue ? s.ShouldIncomeTH2THFreightAmount.Value : 0m),
							InsuranceAmount = (s.InsuranceAmount.HasValue ? s.InsuranceAmount.Value : 0m),
							BoxCostCurrencyCode = b.DefaultCurrencyCode,
							WarehouseId = s.WarehouseId,
							CN2THFreightAmount = (s.CN2THFreightAmount.HasValue ? s.CN2THFreightAmount.Value : 0m),
							TH2THFreightAmount = (s.TH2THFreightAmount.HasValue ? s.TH2THFreightAmount.Value : 0m),
							CnForkliftFee = (s.CNForkliftFee.HasValue ? s.CNForkliftFee.Value : 0m),
							KhForkliftFee = (s.KHForkliftFee.HasValue ? s.KHForkliftFee.Value : 0m)
						}).ToList<TransportBox>();
					}
					if (boxes.Count<TransportBox>() > 0)
					{
						// A single serial of the batch with a TypeId 1 setting whose audit status
						// is 1 or 5 blocks the whole batch and hides the save button.
						List<string> boxNoes = boxes.Select((TransportBox p) => p.Serail).ToList<string>();
						SerialBasicInfoSetting serialBasicInfoSetting = erpEntities.SerialBasicInfoSettings.FirstOrDefault((SerialBasicInfoSetting p) => boxNoes.Contains(p.SerialNo) && p.TypeId == 1 && (p.AuditStatuId == 1 || p.AuditStatuId == 5));
						if (serialBasicInfoSetting != null)
						{
							this.btSave.Visible = false;
							throw new System.Exception("当前这批中有未完成审核的箱子，请联系仓库经理解决审核");
						}
						// If any box already holds a charged CN2TH amount, the page shows the
						// charged total and hides the save button. The rows are still listed.
						if (boxes.Sum((TransportBox p) => p.CN2THFreightAmount.Value) > 0m)
						{
							this.litTotalCn2ThAmount.Text = "(已收国际运费：" + boxes.Sum((TransportBox p) => p.CN2THFreightAmount.Value).ToString() + ")";
							this.btSave.Visible = false;
						}
						// Only the first box, the oldest by CreatedOn, supplies the warehouse and
						// the customer for the whole page.
						TransportBox box = boxes.FirstOrDefault<TransportBox>();
						this.hfWarehouseId.Value = box.WarehouseId.ToString();
						Customer customer = erpEntities.Customers.FirstOrDefault((Customer p) => p.CustomerCode == box.CustomerCode);
						if (customer != null)
						{
							this.litCustomerName.Text = customer.CustomerName;
							this.litCustomerCode.Text = customer.CustomerCode;
							this.litCurrencyCode.Text = customer.DefaultCurrencyCode;
							this.hfCurrencyCode.Value = customer.DefaultCurrencyCode;
						}
						// hfIsNewCustomer is "1" only when no non-deleted box of this customer has
						// ever been charged.
						StockOutBox stockOutBox = erpEntities.StockOutBoxes.FirstOrDefault((StockOutBox p) => p.CustomerCode == box.CustomerCode && p.PayFreightOn.HasValue && p.DeletionStateCode == 0);
						if (stockOutBox != null)
						{
							this.hfIsNewCustomer.Value = "0";
						}
						else
						{
							this.hfIsNewCustomer.Value = "1";
						}
						// The customer's SettlementRate wins. Only when it is null does the page
						// fall back to the exchange-rate service, and it throws if no rate comes
						// back.
						this.Rate = customer.SettlementRate;
						if (!this.Rate.HasValue)
						{
							Mellatec.Api.Domain.ExchangeRate exchangeRate = this.basicService.GetExchangeRate(new long?(customer.CustomerId), customer.FrontWebsiteId);
							this.Rate = new decimal?(exchangeRate.CustomerRate);
						}
						if (!this.Rate.HasValue)
						{
							throw new Exception("未找到对应的汇率");
						}

						// The CN2TH, TH2TH and forklift totals are summed as stored. Box cost, box
						// freight and goods payment are first divided by Rate. For example, a box
						// cost of 700 with Rate 7 gives 100, which is then passed through
						// UnitPrice with the customer's currency.
						decimal totalCN2THAmount = boxes.Sum((TransportBox p) => AmountCurrencyConvert.UnitPrice(p.ShouldIncomeCN2THFreightAmount.Value, customer.DefaultCurrencyCode));
						decimal totalTH2THAmount = boxes.Sum((TransportBox p) => AmountCurrencyConvert.UnitPrice(p.ShouldIncomeTH2THFreightAmount.Value, customer.DefaultCurrencyCode));
						decimal boxCost = boxes.Sum((TransportBox p) => AmountCurrencyConvert.UnitPrice(p.BoxCost.Value / this.Rate.Value, customer.DefaultCurrencyCode));
						decimal boxFreight = boxes.Sum((TransportBox p) => AmountCurrencyConvert.UnitPrice(p.BoxFreight.Value / this.Rate.Value, customer.DefaultCurrencyCode));
						decimal boxGoodPayment = boxes.Sum((TransportBox p) => AmountCurrencyConvert.UnitPrice(p.BoxGoodPayment.Value / this.Rate.Value, customer.DefaultCurrencyCode));
						decimal cnForkliftFee = boxes.Sum((TransportBox p) => AmountCurrencyConvert.UnitPrice(p.CnForkliftFee.Value, customer.DefaultCurrencyCode));
						decimal khForkliftFee = boxes.Sum((TransportBox p) => AmountCurrencyConvert.UnitPrice(p.KhForkliftFee.Value, customer.DefaultCurrencyCode));
						
						// A total that is zero or below is shown and stored as "0". The forklift
						// totals are written exactly as computed.
						this.labTotalCN2THAmount.Text = ((totalCN2THAmount > 0m) ? totalCN2THAmount.ToString() : "0");
						this.labTotalBoxCost.Text = ((boxCost > 0m) ? boxCost.ToString() : "0");
						this.labTotalfreightAmount.Text = ((boxFreight > 0m) ? boxFreight.ToString() : "0");
						this.labTotalGoodAmount.Text = ((boxGoodPayment > 0m) ? boxGoodPayment.ToString() : "0");
						this.labTotalTH2THAmount.Text = ((totalTH2THAmount > 0m) ? totalTH2THAmount.ToString() : "0");
						this.labTotalCnFrokliftFee.Text = cnForkliftFee.ToString();
						this.hfTotalCnFrokliftFee.Value = cnForkliftFee.ToString();
						this.labTotalKhFrokliftFee.Text = khForkliftFee.ToString();
						this.hfTotalKhFrokliftFee.Value = khForkliftFee.ToString();
						this.hfTotalCN2THAmount.Value = ((totalCN2THAmount > 0m) ? totalCN2THAmount.ToString() : "0");
						this.hfTotalBoxCost.Value = ((boxCost > 0m) ? boxCost.ToString() : "0");
						this.hfTotalfreightAmount.Value = ((boxFreight > 0m) ? boxFreight.ToString() : "0");
						this.hfTotalGoodAmount.Value = ((boxGoodPayment > 0m) ? boxGoodPayment.ToString() : "0");
						this.hfTotalTH2THAmount.Value = ((totalTH2THAmount > 0m) ? totalTH2THAmount.ToString() : "0");
						// Binding runs rptList_ItemDataBound for each box. This fills the row
						// controls that btSave_Click later parses.
						this.rptList.DataSource = boxes;
						this.rptList.DataBind();
					}
					else
					{
						// Reached when the ids or the customer filter match no box.
						this.msg.Show("请到海外出库页面选择箱子");
					}
				}
			}
			catch (System.Exception ex)
			{
				this.msg.ShowException(ex);
			}
		}

		/// <summary>
		/// Expects a comma-separated id list that ends in a comma, the same form btSave_Click
		/// builds for its redirect. The last comma is removed before splitting. For example,
		/// "12,34," becomes "12,34" and then [12, 34]. Each piece goes through long.Parse, so a
		/// non-numeric piece throws, and BindData shows that error.
		/// </summary>
		private List<long> GetBoxes(string boxIds)
		{
			if (boxIds != null)
			{
				boxIds = boxIds.Remove(boxIds.LastIndexOf(","), 1);
			}
			List<string> list = Enumerable.ToList<string>(boxIds.Split(new char[]
			{
				','
			}));
			List<long> ids = new List<long>();
			list.ForEach(delegate(string o)
			{
				ids.Add(long.Parse(o));
			});
			return ids;
		}

		/// <summary>
		/// Charges every box row posted back in the repeater and writes the box stamps, fee
		/// details, invoice, box links, operation records and the customer charge in one
		/// SaveChanges. Fee linking and message publishing happen only after that save succeeds.
		/// </summary>
		protected void btSave_Click(object sender, System.EventArgs e)
		{
			try
			{
				// One timestamp is shared by the invoice, the box stamps, the fee details and the
				// operation records, so they all carry the same time.
				System.DateTime currentOptionDate = System.DateTime.Now;
				IFinanceAmountsServices financeAmountsServices = Kernel.GetService<IFinanceAmountsServices>();
				using (ErpEntities erpEntities = new ErpEntities())
				{
					// The invoice takes its warehouse, customer and currency from values BindData
					// put on the page. Its TotalFreightAmount comes from the posted hfTotalAmount.
					Invoice entity = new Invoice
					{
						InvoiceId = System.Guid.NewGuid(),
						InvoiceNo = DB.GetSequenceNo<string>("Invoices", "InvoiceNo"),
						WarehouseId = System.Int32.Parse(this.hfWarehouseId.Value),
						CustomerCode = this.litCustomerCode.Text.Trim(),
						CurrencyCode = this.litCurrencyCode.Text.Trim(),
						CreatedOn = currentOptionDate,
						CreatedByName = base.User.NativeName,
						CreatedById = User.UserId,
						ModifiedOn = currentOptionDate,
						ModifiedByName = base.User.NativeName,
						ModifiedById = User.UserId,
						DeletionStateCode = 0,
						UniqueId = System.Guid.NewGuid(),
						TotalFreightAmount = AmountCurrencyConvert.UnitPrice(System.Convert.ToDecimal(this.hfTotalAmount.Value), this.litCurrencyCode.Text.Trim()),
						Remark = this.txtRemark.Text.Trim()
					};
					// The invoice is only tracked here. If an exception is thrown in the loop
					// below, the method leaves without calling SaveChanges, so the changes tracked
					// in this context are not saved.
					erpEntities.Invoices.AddObject(entity);
					// feeItemList holds one entry per box and fee code, to be linked to the
					// balance charge after saving. FeeItemsList holds the fee messages to publish.
					List<TranBoxItem> feeItemList = new List<TranBoxItem>();
					string boxSerialNo = System.String.Empty;
					decimal sumCN2THFreight = 0m;
					decimal sumTH2THFreight = 0m;
					decimal sumBoxCost = 0m;
					decimal sumBoxFreight = 0m;
					decimal sumBoxGoodPayment = 0m;
					decimal sumCnForkliftFee = 0m;
					decimal sumKhForkliftFee = 0m;
					string customerOrderNo = System.String.Empty;
					// Collects the ids with a trailing comma after each one, which is the format
					// GetBoxes expects when the redirect reloads the page.
					string boxIds = System.String.Empty;
					List<PSIFeeItemsEto> FeeItemsList = new List<PSIFeeItemsEto>();
					foreach (System.Web.UI.WebControls.RepeaterItem repeaterItem in this.rptList.Items)
					{
						System.Web.UI.WebControls.HiddenField hiddenField = (System.Web.UI.WebControls.HiddenField)repeaterItem.FindControl("hfBoxid");
						HtmlInputText htmlInputText = (HtmlInputText)repeaterItem.FindControl("txtCN2TH");
						HtmlInputText htmlInputText2 = (HtmlInputText)repeaterItem.FindControl("txtTH2TH");
						System.Web.UI.WebControls.Literal literal = (System.Web.UI.WebControls.Literal)repeaterItem.FindControl("litBoxCost");
						System.Web.UI.WebControls.Literal literal2 = (System.Web.UI.WebControls.Literal)repeaterItem.FindControl("litBoxFreight");
						System.Web.UI.WebControls.Literal literal3 = (System.Web.UI.WebControls.Literal)repeaterItem.FindControl("litBoxGoodAmount");
						HtmlInputText htmlInputText3 = (HtmlInputText)repeaterItem.FindControl("txtForkliftFee");
						System.Web.UI.WebControls.Literal literal4 = (System.Web.UI.WebControls.Literal)repeaterItem.FindControl("litCnForkliftFee");
						// The read-only amounts are parsed from the literals rptList_ItemDataBound
						// wrote, which are already divided by Rate. The KH forklift fee comes from
						// the editable input.
						decimal boxCostAmount = decimal.Parse(literal.Text.Trim());
						decimal boxFreightAmount = decimal.Parse(literal2.Text.Trim());
						decimal boxGoodAmount = decimal.Parse(literal3.Text.Trim());
						decimal boxCNFLFee = decimal.Parse(literal4.Text.Trim());
						decimal boxKHFLFee = decimal.Parse(htmlInputText3.Value.Trim());
						long boxid = System.Int64.Parse(hiddenField.Value);
						// A row whose box is no longer found is skipped without error.
						StockOutBox box = erpEntities.StockOutBoxes.FirstOrDefault((StockOutBox p) => p.BoxId == boxid);
						if (box != null)
						{
							if (System.String.IsNullOrEmpty(boxSerialNo))
							{
								boxSerialNo = box.BoxSerialNo;
							}
							// These checks run again at save time because the page may be stale.
							// Either failure aborts the whole batch before anything is saved.
							if (box.PayFreightOn.HasValue)
							{
								throw new System.Exception(System.String.Format("箱子：{0}已经扣费，请勿重复扣费", box.BoxSerialNo));
							}
							if (box.InStockStatusId == 5)
							{
								throw new System.Exception(System.String.Format("箱子：{0}未签收不能扣费", box.BoxSerialNo));
							}
							box.PayFreightOn = new System.DateTime?(currentOptionDate);
							box.PayFreightById = new long?(User.UserId);
							box.PayFreightByName = base.User.NativeName;
							// CN2TH comes from the editable input and must be above 0, otherwise
							// the batch fails. This also makes the CN2TH branch below always run.
							box.CN2THFreightAmount = new decimal?(AmountCurrencyConvert.UnitPrice(decimal.Parse(htmlInputText.Value), entity.CurrencyCode));
							if (box.CN2THFreightAmount <= 0m)
							{
								throw new System.Exception(System.String.Format("箱子：{0}国际运费不能小于等于0", box.BoxSerialNo));
							}
							box.TH2THFreightAmount = new decimal?(AmountCurrencyConvert.UnitPrice(decimal.Parse(htmlInputText2.Value), entity.CurrencyCode));
							// The matching record with the same serial and a target warehouse set
							// is required, because the stock-in order and customer order number
							// are looked up through its BoxId.
							StockOutBox chinaBox = erpEntities.StockOutBoxes.FirstOrDefault((StockOutBox p) => p.BoxSerialNo == box.BoxSerialNo && p.TargetWarehouseId.HasValue && p.DeletionStateCode == 0);
							if (chinaBox == null)
							{
								throw new Exception(System.String.Format("箱子号：{0} 未找到大陆箱子信息", box.BoxSerialNo));
							}
							string customerOrderNo2 = string.Empty;
							// customerOrderNo2 goes to this box's fee details. customerOrderNo
							// keeps only the first order number found in the batch.
							StockInOrder stockInOrder = erpEntities.StockInOrders.FirstOrDefault((StockInOrder p) => p.BoxId == chinaBox.BoxId && !string.IsNullOrEmpty(p.CustomerOrderNo));
							if (stockInOrder != null)
							{
								customerOrderNo2 = stockInOrder.CustomerOrderNo;
								if (string.IsNullOrEmpty(customerOrderNo))
								{
									customerOrderNo = stockInOrder.CustomerOrderNo;
								}
							}
							boxIds += box.BoxId.ToString() + ",";
							Invoices2Boxes entity2 = new Invoices2Boxes
							{
								UniqueId = System.Guid.NewGuid(),
								InvoiceId = entity.InvoiceId,
								BoxId = boxid
							};
							erpEntities.Invoices2Boxes.AddObject(entity2);
							// Each fee type follows the same pattern. Look for an existing finance
							// detail for this serial and fee code. If one exists, overwrite its
							// Credit and reuse its ID; otherwise create one through the finance
							// service. Then queue a TranBoxItem with that ID. The codes used are 9
							// for CN2TH, 12 for TH2TH, 16 for box cost, 2 for box freight, 1 for
							// goods payment, 30 for CN forklift and 31 for KH forklift.
							if (box.CN2THFreightAmount > 0m)
							{
								System.Guid? feeId = null;
								var cn2ThFreight = erpEntities.BoxFreightItem2FinanceDetails.FirstOrDefault((BoxFreightItem2FinanceDetails p) => p.BoxSerialNo == box.BoxSerialNo && p.FeeItem == 9);
								if (cn2ThFreight == null)
								{
									feeId = new System.Guid?(financeAmountsServices.CreateBoxFreightItemDetail(erpEntities, box.BoxSerialNo, 9, box.CN2THFreightAmount, null, this.litCurrencyCode.Text.Trim(), new System.DateTime?(currentOptionDate), customerOrderNo2));
								}
								else
								{
									cn2ThFreight.Credit = box.CN2THFreightAmount;
									feeId = new System.Guid?(cn2ThFreight.ID);
								}
								TranBoxItem item = this.GetTranBoxItem(box.BoxSerialNo, box.CN2THFreightAmount.Value, feeId.Value, 9);
								if (!feeItemList.Contains(item))
								{
									feeItemList.Add(item);
								}
								sumCN2THFreight += box.CN2THFreightAmount.Value;
							}
							// A TH2TH amount of zero is allowed and simply adds no detail and no
							// sum.
							if (box.TH2THFreightAmount > 0m)
							{
								sumTH2THFreight += box.TH2THFreightAmount.Value;
								System.Guid? feeId2 = null;
								var TH2THFreight = erpEntities.BoxFreightItem2FinanceDetails.FirstOrDefault((BoxFreightItem2FinanceDetails p) => p.BoxSerialNo == box.BoxSerialNo && p.FeeItem == 12);
								if (TH2THFreight == null)
								{
									feeId2 = new System.Guid?(financeAmountsServices.CreateBoxFreightItemDetail(erpEntities, box.BoxSerialNo, 12, box.TH2THFreightAmount, null, this.litCurrencyCode.Text.Trim(), new System.DateTime?(currentOptionDate), customerOrderNo2));
								}
								else
								{
									TH2THFreight.Credit = box.TH2THFreightAmount;
									feeId2 = new System.Guid?(TH2THFreight.ID);
								}
								TranBoxItem th2thFeeItem = this.GetTranBoxItem(box.BoxSerialNo, box.TH2THFreightAmount.Value, feeId2.Value, 12);
								if (!feeItemList.Contains(th2thFeeItem))
								{
									feeItemList.Add(th2thFeeItem);
								}
							}
							// The remaining fees use the parsed row amounts as they are, with no
							// further currency conversion.
							if (boxCostAmount > 0m)
							{
								System.Guid? feeIdCost = null;
								var cost = erpEntities.BoxFreightItem2FinanceDetails.FirstOrDefault((BoxFreightItem2FinanceDetails p) => p.BoxSerialNo == box.BoxSerialNo && p.FeeItem == 16);
								if (cost == null)
								{
									feeIdCost = new System.Guid?(financeAmountsServices.CreateBoxFreightItemDetail(erpEntities, box.BoxSerialNo, 16, boxCostAmount, null, this.litCurrencyCode.Text.Trim(), new System.DateTime?(currentOptionDate), customerOrderNo2));
								}
								else
								{
									cost.Credit = boxCostAmount;
									feeIdCost = new System.Guid?(cost.ID);
								}
								TranBoxItem itemCost = this.GetTranBoxItem(box.BoxSerialNo, boxCostAmount, feeIdCost.Value, 16);
								if (!feeItemList.Contains(itemCost))
								{
									feeItemList.Add(itemCost);
								}
								sumBoxCost += boxCostAmount;
							}
							if (boxFreightAmount > 0m)
							{
								System.Guid? feeIdFreight = null;
								var freight = erpEntities.BoxFreightItem2FinanceDetails.FirstOrDefault((BoxFreightItem2FinanceDetails p) => p.BoxSerialNo == box.BoxSerialNo && p.FeeItem == 2);
								if (freight == null)
								{
									feeIdFreight = new System.Guid?(financeAmountsServices.CreateBoxFreightItemDetail(erpEntities, box.BoxSerialNo, 2, boxFreightAmount, null, this.litCurrencyCode.Text.Trim(), new System.DateTime?(currentOptionDate), customerOrderNo2));
								}
								else
								{
									freight.Credit = boxFreightAmount;
									feeIdFreight = new System.Guid?(freight.ID);
								}
								TranBoxItem itemFreight = this.GetTranBoxItem(box.BoxSerialNo, boxFreightAmount, feeIdFreight.Value, 2);
								if (!feeItemList.Contains(itemFreight))
								{
									feeItemList.Add(itemFreight);
								}
								sumBoxFreight += boxFreightAmount;
							}
							if (boxGoodAmount > 0m)
							{
								System.Guid? feeIdGood = null;
								var good = erpEntities.BoxFreightItem2FinanceDetails.FirstOrDefault((BoxFreightItem2FinanceDetails p) => p.BoxSerialNo == box.BoxSerialNo && p.FeeItem == 1);
								if (good == null)
								{
									feeIdGood = new System.Guid?(financeAmountsServices.CreateBoxFreightItemDetail(erpEntities, box.BoxSerialNo, 1, boxGoodAmount, null, this.litCurrencyCode.Text.Trim(), new System.DateTime?(currentOptionDate), customerOrderNo2));
								}
								else
								{
									good.Credit = boxGoodAmount;
									feeIdGood = new System.Guid?(good.ID);
								}
								TranBoxItem itemGood = this.GetTranBoxItem(box.BoxSerialNo, boxGoodAmount, feeIdGood.Value, 1);
								if (!feeItemList.Contains(itemGood))
								{
									feeItemList.Add(itemGood);
								}
								sumBoxGoodPayment += boxGoodAmount;
							}
							// The CN forklift fee is the read-only value from the row. The KH
							// forklift fee below is the user-editable one.
							if (boxCNFLFee > 0m)
							{
								System.Guid? feeIdCNFL = null;
								var cnfl = erpEntities.BoxFreightItem2FinanceDetails.FirstOrDefault((BoxFreightItem2FinanceDetails p) => p.BoxSerialNo == box.BoxSerialNo && p.FeeItem == 30);
								if (cnfl == null)
								{
									feeIdCNFL = new System.Guid?(financeAmountsServices.CreateBoxFreightItemDetail(erpEntities, box.BoxSerialNo, 30, boxCNFLFee, null, this.litCurrencyCode.Text.Trim(), new System.DateTime?(currentOptionDate), customerOrderNo2));
								}
								else
								{
									cnfl.Credit = boxCNFLFee;
									feeIdCNFL = new System.Guid?(cnfl.ID);
								}
								TranBoxItem itemCNFL = this.GetTranBoxItem(box.BoxSerialNo, boxCNFLFee, feeIdCNFL.Value, 30);
								if (!feeItemList.Contains(itemCNFL))
								{
									feeItemList.Add(itemCNFL);
								}
								sumCnForkliftFee += boxCNFLFee;
							}
							if (boxKHFLFee > 0m)
							{
								System.Guid? feeIdKHFL = null;
								var khfl = erpEntities.BoxFreightItem2FinanceDetails.FirstOrDefault((BoxFreightItem2FinanceDetails p) => p.BoxSerialNo == box.BoxSerialNo && p.FeeItem == 31);
								if (khfl == null)
								{
									feeIdKHFL = new System.Guid?(financeAmountsServices.CreateBoxFreightItemDetail(erpEntities, box.BoxSerialNo, 31, boxKHFLFee, null, this.litCurrencyCode.Text.Trim(), new System.DateTime?(currentOptionDate), customerOrderNo2));
								}
								else
								{
									khfl.Credit = boxKHFLFee;
									feeIdKHFL = new System.Guid?(khfl.ID);
								}
								TranBoxItem itemKHFL = this.GetTranBoxItem(box.BoxSerialNo, boxKHFLFee, feeIdKHFL.Value, 31);
								if (!feeItemList.Contains(itemKHFL))
								{
									feeItemList.Add(itemKHFL);
								}
								sumKhForkliftFee += boxKHFLFee;
							}
							// 叉车费价格推送
							long? stockInOrderExpressOrderId = erpEntities.StockInOrders.FirstOrDefault((StockInOrder p) => p.BoxId == chinaBox.BoxId)?.ExpressOrderId;
							Guid tempTransportUniqueId = erpEntities.ExpressOrders.Where(m => m.DeletionStateCode == 0 && m.ExpressOrderId == stockInOrderExpressOrderId).Join(erpEntities.TransportPackages.Where(m => m.DeletionStateCode == 0 && m.SourceTypeId == 1), a => a.ExpressNo, b => b.ExpressNo, (a, b) => b.UniqueId).FirstOrDefault();
							PSIMessageRecord psiMessageRecord = erpEntities.PSIMessageRecords.FirstOrDefault(m => m.TransportPackageUniqueId == tempTransportUniqueId && m.ConsumeStatus == 1);
							if (psiMessageRecord != null)
							{
								// The message carries four fees taken from the raw row values,
								// without UnitPrice, all labelled with the fixed currency "USD"
								// and FeeType 2. It is only queued here and is published after the
								// save.
								FeeItemsList.Add(new PSIFeeItemsEto
								{
									TransferNO = psiMessageRecord.TransferNO,
									StockOutDetailUniqueId = psiMessageRecord.StockOutDetailUniqueId,
									BoxSerialNo = box.BoxSerialNo,
									FeeType = 2,
									CreatedByName = User.NativeName,
									CurrentOptionDate = currentOptionDate,
									FeeItemsInfo = new List<FeeItemsInfo> {
										new FeeItemsInfo{ FeeItemCnName = "国内叉车费",FeeItemAmount = boxCNFLFee,FeeItemCurrencyCode = "USD" },
										new FeeItemsInfo{ FeeItemCnName = "国外叉车费",FeeItemAmount =boxKHFLFee,FeeItemCurrencyCode = "USD" },
										new FeeItemsInfo{ FeeItemCnName = "国际运费",FeeItemAmount =decimal.Parse(htmlInputText.Value),FeeItemCurrencyCode = "USD" },
										new FeeItemsInfo{ FeeItemCnName = "本地运费",FeeItemAmount =decimal.Parse(htmlInputText2.Value),FeeItemCurrencyCode = "USD" }
									}
								});
							}
							// Every charged box gets an operation record of type 5.
							erpEntities.StockOutBoxesOperationRecords.AddObject(new StockOutBoxesOperationRecord
							{
								UniqueId = System.Guid.NewGuid(),
								BoxSerialNo = box.BoxSerialNo,
								OperationType = 5,
								CreatedOn = currentOptionDate,
								CreatedById = User.UserId,
								CreatedByName = base.User.NativeName,
								DeletionStateCode = 0
							});
						}
					}
					// Each posted total is kept unless the row sums are larger, in which case the
					// sum is used. For example, a hidden box cost of 90 against rows summing to
					// 100 gives 100. CN2TH is taken from the hidden field without this comparison.
					decimal totalCN2THAmount = AmountCurrencyConvert.UnitPrice(decimal.Parse(this.hfTotalCN2THAmount.Value), entity.CurrencyCode);
					decimal totalTH2THAmount = AmountCurrencyConvert.UnitPrice(decimal.Parse(this.hfTotalTH2THAmount.Value), entity.CurrencyCode);
					if (totalTH2THAmount < sumTH2THFreight)
					{
						totalTH2THAmount = AmountCurrencyConvert.UnitPrice(sumTH2THFreight, entity.CurrencyCode);
					}
					decimal boxCost = AmountCurrencyConvert.UnitPrice(decimal.Parse(this.hfTotalBoxCost.Value), entity.CurrencyCode);
					if (boxCost < sumBoxCost)
					{
						boxCost = AmountCurrencyConvert.UnitPrice(sumBoxCost, entity.CurrencyCode);
					}
					decimal boxFreight = AmountCurrencyConvert.UnitPrice(decimal.Parse(this.hfTotalfreightAmount.Value), entity.CurrencyCode);
					if (boxFreight < sumBoxFreight)
					{
						boxFreight = AmountCurrencyConvert.UnitPrice(sumBoxFreight, entity.CurrencyCode);
					}
					decimal boxGoodPayment = AmountCurrencyConvert.UnitPrice(decimal.Parse(this.hfTotalGoodAmount.Value), entity.CurrencyCode);
					if (boxGoodPayment < sumBoxGoodPayment)
					{
						boxGoodPayment = AmountCurrencyConvert.UnitPrice(sumBoxGoodPayment, entity.CurrencyCode);
					}
					decimal khForkliftFee = AmountCurrencyConvert.UnitPrice(decimal.Parse(this.hfTotalKhFrokliftFee.Value), entity.CurrencyCode);
					if (khForkliftFee < sumKhForkliftFee)
					{
						khForkliftFee = AmountCurrencyConvert.UnitPrice(sumKhForkliftFee, entity.CurrencyCode);
					}
					decimal cnForkliftFee = AmountCurrencyConvert.UnitPrice(decimal.Parse(this.hfTotalCnFrokliftFee.Value), entity.CurrencyCode);
					if (cnForkliftFee < sumCnForkliftFee)
					{
						cnForkliftFee = AmountCurrencyConvert.UnitPrice(sumCnForkliftFee, entity.CurrencyCode);
					}
					// The CN2TH and TH2TH totals are passed to the pay service separately. The
					// rest are combined into one amount.
					decimal mustPayAmount = boxCost + boxGoodPayment + boxFreight + cnForkliftFee + khForkliftFee;
					Customer customer = erpEntities.Customers.FirstOrDefault((Customer p) => p.CustomerCode == this.litCustomerCode.Text.Trim());
					IPayService service = Kernel.GetService<IPayService>();
					// The rate comes fresh from the exchange-rate service here, not from the
					// customer's SettlementRate used in BindData.
					Mellatec.Api.Domain.ExchangeRate exchangeRate = this.basicService.GetExchangeRate(new long?(customer.CustomerId), customer.FrontWebsiteId);
					decimal customerRate = exchangeRate.CustomerRate;
					// The charge is added through the same context, so it is saved together with
					// the box changes. The returned SerialNo is used after the save to find the
					// charge again.
					BalanceDetail detail = service.PayInterFreight(erpEntities, customer.FrontWebsiteId, customer.CustomerId, customer.CustomerCode, customer.CustomerName, totalCN2THAmount, totalTH2THAmount, 0m, mustPayAmount, this.litCurrencyCode.Text.Trim(), customerRate, null, null, base.User.Language, User.UserId, base.User.NativeName);
					// Linking, rebinding and publishing happen only when the save wrote at least
					// one row.
					if (erpEntities.SaveChanges() > 0)
					{
						try
						{
							// A failure while linking fee details to the charge is only logged.
							// The charge and the box changes saved above stay in place.
							BalanceDetail balanceDetail = erpEntities.BalanceDetails.FirstOrDefault((BalanceDetail p) => p.SerialNo == detail.SerialNo);
							if (feeItemList.Count<TranBoxItem>() > 0)
							{
								foreach (TranBoxItem tranBoxItem in feeItemList)
								{
									financeAmountsServices.CreateBalanceItemDetail(erpEntities, balanceDetail.ChargeId, new decimal?(tranBoxItem.Credit), null, new byte?(tranBoxItem.FeeItem), this.litCurrencyCode.Text.Trim(), new System.Guid?(tranBoxItem.FeeId), new System.DateTime?(balanceDetail.CreatedOn));
								}
								erpEntities.SaveChanges();
							}
						}
						catch (System.Exception ex)
						{
							Mellatec.Trace.ServerSide.Instance.Fatal("后台财务扣费海外箱子费用成功，但纳入新版财务出错", ex);
						}
						// Hiding the button stops a second charge from the same page.
						this.btSave.Visible = false;
						// In customer mode, the saved boxes now have a charge date and would drop
						// out of the customer filter. The redirect therefore reloads them by id.
						// Passing false with CompleteRequest ends the request without aborting the
						// thread.
						if (!String.IsNullOrEmpty(base.Request.QueryString["customercode"]) && !String.IsNullOrEmpty(boxIds))
						{
							base.Response.Redirect("CustomerInvoices.aspx?ids=" + boxIds + "&customercode=" + base.Request.QueryString["customercode"], false);
							base.Context.ApplicationInstance.CompleteRequest();
						}
						else
						{
							// Rebinding in id mode shows the now-charged boxes. Their CN2TH sum is
							// above 0, so BindData keeps the save button hidden.
							this.BindData();
						}
						this.msg.Show("保存成功！");
						// 叉车费价格推送
						if (FeeItemsList.Count > 0)
						{
							var publisher = new RabbitProducerBuilder().SetExchange(RabbitMqExchangeAndKeyConst.ERPAndPSIMessageConstant.ERPAndPSIExchange, "direct", false).SetRoutingKey(RabbitMqExchangeAndKeyConst.ERPAndPSIMessageConstant.PushFeeItemsKey).Build();
							FeeItemsList.ForEach(M =>
							{
								var json = JsonConvert.SerializeObject(M);
								publisher.PublishMessage(json, 0);
								Instance.Info($"电商箱子:ERP已执行推送【实际支付费用】节点操作，数据【{json}】");
							});
						}
					}
				}
			}
			catch (System.Exception ex)
			{
				// Any failure in the save shows only the exception message. Because the save never
				// ran, the database keeps its earlier state.
				this.msg.Show(ex.Message);
			}
		}

		/// <summary>
		/// Builds the queued entry that links a box's fee amount and finance detail ID to the
		/// balance charge once it exists.
		/// </summary>
		private TranBoxItem GetTranBoxItem(string box_serial_no, decimal credit, System.Guid fee_id, byte fee_item)
		{
			TranBoxItem tranBoxItem = new TranBoxItem();
			tranBoxItem.BoxSerialNo = box_serial_no;
			tranBoxItem.Credit = credit;
			tranBoxItem.FeeId = fee_id;
			tranBoxItem.FeeItem = fee_item;
			return tranBoxItem;
		}

		protected void rptList_ItemDataBound(object sender, System.Web.UI.WebControls.RepeaterItemEventArgs e)
		{
			// Header and footer rows have no data item and are left untouched.
			if (e.Item.ItemType == System.Web.UI.WebControls.ListItemType.Item || e.Item.ItemType == System.Web.UI.WebControls.ListItemType.AlternatingItem)
			{
				TransportBox transportBox = e.Item.DataItem as TransportBox;
				System.Web.UI.WebControls.Literal literal = (System.Web.UI.WebControls.Literal)e.Item.FindControl("litBoxCost");
				System.Web.UI.WebControls.Literal literal2 = (System.Web.UI.WebControls.Literal)e.Item.FindControl("litCN2TH");
				HtmlInputText htmlInputText = (HtmlInputText)e.Item.FindControl("txtCN2TH");
				System.Web.UI.WebControls.Literal literal3 = (System.Web.UI.WebControls.Literal)e.Item.FindControl("litBoxFreight");
				System.Web.UI.WebControls.Literal literal4 = (System.Web.UI.WebControls.Literal)e.Item.FindControl("litBoxGoodAmount");
				HtmlInputText htmlInputText2 = (HtmlInputText)e.Item.FindControl("txtTH2TH");
				System.Web.UI.WebControls.Literal literal5 = (System.Web.UI.WebControls.Literal)e.Item.FindControl("litTH2TH");
				HtmlInputText htmlInputText3 = (HtmlInputText)e.Item.FindControl("txtForkliftFee");
				System.Web.UI.WebControls.Literal literal6 = (System.Web.UI.WebControls.Literal)e.Item.FindControl("litCnForkliftFee");

				// CN2TH and TH2TH are each shown twice: as a read-only literal and as an editable
				// input prefilled with the same value. btSave_Click reads the input.
				literal2.Text = ((transportBox.ShouldIncomeCN2THFreightAmount.Value > 0m) ? AmountCurrencyConvert.UnitPrice(transportBox.ShouldIncomeCN2THFreightAmount.Value, transportBox.BoxCostCurrencyCode).ToString() : "0");
				htmlInputText.Value = ((transportBox.ShouldIncomeCN2THFreightAmount.Value > 0m) ? AmountCurrencyConvert.UnitPrice(transportBox.ShouldIncomeCN2THFreightAmount.Value, transportBox.BoxCostCurrencyCode).ToString() : "0");
				literal5.Text = ((transportBox.ShouldIncomeTH2THFreightAmount.Value > 0m) ? AmountCurrencyConvert.UnitPrice(transportBox.ShouldIncomeTH2THFreightAmount.Value, transportBox.BoxCostCurrencyCode).ToString() : "0");
				htmlInputText2.Value = ((transportBox.ShouldIncomeTH2THFreightAmount.Value > 0m) ? AmountCurrencyConvert.UnitPrice(transportBox.ShouldIncomeTH2THFreightAmount.Value, transportBox.BoxCostCurrencyCode).ToString() : "0");
				htmlInputText3.Value = ((transportBox.KhForkliftFee.Value > 0m) ? AmountCurrencyConvert.UnitPrice(transportBox.KhForkliftFee.Value, transportBox.BoxCostCurrencyCode).ToString() : "0");
				// Without right 7 or right 8, the matching CN2TH or TH2TH input is disabled.
				if (!base.User.HasRight(7))
				{
					htmlInputText.Attributes.Add("disabled", "disabled");
				}
				if (!base.User.HasRight(8))
				{
					htmlInputText2.Attributes.Add("disabled", "disabled");
				}
				// If none of the four read-only amounts is positive, all four literals become "0".
				// btSave_Click always finds a parseable number either way.
				if (transportBox.BoxCost > 0m || transportBox.BoxFreight > 0m || transportBox.BoxGoodPayment > 0m || transportBox.CnForkliftFee > 0m)
				{
					if (transportBox.BoxCost != 0m)
					{
						// The division by Rate matches the totals in BindData, so the rows add up
						// to the displayed totals before rounding.
						literal.Text = AmountCurrencyConvert.UnitPrice(transportBox.BoxCost.Value / this.Rate.Value, transportBox.BoxCostCurrencyCode).ToString();
					}
					else
					{
						literal.Text = "0";
					}
					if (transportBox.BoxFreight != 0m)
					{
						literal3.Text = AmountCurrencyConvert.UnitPrice(transportBox.BoxFreight.Value / this.Rate.Value, transportBox.BoxCostCurrencyCode).ToString();
					}
					else
					{
						literal3.Text = "0";
					}
					if (transportBox.BoxGoodPayment != 0m)
					{
						literal4.Text = AmountCurrencyConvert.UnitPrice(transportBox.BoxGoodPayment.Value / this.Rate.Value, transportBox.BoxCostCurrencyCode).ToString();
					}
					else
					{
						literal4.Text = "0";
					}
					if (transportBox.CnForkliftFee != 0m)
					{
						literal6.Text = AmountCurrencyConvert.UnitPrice(transportBox.CnForkliftFee.Value, transportBox.BoxCostCurrencyCode).ToString();
						// The early returns end the method here, because nothing follows the
						// branch.
						return;
					}
					literal6.Text = "0";
					return;
				}
				else
				{
					literal.Text = "0";
					literal3.Text = "0";
					literal4.Text = "0";
					literal6.Text = "0";
				}
			}
		}
	}
}
