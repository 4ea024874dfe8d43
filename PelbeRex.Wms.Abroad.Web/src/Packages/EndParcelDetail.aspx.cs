/*
 * Shows one end parcel (a big bag) with its detail lines and lets a user with enough rights edit
 * the bag's dimensions and weight. On the first request, Page_Load reads the id from the query
 * string and calls BindData, which loads the parcel header and its detail rows in one context. The
 * detail rows are kept in ViewState through the Details property so that rptDetails_ItemCommand
 * can rebind the repeater on postback without querying again. btnSubmit_Click reads the id from
 * the query string again and writes only the four size and weight fields back to the EndParcels
 * row.
 */
using Mellatec.Web.UI;
using Mellatec.Web.UI.WebControls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Transactions;
using System.Diagnostics;
using Mellatec.Data;
using Mellatec.Api.Enums;
using Mellatec;
using Mellatec.Api;
using Mellatec.Localization;
using Mellatec.Data.SqlClient;

namespace PelbeRex.Wms.Abroad.Web.Packages
{
    public partial class EndParcelDetail : Mellatec.Web.UI.Pages.MemberPage
    {
        /// <summary>
        /// The list lives in ViewState, so it survives postbacks only because EndParcelDetailDto is
        /// marked Serializable; on a request where it was never set, the getter returns null.
        /// </summary>
        private List<EndParcelDetailDto> Details
        {
            get { return (List<EndParcelDetailDto>)ViewState["Details"]; }
            set { ViewState["Details"] = value; }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                title.Title = GetText("直发包裹详情");
                btSubmit.Text = GetText("保存");
                // The save button is hidden for users without right 125, but the page itself needs
                // right 120, checked on the next line.
                btSubmit.Visible = User.HasRight(125);

                CheckRight(120);

                // The header fields are filled only on the first request; postbacks rely on the
                // controls' own state, so the disabled fields keep their values without a reload.
                if (!IsPostBack)
                {
                    txtSite.Enabled= false;
                    txtParcelType.Enabled = false;
                    txtFromWarehouse.Enabled = false;
                    txtBigBagID.Enabled = false;
                    txtParcelStatus.Enabled = false;
                    dtCreatedOn.Enabled = false;

                    if (!string.IsNullOrEmpty(Request.QueryString["id"]))
                    {
                        // A non-numeric id makes int.Parse throw; the catch below shows that as an
                        // error instead of failing the page.
                        int parcelId = int.Parse(Request.QueryString["id"]);
                        hfId.Value = parcelId.ToString();
                        BindData(parcelId);
                    }
                    else
                    {
                        throw new Exception(GetText("未找到大包信息"));
                    }
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        private void BindData(int id)
        {
            using (ErpEntities db = new ErpEntities())
            {
                // These are inner joins, so a parcel whose website or warehouse is missing or not
                // in the Normal deletion state yields no row and is reported as not found, just
                // like a wrong id.
                var parcel = (from x in db.EndParcels.Where(x => x.Id == id)
                              join m in db.FrontWebsites.Where(m => m.DeletionStateCode == (byte)Mellatec.Api.DeletionStateCode.Normal) on x.webSiteId equals m.WebsiteId
                              join c in db.Warehouses.Where(m => m.DeletionStateCode == (byte)Mellatec.Api.DeletionStateCode.Normal) on x.WarehouseId equals c.WarehouseId
                              select new EndParcelDto
                              {
                                  Id = x.Id,
                                  ParcelId = x.Id,
                                  //运单状态
                                  ParcelStatus = x.ParcelStatus,
                                  //运单类型
                                  ParcelType = x.ParcelType,
                                  //大包BigBagID
                                  BigBagID = x.BigBagID,
                                  //大包尺寸长
                                  BigBagLength = x.BigBagLength,
                                  //大包尺寸宽
                                  BigBagWidth = x.BigBagWidth,
                                  //大包尺寸高
                                  BigBagHeight = x.BigBagHeight,
                                  //大包尺寸单位
                                  BigBagDimensionUnit = x.BigBagDimensionUnit,
                                  //大包总件数
                                  ParcelQuantity = x.ParcelQuantity,
                                  //大包重量
                                  BigBagWeight = x.BigBagWeight,
                                  //大包重量单位
                                  BigBagWeightUnit = x.BigBagWeightUnit,
                                  CreatedOn = x.CreatedOn,

                                  WarehouseName = c.WareHouseName,
                                  WebSiteName = m.WebsiteName,
                              }).FirstOrDefault();

                if (parcel == null)
                {
                    throw new Exception(GetText("未找到大包信息"));
                }
                // The enum names are built in memory after the query has run; a stored value with
                // no matching enum member prints as its number.
                parcel.ParcelStatusName = ((Mellatec.Api.Enums.EndParcel.ParcelStatus)parcel?.ParcelStatus).ToString();
                parcel.ParcelTypeName = ((InterPackageSourceType)parcel?.ParcelType).ToString();

                // Detail rows are read by the parcel's id, and a null ParcelId in the database
                // becomes 0 in the DTO; only the listed columns are filled, so the other DTO
                // members keep their defaults.
                var lstDetail = db.EndParcelDetails.Where(x => x.ParcelId == parcel.Id)
                    .Select(x => new EndParcelDetailDto
                    {
                        Id = x.Id,
                        ParcelId = x.ParcelId ?? 0,
                        LogisticsOrderCode = x.LogisticsOrderCode,
                        //订单号
                        ParentOrder = x.ParentOrder,
                        //物流号
                        TrackingNumber = x.TrackingNumber,
                        //重量
                        Weight = x.Weight,
                        //重量单位
                        WeightUnit = x.WeightUnit,
                        //价格
                        Price = x.Price,
                        //大包件长
                        Length = x.Length,
                        //大包件宽
                        Width = x.Width,
                        //大包件高
                        Height = x.Height,
                        // 尺寸单位
                        DimensionUnit = x.DimensionUnit,
                        //体积
                        Volume = x.Volume,
                        //体积单位
                        VolumeUnit = x.VolumeUnit,
                        //尺寸
                        Size = x.Size,
                    }).ToList();

                txtBigBagID.Text = parcel.BigBagID;
                txtParcelStatus.Text = parcel.ParcelStatusName.ToString();
                txtParcelType.Text = parcel.ParcelTypeName.ToString();
                txtBigBagLength.Text = parcel.BigBagLength.ToString();
                txtBigBagWidth.Text = parcel.BigBagWidth.ToString();
                txtBigBagHeight.Text = parcel.BigBagHeight.ToString();
                lbBigBagDimensionUnit.Text = parcel.BigBagDimensionUnit;
                txtBigBagWeight.Text = parcel.BigBagWeight.ToString();
                lbBigBagWeightUnit.Text = parcel.BigBagWeightUnit;
                dtCreatedOn.DateTime = parcel.CreatedOn;

                txtSite.Text = parcel.WebSiteName;
                txtFromWarehouse.Text = parcel.WarehouseName;
                

                // Storing the list before binding lets later postbacks rebind from ViewState.
                Details = lstDetail;
                this.BindDetails();
            }
        }

        private void BindDetails()
        {
            rptDetails.DataSource = Details;
            rptDetails.DataBind();
        }

        protected void rptDetails_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            try
            {
                // CommandArgument must hold a detail Id as text; anything else throws and goes to
                // the catch below.
                int id = int.Parse(e.CommandArgument.ToString());

                switch (e.CommandName)
                {
                    case "Remove":

                        // If no row has this id, FirstOrDefault gives null, Remove(null) finds
                        // nothing, and the list is only rebound unchanged.
                        var currentObj = Details.FirstOrDefault(x => x.Id == id);
                        // The row is dropped only from the on-page list; the database is not
                        // touched, and the save handler does not read Details.
                        Details.Remove(currentObj);
                        this.BindDetails();
                        break;
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);

                // Besides showing the error, its message is written to the server-side trace.
                Mellatec.Trace.ServerSide.Instance.Info(ex.Message);
            }
        }

        protected void btnSubmit_Click(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToInt32 turns a missing id into 0, which finds no parcel and ends in the
                // not-found error below.
                int Id = Convert.ToInt32(Request.QueryString["id"]);
                decimal length;
                // A blank length counts as 0 and is accepted; only text that does not parse or a
                // negative number is rejected. For example, "" gives 0 and passes, while "-1"
                // throws. Width and height follow the same rule.
                if (!decimal.TryParse(string.IsNullOrEmpty(txtBigBagLength.Text.Trim()) ? "0" : txtBigBagLength.Text.Trim(), out length) || length < 0)
                {
                    throw new MellatecException(GetText("请输入 有效长度值"));
                }
                decimal width;
                if (!decimal.TryParse(string.IsNullOrEmpty(txtBigBagWidth.Text.Trim()) ? "0" : txtBigBagWidth.Text.Trim(), out width) || width < 0)
                {
                    throw new MellatecException(GetText("请输入 有效宽度值"));
                }
                decimal height;
                if (!decimal.TryParse(string.IsNullOrEmpty(txtBigBagHeight.Text.Trim()) ? "0" : txtBigBagHeight.Text.Trim(), out height) || height < 0)
                {
                    throw new MellatecException(GetText("请输入 有效高度值"));
                }
                decimal weight;
                // Weight has no blank default: "" fails to parse, and "0" fails the check because
                // weight must be strictly positive.
                if (!decimal.TryParse(txtBigBagWeight.Text.Trim(), out weight) || weight <= 0)
                {
                    throw new MellatecException(GetText("请输入 有效重量值"));
                }

                using (ErpEntities db = new ErpEntities())
                {
                    // All four inputs are checked before the context is opened, so a bad value
                    // never loads or changes the entity.
                    var model = db.EndParcels.FirstOrDefault(m => m.Id == Id);
                    if (model == null)
                    {
                        throw new MellatecException(GetText("未找到大包信息"));
                    }
                    model.BigBagLength = length;
                    model.BigBagWidth = width;
                    model.BigBagHeight = height;
                    model.BigBagWeight = weight;
                    // SaveChanges returns the number of rows written; 0, when nothing changed,
                    // still counts as success here.
                    if (db.SaveChanges() < 0)
                    {
                        throw new MellatecException(GetText("操作失败"));
                    }
                }

                msg.Show(GetText("操作成功"));

            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }
    }
}
