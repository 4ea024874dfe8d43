/*
 * Backs a scan page that takes a scanned transfer order back off its truck load. Page_Load sets
 * the title, checks the user's right and, on first load, fills the reason list from an enum.
 * btnScan_Click validates the scanned number and reason, finds the loaded transfer record and its
 * live load-car detail, soft-deletes that detail, resets the transfer to not loaded and logs the
 * operation with the chosen reason. When the detail was the load's last live one, the load-car
 * header is deleted too. All changes go through one context and are saved by a single SaveChanges
 * call.
 */
using System;

using System.Linq;
using CardTypeId = Mellatec.Api.Enums.CardType;
using LoadCarStatu = Mellatec.Api.Enums.AbroadLoadCarStatus;

namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class TransferScanReturn : Mellatec.Web.UI.Pages.MemberPage
    {
        /// <summary>
        /// The title and right check run on every request, postbacks included, before any
        /// first-load setup.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                this.ptTitle.Title = GetText("中转返仓扫描");
                CheckRight(Mellatec.Api.Enums.Rights.TransferScanReturn);

                // Setup runs only on the first request, so a postback keeps the reason the user
                // selected.
                if (!IsPostBack)
                {
                    this.txtOrderNo.Text = string.Empty;
                    this.txtOrderNo.Focus();
                    BindReturnReason();
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        void BindReturnReason()
        {
            var allDataArray = Enum.GetValues(typeof(Mellatec.Api.Enums.TransferScanReturnReason));
            // Each enum member becomes Name (its identifier text) and Value (its byte cast), so
            // the list posts the member's number as a string.
            var allData = allDataArray.OfType<Mellatec.Api.Enums.TransferScanReturnReason>().Select(m => new
            {
                Name = m.ToString(),
                Value = (byte)m
            }).ToList();
            this.ddlRemoveReason.DataSource = allData;
            this.ddlRemoveReason.DataTextField = "Name";
            this.ddlRemoveReason.DataValueField = "Value";
            this.ddlRemoveReason.DataBind();
        }

        protected void btnScan_Click(object sender, EventArgs e)
        {
            try
            {
                string orderNo = this.txtOrderNo.Text.Trim();
                if (string.IsNullOrEmpty(orderNo))
                {
                    throw new Mellatec.MellatecException(100, (int)Property.BarCodeNotNull, 5, User.Language); //条码不能为空
                }
                // The list's Text is its selected value, so this rejects the entry whose byte
                // value is 0.
                if (ddlRemoveReason.Text.Trim() == "0")
                {
                    throw new Mellatec.MellatecException("返仓原因不能为空");
                }

                bool lastItem = false;

                using (var context = new Mellatec.Data.SqlClient.ErpEntities())
                {
                    // The lookup needs both the serial number and the Transfer card type; no match
                    // throws with the number in the message.
                    var transferMain = context.AbroadStockOutCardRecords.FirstOrDefault(x => x.SerialNo == orderNo && x.CardTypeId == (byte)CardTypeId.Transfer) ?? throw new Mellatec.MellatecException("系统无法找到中转单【" + orderNo + "】");
                    // A null StatuId becomes a null status and fails the check below.
                    var transferMainStatu = (LoadCarStatu?)transferMain.StatuId;
                    if (transferMainStatu != LoadCarStatu.LoadCarAlready)
                    {
                        throw new Mellatec.MellatecException("单据状态非【" + LoadCarStatu.LoadCarAlready.ToString() + "】，无法操作");
                    }
                    // Only details with DeletionStateCode 0 count as live, so an already removed
                    // detail reads as not loaded.
                    var loadCarDetail = context.AbroadTransferLoadCarDetails.FirstOrDefault(m => m.BusinessUniqueId == transferMain.UniqueId && m.DeletionStateCode == 0) ?? throw new Mellatec.MellatecException("单据还未装车，无法操作");
                    var loadCarMain = context.AbroadTransferLoadCarRecords.FirstOrDefault(m => m.UniqueId == loadCarDetail.RecordUniqueId) ?? throw new Mellatec.MellatecException("单据还未装车，无法操作");

                    if (loadCarMain.CarTypeId != (byte)CardTypeId.Transfer)
                    {
                        throw new Mellatec.MellatecException("单据不是中转装车，无法操作");
                    }

                    // Counts the load's other live details. For example, with three live details
                    // the count is 2 and the header stays; with only this one it is 0 and the
                    // header is deleted.
                    var loadCarDetailCount = context.AbroadTransferLoadCarDetails.Count(m => m.DeletionStateCode == 0 && m.RecordUniqueId == loadCarMain.UniqueId && m.BusinessUniqueId != transferMain.UniqueId);
                    if (loadCarDetailCount == 0)
                    {
                        lastItem = true;
                        context.AbroadTransferLoadCarRecords.DeleteObject(loadCarMain);
                    }

                    // One timestamp is shared by the detail deletion and the log entry so they
                    // match.
                    var now = DateTime.Now;
                    //删除装车明细
                    loadCarDetail.DeletionStateCode = 1;
                    loadCarDetail.DeletionOn = now;
                    loadCarDetail.DeletionByName = User.NativeName;
                    loadCarDetail.DeletionById = User.UserId;
                    //中转单变未装车
                    transferMain.StatuId = (byte)LoadCarStatu.LoadCarNot;
                    // The loading fields are cleared along with the status, leaving the transfer
                    // as if never loaded.
                    transferMain.StockOutOn = null;
                    transferMain.StockOutByName = null;
                    transferMain.CarrierContact = null;
                    transferMain.CarrierMobile = null;
                    transferMain.CardOrderNo = null;
                    transferMain.RouteId = null;

                    // Remark stores the reason's display text, not its numeric value.
                    context.TransferOperationLogs.AddObject(new Mellatec.Data.SqlClient.TransferOperationLog
                    {
                        UniqueId = Guid.NewGuid(),
                        BusinessUniqueId = transferMain.UniqueId,
                        OperationType = (byte)Mellatec.Api.Enums.TransferOperationType.Impound,
                        OperationOn = now,
                        OperationById = User.UserId,
                        OperationByName = User.NativeName,
                        Remark = ddlRemoveReason.SelectedItem.Text
                    });
                    // SaveChanges writes the detail, header, transfer and log changes together; a
                    // count of zero is treated as failure.
                    if (context.SaveChanges() <= 0)
                    {
                        throw new Mellatec.MellatecException("操作失败");
                    }

                    msg.Show("【" + orderNo + "】操作成功" + (lastItem ? ";当前是最后一条明细，对应装车单已删除" : string.Empty), Mellatec.Web.UI.WebControls.MessageBox.Style.Success);

                    this.txtOrderNo.Text = string.Empty;
                    this.txtOrderNo.Focus();
                }
            }
            catch (Mellatec.MellatecException ye)
            {
                // Rule failures raised above show only their message; any other exception goes to
                // ShowException.
                msg.Show(ye.Message);
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }
    }
}
