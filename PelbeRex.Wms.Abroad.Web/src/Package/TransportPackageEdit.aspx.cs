/*
 * Shows one transport package, chosen by the uniqueId query value, in an address form with
 * cascading region, province, city and district dropdowns, plus its tracking history. On first
 * load the four lists are bound top-down. GetData then fills the fields, selecting each parent
 * before re-binding the list below it, and a stored procedure supplies the trace rows. Later
 * changes to a dropdown rebind every list below it, because each Bind method reads the selected
 * value of the list above.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Mellatec.Data.SqlClient;
using System.Data.SqlClient;
using Mellatec;
using Mellatec.Api.Domain;
using Mellatec.Basic.Contracts;
// Api.Domain and the ERP model both hold these places; IBasicService hands out the ERP model's.
using Region = Mellatec.Data.SqlClient.Region;
using City = Mellatec.Data.SqlClient.City;
using District = Mellatec.Data.SqlClient.District;

namespace PelbeRex.Wms.Abroad.Web.Package
{
    /// <summary>
    /// 海外转运包裹详情
    /// </summary>
    public class TransportPackageEdit : Mellatec.Web.UI.Pages.MemberPage
    {
         protected Mellatec.Web.UI.WebControls.PageTitle title;
         protected Mellatec.Web.UI.WebControls.MessageBox msg;
         protected global::System.Web.UI.WebControls.TextBox txtCustomerName;
         protected global::System.Web.UI.WebControls.TextBox txtCustomerCode;
         protected global::System.Web.UI.WebControls.TextBox txtExpressNo;
         protected global::System.Web.UI.WebControls.DropDownList ddlRegion;
         protected global::System.Web.UI.WebControls.DropDownList ddlProvince;
         protected global::System.Web.UI.WebControls.DropDownList ddlCity;
         protected global::System.Web.UI.WebControls.DropDownList ddlDistrict;
         protected global::System.Web.UI.WebControls.TextBox txtAddress;
         protected global::System.Web.UI.WebControls.TextBox txtReceiveName;
         protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator3;
         protected global::System.Web.UI.WebControls.TextBox txtMobile;
         protected global::System.Web.UI.WebControls.TextBox txtPhone;
         protected global::System.Web.UI.WebControls.TextBox txtPostalCode;
         protected global::System.Web.UI.WebControls.TextBox txtRemark;
         protected global::Mellatec.Web.UI.WebControls.PageTitle PageTitle1;
         protected global::System.Web.UI.WebControls.Repeater rptMaster;

        protected void Page_Load( object sender, EventArgs e )
        {
            try
            {
                title.Title = GetText ( "转运包裹详情" );//页面标题
                PageId = new Guid ( "{B5574C1A-A25C-499D-9B4C-972B20C051B4}" );//页面权限
                if ( !IsPostBack )
                {
                    // Without a uniqueId value the form stays unbound and empty, and no error is
                    // shown.
                    if ( Request.QueryString[ "uniqueId" ] != null )
                    {
                        //绑定地区
                        BindRegion ();
                        // Order matters: each list is built from the selection of the one bound
                        // just before it. With no package loaded yet, every parent shows its
                        // placeholder, so the lower lists are requested for parent id 0.
                        BindProvince ();
                        BindCity ();
                        BindDistrict ();


                        GetData ();
                    }
                }
            }
            catch ( Exception ex )
            {
                msg.ShowException ( ex );
            }
        }
        #region Method

        private void GetData()
        {
            // Guid.Parse throws on a value that is not a GUID, and Page_Load's catch shows it as
            // an error.
            Guid uniqueId = Guid.Parse ( Request.QueryString[ "uniqueId" ]);
            using ( ErpEntities context = new ErpEntities () )
            {
                // The lookup is by UniqueId alone, without the deletion-state filter that the
                // sign-in pages apply.
                Mellatec.Data.SqlClient.TransportPackage package = context.TransportPackages.FirstOrDefault ( p => p.UniqueId == uniqueId );
                if ( package == null )
                {
                    throw new Exception ( "没有找到转运包裹记录" );
                }

                #region 包裹基本信息

                txtCustomerName.Text = package.CustomerName;
                txtCustomerCode.Text = package.CustomerCode;
                txtExpressNo.Text = package.ExpressNo;
                // Each parent is selected before its child list is rebound. E.g. selecting region
                // 5 and then calling BindProvince loads region 5's provinces, so the stored
                // ProvinceId can be found in the list; in the other order the child id would not
                // be among the items.
                ddlRegion.SelectedValue = package.RegionId.ToString ();
                BindProvince ();
                ddlProvince.SelectedValue = package.ProvinceId.ToString ();
                BindCity ();
                ddlCity.SelectedValue = package.CityId.ToString ();
                BindDistrict ();
                ddlDistrict.SelectedValue = package.DistrictId.ToString ();
                txtAddress.Text = package.Address;
                txtReceiveName.Text = package.ReceiverName;
                txtMobile.Text = package.Mobile;
                txtPhone.Text = package.Phone;
                txtPostalCode.Text = package.PostalCode;
                txtRemark.Text = package.CustomerRemark;
                #endregion
            }

            #region 跟踪记录
            // The raw query string is passed as @PackageId rather than the parsed Guid, and the
            // procedure's rows are bound to rptMaster as they come.
            SqlParameter[] parammeter = new SqlParameter[]
                                                      {
                                                      new SqlParameter("@PackageId",Request.QueryString[ "uniqueId" ]),
                                                      };
    
            System.Data.DataTable dt = Mellatec.Data.SqlClient.DB.GetData(Mellatec.Data.SqlClient.DB.DataBase.ErpDatabase, "dbo.GetTransportPackageTraces", parammeter);
            
            //绑定记录
            this.rptMaster.DataSource = dt;
            this.rptMaster.DataBind();
            #endregion
        }
        public void BindRegion()
        {
            // Regions come from IBasicService for the fixed code "TH" in the user's language. A
            // placeholder with id 0 is put first, so the list opens on 请选择.
            IBasicService s = Kernel.GetService<IBasicService>();
            List<Region> data = s.GetRegions("TH", User.Language);
            data.Insert(0,new Region() { RegionName = "请选择", RegionId = 0 });

            ddlRegion.DataSource = data;
            ddlRegion.DataTextField = "RegionName";
            ddlRegion.DataValueField = "RegionId";
            ddlRegion.DataBind();
        }

        public void BindProvince()
        {
                long regionId = 0;
                // Only an empty value is tested here, as happens when the region list has no
                // items; the placeholder's "0" parses to 0 and asks for the provinces of region 0.
                if(ddlRegion.SelectedValue != "")
                {
                    regionId = long.Parse(ddlRegion.SelectedValue);
                }
                IBasicService s = Kernel.GetService<IBasicService>();
                List<Province> data = s.GetProvince(regionId, User.Language);
                data.Insert(0, new Province() { ProvinceName = "请选择", ProvinceId = 0 });

                ddlProvince.DataSource = data;
                ddlProvince.DataTextField = "ProvinceName";
                ddlProvince.DataValueField = "ProvinceId";
                ddlProvince.DataBind();
        }

        public void BindCity()
        {
            using (ErpEntities context = new ErpEntities())
            {
                long provinceId = 0;
                // Here the placeholder is tested instead: a selected "0" leaves provinceId at 0,
                // and that 0 is passed to GetCities.
                if (ddlProvince.SelectedValue != "0")
                {
                    provinceId = long.Parse(ddlProvince.SelectedValue);
                }
                IBasicService s = Kernel.GetService<IBasicService>();
                List<City> data = s.GetCities(provinceId, User.Language);
                data.Insert(0, new City() { CityName = "请选择", CityId = 0 });

                ddlCity.DataSource = data;
                ddlCity.DataTextField = "CityName";
                ddlCity.DataValueField = "CityId";
                ddlCity.DataBind();
            }
        }

        public void BindDistrict()
        {
            using ( ErpEntities context = new ErpEntities () )
            {

                long cityId = 0;
                // As with cities, the placeholder "0" gives city id 0 for GetDistricts.
                if (ddlCity.SelectedValue != "0")
                {
                    cityId = long.Parse(ddlCity.SelectedValue);
                }
                IBasicService s = Kernel.GetService<IBasicService>();
                List<District> data = s.GetDistricts(cityId, User.Language);
                data.Insert(0, new District() { DistrictName = "请选择", DistrictId = 0 });

                ddlDistrict.DataSource = data;
                ddlDistrict.DataTextField = "DistrictName";
                ddlDistrict.DataValueField = "DistrictId";
                ddlDistrict.DataBind();
            }
        }
        #endregion

        protected void ddlRegion_SelectedIndexChanged( object sender, EventArgs e )
        {
            // A new region makes the lower choices stale, so all three lists below are rebuilt in
            // top-down order.
            BindProvince ();
            BindCity ();
            BindDistrict ();
        }
        protected void ddlProvince_SelectedIndexChanged( object sender, EventArgs e )
        {
            // A province change rebuilds the cities, then the districts from the newly bound city
            // list.
            BindCity ();
            BindDistrict ();
        }
        protected void ddlCity_SelectedIndexChanged( object sender, EventArgs e )
        {
            BindDistrict ();
        }
    }
}
