/*
 * Creates a direct-ship big package record and sends the user on to the next entry page with the
 * new record's Id. On first load the page checks a right and binds the package-source list for the
 * selected site. Binding the sources then binds the sending-warehouse list, so the three dropdowns
 * cascade: site, then source, then warehouse. Changing the site or the source re-runs the later
 * steps of that chain. Submit validates the inputs, fills in a sequence number if the number box
 * is empty, rejects duplicates, inserts an EndParcel with status 80 and redirects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using Mellatec;
using Mellatec.Data.Passport.SqlClient;
using Mellatec.Data.SqlClient;
using Mellatec.Framework.Entities;
using Mellatec.Web.UI.Pages;
using System.Data.SqlClient;
using Warehouse = Mellatec.Data.Passport.SqlClient.Warehouse;

namespace PelbeRex.Wms.Abroad.Web.Package
{
    public partial class InternationalBigPackageEnter : MemberPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                this.ptTitle.Title = GetText("新增直发包裹");
                // Runs on every request, postbacks included, before any control setup; any
                // exception it throws is shown through msg instead of the page content.
                CheckRight(114);
                this.btSubmit.Text = GetText("提交");
                if (!IsPostBack)
                {
                    this.txtNumberNo.Enabled = false;
                    this.txtChildsNum.Text = "0";
                    // int.Parse needs the site dropdown to already hold a numeric selected value
                    // on first load; BindPackageSource then cascades into the warehouse list.
                    this.BindPackageSource(int.Parse(this.ddlWebSite.SelectedValue));
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        /// <summary>
        /// 提交包裹
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void btnSubmit_Click(object sender, EventArgs e)
        {
            try
            {
                // A site value of "0" is treated as no site chosen.
                if (this.ddlWebSite.SelectedValue == "0")
                {
                    throw new MellatecException(GetText("请选择 站点"));
                }
                if (string.IsNullOrEmpty(this.ddlSource.SelectedValue))
                {
                    throw new MellatecException(GetText("请选择 包裹来源"));
                }

                if (string.IsNullOrEmpty(this.ddlFromWare.SelectedValue))
                {
                    throw new MellatecException(GetText("请选择 寄货仓"));
                }

                // An empty length, width or height counts as 0 and passes; only unparsable or
                // negative values are rejected. Weight has no such default and must be strictly
                // greater than zero.
                decimal dLength = decimal.Zero;
                if (!decimal.TryParse(string.IsNullOrEmpty(this.txtLength.Text.Trim()) ? "0" : this.txtLength.Text.Trim(), out dLength) || dLength < decimal.Zero)
                {
                    throw new MellatecException(GetText("请输入 有效长度值"));
                }
                decimal dWidth = decimal.Zero;
                if (!decimal.TryParse(string.IsNullOrEmpty(this.txtWidth.Text.Trim()) ? "0" : this.txtWidth.Text.Trim(), out dWidth) || dWidth < decimal.Zero)
                {
                    throw new MellatecException(GetText("请输入 有效宽度值"));
                }
                decimal dHeigth = decimal.Zero;
                if (!decimal.TryParse(string.IsNullOrEmpty(this.txtHeight.Text.Trim()) ? "0" : this.txtHeight.Text.Trim(), out dHeigth) || dHeigth < decimal.Zero)
                {
                    throw new MellatecException(GetText("请输入 有效高度值"));
                }

                long iCount = 0;
                // Zero sub-packages is allowed; a blank box fails TryParse and is rejected.
                if (!long.TryParse(this.txtChildsNum.Text.Trim(), out iCount) || iCount < 0)
                {
                    throw new MellatecException(GetText("请输入 有效子包数量"));
                }

                decimal dWeight = decimal.Zero;
                if (!decimal.TryParse(this.txtWeight.Text.Trim(), out dWeight) || dWeight <= decimal.Zero)
                {
                    throw new MellatecException(GetText("请输入 有效重量值"));
                }

                int wareId = int.Parse(this.ddlFromWare.SelectedValue);
                string sNo = "BigBagNo";
                // A number is generated only when the box is blank. It is written back into the
                // text box, so the duplicate check, the insert, the message and the redirect
                // lookup all use the same value.
                if (string.IsNullOrEmpty(this.txtNumberNo.Text.Trim()))
                {
                    using (PassportEntities passPortEntities = new PassportEntities())
                    {
                        Warehouse model = passPortEntities.Warehouses.FirstOrDefault(p => p.WarehouseId == wareId);
                        if (model != null)
                        {
                            // The sequence key is prefixed with the warehouse's country code, for
                            // example "US" gives "USBigBagNo"; if no warehouse matches, the plain
                            // "BigBagNo" key is used.
                            sNo = model.CountryCode + "BigBagNo";
                        }
                    }

                    this.txtNumberNo.Text = DB.GetSequenceNo<string>("EndParcels", sNo);
                }
                using (ErpEntities entities = new ErpEntities())
                {
                    byte tempParcelType = byte.Parse(ddlSource.SelectedValue);
                    // A duplicate means the same number under the same source type, so one number
                    // may exist once per source type.
                    EndParcel tempItem = entities.EndParcels.FirstOrDefault(m => m.BigBagID == txtNumberNo.Text.Trim() && m.ParcelType == tempParcelType);
                    if (tempItem != null)
                    {
                        throw new MellatecException(string.Format(GetText("直发包裹{0}已存在,请勿重复添加"), txtNumberNo.Text.Trim()));
                    }

                    entities.EndParcels.AddObject(new EndParcel
                    {
                        ParcelStatus = 80,
                        ParcelType = tempParcelType,
                        BigBagID = this.txtNumberNo.Text.Trim(),
                        BigBagLength = dLength,
                        BigBagWidth = dWidth,
                        BigBagHeight = dHeigth,
                        BigBagDimensionUnit = "cm",
                        BigBagWeight = dWeight,
                        ParcelQuantity = iCount,
                        BigBagWeightUnit = "kg",
                        CreatedOn = DateTime.Now,
                        CreatedById = base.User.UserId,
                        CreatedByName = base.User.NativeName,
                        webSiteId = int.Parse(this.ddlWebSite.SelectedValue),
                        WarehouseId = int.Parse(this.ddlFromWare.SelectedValue)
                    });
                    // SaveChanges returns the number of rows written, so zero means nothing was
                    // stored.
                    if (entities.SaveChanges() <= 0)
                    {
                        throw new MellatecException(GetText("操作失败"));
                    }
                    msg.Show(string.Format(GetText("操作成功，直发包裹【{0}】记录已生成"), this.txtNumberNo.Text));

                    // Re-reads the stored row by number alone to get its database-assigned Id for
                    // the next page's query string.
                    EndParcel tempData = entities.EndParcels.FirstOrDefault(p => p.BigBagID == txtNumberNo.Text.Trim());
                    if (tempData != null)
                    {
                        // Passing false keeps the current request running after the redirect is
                        // set, so the success message call above is not cut off by an abort.
                        Response.Redirect("InternationalPackageEnterNew.aspx?bigBagNo=" + tempData.Id.ToString(), false);
                    }
                }


            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        /// <summary>
        /// WebSite网站下拉列表SelectedIndexChanged事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void ddlWebSite_SelectedIndexChanged(object sender, EventArgs e)
        {
            string webSiteId = this.ddlWebSite.SelectedValue;
            // Rebinding the sources also rebinds the warehouses, because a new site can change
            // both lists.
            this.BindPackageSource(int.Parse(webSiteId));
        }

        private void BindPackageSource(int websiteId)
        {
            using (ErpEntities entities = new ErpEntities())
            {
                // Sources for a site come from joining the site's configurations to dictionary
                // entries of type 204 that are not deleted, matched on source type value.
                IQueryable<Mellatec.Data.SqlClient.TransportPackageConfiguration> tempConfigurations = entities.TransportPackageConfigurations.Where(m => m.WebsiteId == websiteId);
                IQueryable<Mellatec.Data.SqlClient.Base_Dictionary> tempDictionaries = entities.Base_Dictionary.Where(m => m.Type == 204 && m.DeletionStateCode == 0);
                var temp = tempConfigurations.Join(
                    tempDictionaries,
                    a => a.SourceTypeId,
                    b => b.Value,
                    (a, b) => new { a, b }
                ).Where(h => h.b.Value != 1)
                 .Select(h =>
                 new
                 {
                     Name =
                        this.User.Language.ToUpper() == "CN" ? h.b.CnName :
                        this.User.Language.ToUpper() == "EN" ? h.b.EnName : h.b.KHName,
                     Id = h.b.Value
                 }).ToList();
                if (this.User.HasRight(119))
                {
                    // This anonymous object has the same property names and types as the query's,
                    // so it shares their compiler type and can be added to the list.
                    temp.Add(
                        new
                        {
                            Name = GetText("中国包裹"),
                            Id = 1
                        }
                        );
                }
                // Sorting by Id puts the value-1 entry first whenever it is present.
                this.ddlSource.DataSource = temp.OrderBy(m => m.Id);
                this.ddlSource.DataTextField = "Name";
                this.ddlSource.DataValueField = "Id";
                this.ddlSource.DataBind();
            }
            // Must run after DataBind so the warehouse list reads the freshly bound source
            // selection.
            BindFromWareSource();
        }

        /// <summary>
        /// 预包裹来源的下拉列表SelectedIndexChanged事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void ddlSource_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindFromWareSource();
        }

        /// <summary>
        /// 根据站点，包裹来源联动绑定寄货仓
        /// </summary>
        private void BindFromWareSource()
        {
            int webSiteId = int.Parse(ddlWebSite.SelectedValue);
            // Without both a site and a source this returns early and leaves the warehouse list as
            // it was, without clearing it.
            if (webSiteId == 0 || string.IsNullOrEmpty(ddlSource.SelectedValue))
            {
                return;
            }

            byte sourceType = byte.Parse(ddlSource.SelectedValue);

            List<int> tempWarehouseIdList = new List<int>();
            using (ErpEntities entities = new ErpEntities())
            {
                // The warehouse Ids are loaded into memory first because the warehouses sit in a
                // separate Passport context and cannot be joined across contexts; the list is then
                // sent as a Contains filter.
                tempWarehouseIdList = entities.TransportPackageAndWarehouseRelations.Where(m => m.WebsiteId == webSiteId && m.SourceTypeId == sourceType).Select(m => m.WarehouseId).ToList();
            }
            using (PassportEntities passportEntities = new PassportEntities())
            {
                // Only warehouses that are linked to the site and source pair and are not deleted
                // are offered.
                var data = passportEntities.Warehouses.Where(m => tempWarehouseIdList.Contains(m.WarehouseId) && m.DeletionStateCode == 0);

                this.ddlFromWare.DataSource = data;
                this.ddlFromWare.DataTextField = "WareHouseName";
                this.ddlFromWare.DataValueField = "WarehouseId";
                this.ddlFromWare.DataBind();
            }
        }
    }
}
