/*
 * Serves a collect-package sign-in page and also builds a delivery order for a collect. On the
 * first request, Page_Load checks the selected warehouse, binds that warehouse's storage areas
 * into rblStorage and puts an empty CollectPackage list into ViewState, where it survives later
 * postbacks. CreateDeliveryOrderByTemu works on its own ErpEntities context. It loads the collect
 * and its live boxes that have no target warehouse, and takes the customer and default address of
 * the first box. It then asks BoxDistributionManage for one order plus one detail per box, and
 * commits these with a single SaveChanges.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using System.Web.UI.WebControls;
using PelbeRex.Wms.Core;
using PelbeRex.Wms.Core.Domain;
using PelbeRex.Wms.Services;
using NPOI.SS.Formula;
using Store = Mellatec.Data.SqlClient;
using Mellatec.Trace;
using Mellatec.Api.Domain;
using Mellatec.Data.Items.SqlClient;
using Mellatec.Data.SqlClient;
using Mellatec.Web.UI.Pages;
using Mellatec;
using Customer = Mellatec.Data.SqlClient.Customer;
using CustomerReceiveAddress = Mellatec.Data.SqlClient.CustomerReceiveAddress;
using TransnationOrderStatus = Mellatec.Api.Enums.TransnationalExpressOrderStatu;
using BasicPickUpType = Mellatec.Api.BasicPickUpType;


namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public class SignCollectBox : MemberPage
    {
        protected Mellatec.Web.UI.WebControls.MessageBox msg;
        protected Mellatec.Web.UI.WebControls.PageTitle title;
        protected System.Web.UI.WebControls.TextBox txtCollectSerialNo;
        protected Mellatec.Web.UI.WebControls.UserWarehousesDropDownList ddlWarehouse;
        protected System.Web.UI.WebControls.RadioButtonList rblStorage;
        protected System.Web.UI.WebControls.RadioButtonList rblTypeId;
        protected Mellatec.Web.UI.WebControls.Button btnScan;
        protected System.Web.UI.WebControls.Repeater rptPackage;

        /// <summary>
        /// Kept in ViewState, so the list must be serializable, which is why CollectPackage is
        /// marked [Serializable]. The getter returns null until the first request assigns an empty
        /// list.
        /// </summary>
        private List<CollectPackage> CollectPackages
        {
            get
            {
                return (List<CollectPackage>)ViewState["CollectPackages"];
            }
            set
            {
                ViewState["CollectPackages"] = value;
            }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                // Texts are set on every request, postbacks included, and the serial box gets
                // focus each time so the next scan can be typed at once.
                btnScan.Text = GetText("扫描集包");
                title.Title = GetText("集包签收");

                txtCollectSerialNo.Focus();

                // Runs only on the first request, so a postback does not rerun the warehouse
                // check, rebind the storage areas or wipe the stored list.
                if (!IsPostBack)
                {
                    checkWare();

                    CollectPackages = new List<CollectPackage>();
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        /// <summary>
        /// 完成当前仓库验证并绑定库别
        /// </summary>
        private void checkWare()
        {
            int wareId = ddlWarehouse.SelectedWarehouseId;
            //验证所选仓库是否为海外仓，非海外仓则提示
            PublicMethod.CheckWarehouse(wareId);
            // Runs after the warehouse check, so if that check throws, the storage list stays
            // unbound and Page_Load shows the error.
            BindStorage();
        }

        protected void rptList_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType != ListItemType.Item)
                return;
        }

        /// <summary>
        /// Creates one delivery order covering every live box of the collect whose
        /// TargetWarehouseId is empty; when no such box exists, nothing is created or saved. The
        /// collect's TargetWarehouseId is read with .Value and passed to CreateDeliverOrder, so it
        /// must be set.
        /// </summary>
        public async Task CreateDeliveryOrderByTemu(string collectNo, long storageId) {

            using (ErpEntities context = new ErpEntities())
            {
                //创建配送单
                StockOutCollectBox collect = context.StockOutCollectBoxes.FirstOrDefault(p => p.CollectSerialNo == collectNo);
                List<StockOutBox> boxes = context.StockOutBoxes.Where(p => p.CollectUniqueId==collect.UniqueId&& p.DeletionStateCode == 0 && !p.TargetWarehouseId.HasValue).ToList();
                if (boxes.Count() > 0)
                {
                    // The customer code is taken from the first box only, and all boxes go onto
                    // that customer's order; an unknown code throws before any order is built.
                    string customCode = boxes.FirstOrDefault().CustomerCode;
                    Customer customer = context.Customers.FirstOrDefault(p => p.CustomerCode== customCode);
                    if (customer == null)
                    {
                        throw new Exception("");
                    }
                    // Only the customer's default, non-deleted address with AddressTypeId 1
                    // qualifies, the same type passed below as addressTypeId; without one, a
                    // MellatecException stops the method.
                    CustomerReceiveAddress address= context.CustomerReceiveAddresses.FirstOrDefault(p => p.CustomerId == customer.CustomerId && p.IsDefaultAddress == true && p.DeletionStateCode == 0&&p.AddressTypeId==1);
                    
                    if (address == null)
                    {
                        throw new MellatecException(300, 177, 67);
                    }
                    //默认寄件地址
                    var aderss = address.Address;
                    var LatSize = address.LatSize;
                    var LngSize = address.LngSize;
                    var CityName = address.CityName;
                    var DistrictName = address.DistrictName;
                    var ReceiverName = address.ReceiverName;
                    var Mobile = address.Mobile;
                    var UniqueId = customer.UniqueId;

                    var receiverAddressId = address.DistrictId;
                    // Fixed pickup type. When SignDeliveryExpress later signs an order of this
                    // type at its target warehouse, it moves the status to 已拣货待出库.
                    var pickupTypeId = BasicPickUpType.BSID_HHR;
                    var deliveryTypeId = (byte)10;
                    var addressTypeId = (byte)1;//发货地址
                    var quantity = 4;

                    var serv = new BoxDistributionManage();
                    TransnationalExpressOrder boxEx = serv.CreateDeliverOrder(context, collect.CollectSerialNo,
                                    collect.TargetWarehouseId.Value, customer.CustomerCode, receiverAddressId,
                                    aderss, quantity, deliveryTypeId, pickupTypeId, LatSize, LngSize, UniqueId, CityName, DistrictName,
                                    ReceiverName, Mobile, addressTypeId,storageId, customer.CustomerId, customer.CustomerName, storageId);


                    foreach (var box in boxes)
                    {
                        // A box that is already on an order that is not cancelled makes the method
                        // throw, which leaves it before the SaveChanges below, so the details
                        // added to this context in this call are not committed.
                        var item = context.TransnationalExpressOrderItems.FirstOrDefault(p => p.BoxId == box.BoxId && p.TransnationalExpressOrder.StatuId != (byte)TransnationOrderStatus.已取消);
                        if (item != null)
                        {
                            throw new MellatecException(300, 177, 63);
                        }
                        //记录配送明细
                        serv.CreateDeliverOrderDetail(context, boxEx.TransnationalId, box.BoxId);
                       

                    }

                    // One SaveChanges commits the pending changes; the trace line is written only
                    // when at least one row was saved.
                    if (context.SaveChanges() > 0)
                    {
                        Mellatec.Trace.ServerSide.Instance.Info("TEMU集包成功发起配送单，单号" + collect.CollectSerialNo);

                    }

                }
            }
        }

        protected void rptPackage_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            try
            {

                // Both item kinds are handled so that every row, not just every other one, gets
                // its number; ItemIndex starts at 0, so the first row shows 1.
                if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
                {
                    int index = e.Item.ItemIndex + 1;

                    Literal litNum = e.Item.FindControl("litNum") as Literal;

                    litNum.Text = index.ToString();

                }

            }
            catch (Exception ex)
            {

                msg.ShowException(ex);
            }
        }

        #region 绑定库别
        /// <summary>
        /// Binds the non-deleted storage areas of the warehouse in SelectedValue, ordered by
        /// SortOrder, with StorageId as value and StorageCode as text; int.Parse throws if the
        /// selected value is not numeric. Unlike the same method in SignForBox, no area is
        /// preselected.
        /// </summary>
        private void BindStorage()
        {
            using (ErpEntities context = new ErpEntities())
            {
                int wareId = int.Parse(ddlWarehouse.SelectedValue);
                List<Store.Storage> list = context.Storages.Where(p => p.WarehouseId == wareId&&p.DeletionStateCode==0).OrderBy(p=>p.SortOrder).ToList();

                rblStorage.DataSource = list;
                rblStorage.DataValueField = "StorageId";
                rblStorage.DataTextField = "StorageCode";
                rblStorage.DataBind();
            }
        }
        protected void ddlWarehouse_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Rebinding replaces the previous warehouse's areas and any selection among them.
                BindStorage();
            }
            catch(Exception ex)
            {
                msg.ShowException(ex);
            }
        }
        #endregion
    }

    /// <summary>
    /// Row model for the ViewState list; [Serializable] is what lets it be stored there.
    /// </summary>
    [Serializable]
    internal class CollectPackage
    {
        public string CtwOrderNO { get; set; }

        public string CollectSN { get; set; }

        public string BoxCount { get; set; }
    }
}
