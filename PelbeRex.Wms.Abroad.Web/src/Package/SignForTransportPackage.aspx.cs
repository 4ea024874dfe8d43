/*
 * Runs the abroad sign-in of transport packages in two steps. 检查 looks up an express number at the
 * selected warehouse and accepts it only while it is out for delivery and not yet signed. It then
 * appends a display copy to a list held in ViewState, which the repeater shows. 保存 walks the
 * repeater rows and reloads each package by the row's express number and hidden target warehouse
 * id. It stamps the sign-in user and time, moves the status to arrival at the target warehouse and
 * saves all rows in one call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI.WebControls;

using Mellatec.Api.Domain;
using Mellatec.Data.SqlClient;
using PelbeRex.Wms.Core;
using TransportPackage = Mellatec.Api.Domain.TransportPackage;
using DeletionStateCode = Mellatec.Api.DeletionStateCode;
using PackageStatu = Mellatec.Api.Enums.TransportPackageStatus;
using PackageStatusType = Mellatec.Api.Enums.TransportPackageStatus;

namespace PelbeRex.Wms.Abroad.Web.Package
{
    /// <summary>
    /// 签收转运包裹
    /// </summary>
    public class SignForTransportPackage : Mellatec.Web.UI.Pages.MemberPage
    {
        protected Mellatec.Web.UI.WebControls.MessageBox msg;
        protected Mellatec.Web.UI.WebControls.PageTitle title;
        protected global::System.Web.UI.WebControls.TextBox txtExpressNo;
        protected Mellatec.Web.UI.WebControls.UserWarehousesDropDownList ddlWarehouse;
        protected Mellatec.Web.UI.WebControls.Button btnCheck;
        protected global::System.Web.UI.WebControls.Repeater rptList;
        protected global::System.Web.UI.WebControls.Button btnSave;

        /// <summary>
        /// Labels are set on every request. The hidden save button and the empty list are set only
        /// on first load, so postbacks keep the list held in ViewState.
        /// </summary>
        protected void Page_Load( object sender, EventArgs e )
        {
            try
            {
                btnCheck.Text = GetText ( "检查" );
                btnSave.Text = GetText ( "保存" );
                title.Title = GetText ( "签收转运包裹" );
                if ( !IsPostBack )
                {
                    btnSave.Visible = false;
                    StorePackage = new List<TransportPackage>();
                }
                checkWare();
            }
            catch ( Exception ex )
            {
                msg.ShowException ( ex );
            }
        }
        private void checkWare()
        {
            //获取仓库ID
            int wareId = ddlWarehouse.SelectedWarehouseId;
            PublicMethod.CheckWarehouse ( wareId );
        }
        private void CheckPackage( string expressNo )
        {
            //获取仓库ID
            int wareId = ddlWarehouse.SelectedWarehouseId;
            using ( ErpEntities context = new ErpEntities () )
            {
                // The save button is shown as soon as a check starts, before the lookup, so it
                // appears even when this check throws.
                btnSave.Visible = true;
                TransportPackage pack = new TransportPackage();
                //包裹基本信息
                Mellatec.Data.SqlClient.TransportPackage package = context.TransportPackages.FirstOrDefault ( p => p.ExpressNo == expressNo && p.TargetWarehouseId == wareId 
                                                                && p.DeletionStateCode == ( int ) DeletionStateCode.NormalCode );
                if ( package == null )
                {
                    throw new Exception ( "没有找到转运包裹记录" );
                }
                // Status ids are compared as bytes, so any status at or after SignInForReceipt in
                // the enum's numeric order counts as signed, as does a set sign-in time.
                if ( package.AbroadSignInOn.HasValue || package.TransportPackageStatuId >= (byte)PackageStatusType.SignInForReceipt )
                {
                    throw new Exception ( string.Format ( "转运包裹{0} 已经在{1} 签收", package.ExpressNo, package.AbroadSignInOn ) );
                }
                // Only a package whose status is exactly OrderBeingDelivered can be signed; any
                // other remaining status is refused with this message.
                if ( package.TransportPackageStatuId != ( byte ) PackageStatu.OrderBeingDelivered)
                {
                    throw new Exception ( string.Format ( "转运包裹{0} 必须先发往海外，才能海外签收", package.ExpressNo ) );
                }
                //填充包裹基本信息
                pack.CustomerCode = package.CustomerCode;
                pack.CustomerName = package.CustomerName;
                pack.ExpressNo = package.ExpressNo;
                pack.ReceiverName = package.ReceiverName;
                pack.TargetWarehouseId = package.TargetWarehouseId;
                pack.TransnationalFreightTypes = package.TransnationalFreightTypes;
                // The parts are joined with no separator, so the region, province, city and
                // district names followed by the street line become one string for display.
                pack.Address = package.RegionName + package.ProvinceName + package.CityName + package.DistrictName + package.Address;
                //保存
                if (StorePackage != null)
                {
                    // Duplicates are matched on express number and warehouse; a repeat throws
                    // before the rebind, so the list stays unchanged.
                    var sames = StorePackage.Where(a => a.ExpressNo == expressNo && a.TargetWarehouseId == wareId);
                    if (sames.Count() == 0)
                    {
                        StorePackage.Add(pack);
                    }
                    else
                    {
                        throw new Exception ( "已经在签收列表中。" );
                    }
                }
                else
                {
                    StorePackage.Add(pack);
                }

                foreach ( RepeaterItem item in rptList.Items )
                {
                    Literal litExpress = ( Literal ) item.FindControl ( "litExpressNo" );

                    string express = litExpress.Text.Trim ();
                    TransportPackage pack1 = StorePackage.FirstOrDefault ( o => o.TargetWarehouseId == wareId && o.ExpressNo == express );
                }
                // The list, not the current rows, is rebound, so the newly added package appears
                // as the last row.
                rptList.DataSource = StorePackage;
                rptList.DataBind ();
            }
        }
        protected void btnCheck_Click( object sender, EventArgs e )
        {
            try
            {
                // Empty input gets a message instead of an exception. On success the box is
                // cleared and focused for the next express number.
                string expressNo = txtExpressNo.Text.Trim();
                if ( string.IsNullOrEmpty ( expressNo ) )
                {
                    msg.Show ( "转运包裹单号不能为空" );
                    return;
                }
                CheckPackage ( expressNo );
                txtExpressNo.Text = "";
                txtExpressNo.Focus ();
            }
            catch ( Exception ex )
            {
                msg.ShowException ( ex );
            }
        }
        /// <summary>
        /// 签收列表
        /// </summary>
        private List<TransportPackage> StorePackage
        {
            //从视图状态获取缓存的数据
            get { return ( List<TransportPackage> ) ViewState[ "StorePackage" ]; }
            //设置缓存的数据
            set { ViewState[ "StorePackage" ] = value; }
        }


        /// <summary>
        /// 保存
        /// </summary>
        private void SavePackages()
        {
            try
            {
                AvoidRefresh(); //避免重复刷新
                //获取仓库ID
                int targetWarehouseId = ddlWarehouse.SelectedWarehouseId;
                using ( ErpEntities context = new ErpEntities () )
                {
                    List<Mellatec.Data.SqlClient.PurchaseItem> purchaseItems = new List<Mellatec.Data.SqlClient.PurchaseItem>();

                    // Each row carries its own target warehouse in a hidden field, so packages are
                    // matched by the warehouse recorded at check time, not by the dropdown's
                    // current value.
                    foreach ( RepeaterItem ri in rptList.Items )
                    {
                        Literal express = ( Literal ) ri.FindControl ( "litExpressNo" );
                        HiddenField hfTargetWarehouseId = ( HiddenField ) ri.FindControl ( "hfTargetWarehouseId" );

                        // int.Parse throws if the hidden field is empty or not a number, and the
                        // catch below turns that into a message.
                        int targetWarehouseId1 = int.Parse ( hfTargetWarehouseId.Value );
                        string expressNo = express.Text.Trim ();

                        // Unlike the check step, this lookup ignores the status, so only the
                        // already-signed test is repeated here.
                        Mellatec.Data.SqlClient.TransportPackage package = context.TransportPackages.FirstOrDefault ( p => p.TargetWarehouseId == targetWarehouseId1 && p.ExpressNo == expressNo
                                                                && p.DeletionStateCode == ( int ) DeletionStateCode.NormalCode );
                        if ( package == null )
                        {
                            // The warehouse is looked up only to put its name in the error
                            // message.
                            Mellatec.Data.SqlClient.Warehouse wareHouse = context.Warehouses.FirstOrDefault ( p => p.WarehouseId == targetWarehouseId1 );

                            throw new Exception ( string.Format ( "在仓库记录表{0}中不存在快递单号{1}", wareHouse.WareHouseName, expressNo ) );
                        }
                        if ( package.AbroadSignInOn.HasValue || package.TransportPackageStatuId >= ( byte ) PackageStatusType.SignInForReceipt )
                        {
                            throw new Exception ( string.Format ( "转运包裹{0} 已经在{1} 签收", package.ExpressNo, package.AbroadSignInOn ) );
                        }
                        package.AbroadSignInOn = DateTime.Now;
                        package.AbroadSignInById = User.UserId;
                        package.AbroadSignInByName = User.NativeName;
                        package.TransportPackageStatuId = ( byte ) PackageStatu.ArrivalTargetWarehouse;
                    }



                    #region 保存修改
                    // Every row's change goes through one context and one SaveChanges, so an
                    // exception from any row above stops the whole batch before anything is
                    // written; zero written entries counts as failure.
                    if ( context.SaveChanges () > 0 )
                    {
                        // On success the save button and repeater are hidden and the ViewState
                        // list is emptied, so the next check starts a fresh batch.
                        btnSave.Visible = false;
                        StorePackage.Clear ();
                        rptList.Visible = false;
                        
                        msg.Show ( "签收成功！", Mellatec.Web.UI.WebControls.MessageBox.Style.Infomation );
                    }
                    else
                    {
                        msg.Show ( "签收失败！", Mellatec.Web.UI.WebControls.MessageBox.Style.Error );
                    }
                }
            }
            catch ( Exception ex)
            {
                // The message is written to the server-side trace at Info level before it is shown
                // to the user.
                Mellatec.Trace.ServerSide.Instance.Info ( "操作失败" + ex.Message );
                msg.ShowException ( ex );
            }
            #endregion
        }

        protected void rptList_ItemDataBound( object sender, RepeaterItemEventArgs e )
        {
        }
        protected void btnSave_Click( object sender, EventArgs e )
        {
            try
            {
                SavePackages ();
            }
            catch ( Exception ex )
            {
                msg.ShowException ( ex );
            }
        }
    }
}
