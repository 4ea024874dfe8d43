/*
 * Confirms picking of a scanned delivery order in the selected warehouse. It checks the order and
 * its items, sets a new status, and queues an operation record. It gathers box, storage, weight
 * and address details from the items, then saves. After a successful save it emits a client print
 * call for the order. Each failure throws, and a single catch shows the message.
 */
using System;
using System.Linq;
using System.Text;
using PelbeRex.Wms.Core;
using Mellatec.Data.SqlClient;
using System.Collections.Generic;
using Mellatec.Web.UI;
using Mellatec.Web.UI.Pages;
using Mellatec.Web.UI.WebControls;
using System.Web.UI.WebControls;


namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class ScanConfirmValidateGoods : MemberPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                // Focus goes to the order-number box only on first load, so scanning can start at
                // once.
                if (!IsPostBack)
                {
                    txtExpressNo.Focus();

                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        /// <summary>
        /// Confirms picking of a delivery order awaiting picking (status 10) in the selected
        /// warehouse and advances its status. Pickup type 5 is rejected.
        /// </summary>
        protected void btnPickGood_Click(object sender, EventArgs e)
        {
            try
            {
                // Every lookup and both changes share this one context. The status change and the
                // new record are written together by the single SaveChanges call further down.
                using (ErpEntities context = new ErpEntities())
                {
                    var expressNo = txtExpressNo.Text.Trim();
                    if (string.IsNullOrEmpty(expressNo)) { throw new Exception("单号不能为空"); }
                    // The order must match both the number and the selected warehouse, so a number
                    // that exists only in another warehouse is reported as not found.
                    var expressOrder = context.TransnationalExpressOrders.FirstOrDefault(p => p.OrderNo == expressNo && p.WarehouseId == ddlWare.SelectedWarehouseId);
                    if (expressOrder == null) { throw new Exception("未找到单号"); }
                    // The status check runs before the pickup-type check, so a self-pickup order
                    // that is not in status 10 gets the status error.
                    if (expressOrder.StatuId != 10) { throw new Exception("只有等待拣货的配送单才能操作"); }



                    // Status defaults to 11 when ServiceTypeId is null; service type 1 gives 33
                    // and any other value gives 37. The operation record reuses the same value as
                    // its type.
                    byte statuId = 11;
                    // This rejection throws before any entity is changed, so nothing is queued.
                    if (expressOrder.PickUpTypeId == 5)
                    {
                        throw new Exception("这里只操作配送单，请勿操作自提单");
                    }
                    

                    // For example, a ServiceTypeId of 2 falls to the else branch and gives status
                    // 37.
                    if (expressOrder.ServiceTypeId != null)
                    {
                        if (expressOrder.ServiceTypeId == 1)
                        {
                            statuId = 33;
                        }
                        else
                        {
                            statuId = 37;
                        }
                    }

                    expressOrder.StatuId = statuId;

                    // Each confirmation gets a new GUID key, and its TypeId mirrors the status
                    // just set on the order.
                    var orderOptionRecord = new TransnationalOrderOperationRecord();
                    orderOptionRecord.UniqueId = Guid.NewGuid();
                    orderOptionRecord.TransnationalId = expressOrder.TransnationalId;
                    orderOptionRecord.TypeId = statuId;
                    orderOptionRecord.OperationTime = DateTime.Now;
                    orderOptionRecord.OperationById = User.UserId;
                    orderOptionRecord.OperationByName = User.NativeName;
                    // The record is only queued here; nothing reaches the database until
                    // SaveChanges.
                    context.TransnationalOrderOperationRecords.AddObject(orderOptionRecord);

                    // Apostrophes are stripped from the receiver name so it cannot break a quoted
                    // string.
                    var receiverName = expressOrder.ReceiverName.Replace("'", "");

                    var orderItems = context.TransnationalExpressOrderItems.Where(p => p.TransnationalId == expressOrder.TransnationalId).ToList();
                    // Throwing here comes before SaveChanges, so the queued status change and
                    // record are dropped when the context is disposed.
                    if (orderItems.Count() == 0) { throw new Exception("未找到明细"); }
                    var boxSerialNo = "";
                    var boxSize = "";
                    var boxWeight = "";
                    var storageCode = "";
                
          

                    var stringBuilder = new StringBuilder();

                    var detailList = new List<BoxDetail>();
                    // This flag is set only in the multi-item branch.
                    var isTelEx = false;

                    // With several items the receiver becomes the customer code and each box is
                    // listed with weight at two decimals. A single item instead gives a size
                    // string and an unformatted weight.
                    if (orderItems.Count() > 1)
                    {
                        isTelEx = true;
                        receiverName = expressOrder.CustomerCode;

                        foreach (var exItem in orderItems)
                        {
                            var bd = new BoxDetail();                               
                            // Assumes every item's box exists; a missing box gives a null
                            // reference, reported through the catch.
                            var box = context.StockOutBoxes.FirstOrDefault(p => p.BoxId == exItem.BoxId);
                            bd.BoxSerialNo = box.BoxSerialNo;

                            // A box with no storage, or with a storage id that finds no row,
                            // leaves the detail's Code unset.
                            if (box.StorageId != null)
                            {
                                var storage = context.Storages.FirstOrDefault(p => p.StorageId == box.StorageId);
                                if (storage != null)
                                {
                                    bd.Code = storage.StorageCode;
                                }
                            }

                            // For example, a weight of 12.5 becomes "12.50", and a missing weight
                            // becomes "0".
                            boxWeight = box.AbroadBoxWeight.HasValue ? box.AbroadBoxWeight.Value.ToString("0.00") : "0";
                            bd.Weight = boxWeight;
                            detailList.Add(bd);
                        }
                    }
                    else
                    {

                        // Exactly one item reaches this point, because zero items already threw
                        // above.
                        var item = orderItems.FirstOrDefault();
                        // A box that cannot be found gives a null reference on the next line,
                        // which the catch reports.
                        var box = context.StockOutBoxes.FirstOrDefault(p => p.BoxId == item.BoxId);
                        boxSerialNo = box.BoxSerialNo;
                        var bLength = "0";
                        if (box.StorageId != null)
                        {
                            var storage = context.Storages.FirstOrDefault(p => p.StorageId == box.StorageId);
                            if (storage != null)
                            {
                                storageCode = storage.StorageCode;
                            }
                        }

                        if (box.BoxLength != null) { bLength = Math.Round(box.BoxLength.Value).ToString(); }
                        string width = "0";
                        if (box.BoxWidth != null) { width = Math.Round(box.BoxWidth.Value).ToString(); }
                        var height = "0";
                        if (box.BoxHeight != null) { height = Math.Round(box.BoxHeight.Value).ToString(); }

                        // Dimensions are rounded and joined as length*width*height, with missing
                        // values as 0; for example 40.6, 30 and null give "41*30*0".
                        boxSize = bLength + "*" + width + "*" + height;
                        // Unlike the multi-item branch, the default ToString is used here, so 12.5
                        // stays "12.5".
                        boxWeight = box.AbroadBoxWeight.HasValue ? box.AbroadBoxWeight.Value.ToString() : "0";
                    }
                    var addrStrBuild = new StringBuilder();
                    var cityName = expressOrder.CityName;
                    var districtName = expressOrder.DistrictName;
                    // City and district are separated by a space, but Address is appended with no
                    // separator. For example, "CityA", "DistB" and "Road 1" give "CityA DistBRoad
                    // 1" before trimming.
                    addrStrBuild.AppendFormat("{0} {1}", cityName, districtName);
                    var qcAddress = expressOrder.QcAddress;

                    addrStrBuild.Append(expressOrder.Address);
                    var _commPageMethod = new PublicMethod();
                    string address = _commPageMethod.GetTrimStr(addrStrBuild.ToString());

                    

                    // The print script is emitted only when the status change and record were
                    // saved; on zero changes nothing is shown.
                    if (context.SaveChanges() > 0)
                    {
                        StringBuilder scriptCustomer = new StringBuilder();
                        scriptCustomer.Append("<script type=\"text/javascript\" charset=\"UTF-8\" > ");

                        // The client print call receives the order's TransnationalId as its quoted
                        // argument.
                        scriptCustomer.Append("printReMin('" + expressOrder.TransnationalId + "');");

                        scriptCustomer.Append("</script>");
                        // A fresh GUID key per registration stops repeated confirmations in one
                        // session from being dropped as duplicate startup scripts.
                        ClientScript.RegisterStartupScript(typeof(string), Guid.NewGuid().ToString(), scriptCustomer.ToString());
                        
                        
                        // The success message and the cleared input appear only when the save
                        // wrote rows.
                        msg.Show("拣货成功", MessageBox.Style.Success);                        
                        txtExpressNo.Text = "";                      
                        txtExpressNo.Focus();

                        
                    }
                }
            }
            catch (Exception ex)
            {
                // Every validation message thrown above ends here, and nothing is saved for that
                // attempt.
                msg.ShowException(ex);
            }
        }
    }
}
