/*
 * Assembles one combined outbound delivery for a single customer. A paged query list (rptClaim,
 * filled by GetList) offers items, and chosen items collect in a ViewState-backed
 * DeliveryExpressList shown in rptBoxList. BindBasicInfo keeps every item on the same customer and
 * the same address. For the first item it also fills the receiver, the region-to-district cascade,
 * the courier and the currency. Each cascade Bind method reads its parent dropdown's selection, so
 * they run top-down. cbPay switches freight entry on or off, and btSave_Click validates the form
 * before calling SaveData.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mellatec.Web.UI.Pages;
using Mellatec.Basic.Contracts;

using Mellatec.Api.Domain;
using PelbeRex.Wms.Core.Domain;

namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class DeliveryServiceExpress : MemberPage
    {
        /// <summary>
        /// Resolved once per page instance from the kernel; it supplies every lookup list on this
        /// page.
        /// </summary>
        IBasicService basicService = Mellatec.Kernel.GetService<IBasicService>();

        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                // Captions are reset on every request, and disTr is hidden each time. Only
                // handlers that run later in the same request, cbPay_CheckedChanged or
                // BindBasicInfo, can show it again.
                btnQuery.Text = GetText("搜索");
                btSave.Text = GetText("保存");
                disTr.Visible = false;
                if (!base.IsPostBack)
                {
                    // Seeds the stored list on the first load; until then the getter returns null.
                    DeliveryExpressList = new List<DeliveryExpress>();
                    BindData(0);
                    cbPay.Checked = true;
                    txtFreight.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        /// <summary>
        /// Kept in ViewState so the selection survives postbacks. This is why DeliveryExpress is
        /// marked [Serializable].
        /// </summary>
        private List<DeliveryExpress> DeliveryExpressList
        {
            set
            {
                this.ViewState["DeliveryExpressList"] = value;
            }
            get
            {
                return (List<DeliveryExpress>)this.ViewState["DeliveryExpressList"];
            }
        }

        protected void btnQuery_Click(object sender, EventArgs e)
        {
            BindData(0);
        }

        /// <summary>
        /// pageIndex 0 is the first page. GetList reports the total row count through record, and
        /// Pager1 uses it to size its page links.
        /// </summary>
        private void BindData(int pageIndex)
        {
            try
            {
                var record = 0;
                var list = GetList(pageIndex, Pager1.PageSize, out record);
                rptClaim.DataSource = list;
                rptClaim.DataBind();
                Pager1.TotalRecords = record;
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        protected void Pager1_PageIndex_Changed(object sender, EventArgs e)
        {
            // Pager1 already holds the newly chosen index when this event fires.
            BindData(Pager1.PageIndex);
        }

        protected void lbnRemove_click(object sender, EventArgs e)
        {
            try
            {
                var serialNo = ((System.Web.UI.WebControls.LinkButton)sender).CommandArgument;
                // Matches by SerialNo; when several entries share it, only the first is removed.
                var checkExpress = DeliveryExpressList.FirstOrDefault(p => p.SerialNo == serialNo);
                DeliveryExpressList.Remove(checkExpress);
                if (DeliveryExpressList.Count > 0)
                {
                    rptBoxList.DataSource = DeliveryExpressList;
                    rptBoxList.DataBind();
                    // Shows the running total of AbroadFreight for the items that remain. For
                    // example, 12.5 and 7.5 display as 20.0.
                    litHasFreight.Text = "已收：" + (DeliveryExpressList.Count() > 0 ? DeliveryExpressList.Sum(p => p.AbroadFreight).ToString() : "0");
                }
                else
                {
                    rptBoxList.Visible = false;
                    // An empty customer code sends BindBasicInfo down its reset branch, which
                    // clears the form and reloads the query list.
                    BindBasicInfo(string.Empty, string.Empty, null, null);
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        /// <summary>
        /// Handles three cases. An empty customerCode resets the whole form. A customer already
        /// fixed in hfCustomerCode requires a matching code and an address that equals one already
        /// in the list. Otherwise this is the first item: it fixes the customer and fills the
        /// delivery fields from the item's source row.
        /// </summary>
        private void BindBasicInfo(string customerCode, string orderNo, byte? calulate_type_id,string boxserial_no)
        {
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                // disTr follows cbPay on every call, which undoes the hide done in Page_Load
                // whenever cbPay is unchecked.
                if (cbPay.Checked)
                {
                    disTr.Visible = false;
                }
                else
                {
                    disTr.Visible = true;
                }
                if (!string.IsNullOrEmpty(customerCode))
                {
                    if (!string.IsNullOrEmpty(hfCustomerCode.Value))
                    {
                        // The first item fixes the customer; any item with another customer code
                        // is refused.
                        if (hfCustomerCode.Value != customerCode)
                        {
                            throw new Exception("同一个客户的货才能一起发货");
                        }
                        else if (calulate_type_id != null)
                        {
                            // Type ids 2, 10, 20 and 30 take their address from TransportPackages,
                            // matched by customer code and box serial and limited to
                            // DeletionStateCode 0. Any other type reads CustomerOrders by order
                            // number. For example, type 20 uses the box serial and type 1 uses the
                            // order number.
                            if (calulate_type_id.Value == 2 || calulate_type_id.Value == 10 || calulate_type_id.Value == 20 || calulate_type_id.Value == 30)
                            {
                                var tranpsortPackage = db.TransportPackages.FirstOrDefault(p => p.CustomerCode == customerCode && p.BoxSerialNo == boxserial_no && p.DeletionStateCode == 0);
                                if (tranpsortPackage != null)
                                {
                                    // Company id 10 is the one BindCompany leaves out of
                                    // ddlCompany, and items carrying it are refused.
                                    if (tranpsortPackage.NativeLogisticsCompanyId == 10)
                                    {
                                        throw new Exception(string.Format("当前箱子号:{0}，客户选择自提", tranpsortPackage.BoxSerialNo));
                                    }
                                    if (DeliveryExpressList.Count() > 0)
                                    {
                                        // Plain string equality, so addresses that differ only in
                                        // spacing or case count as different.
                                        var checkAddress = DeliveryExpressList.FirstOrDefault(p =>
                                           p.Address == tranpsortPackage.Address
                                          );
                                        if (checkAddress == null)
                                        {
                                            throw new Exception("必须是同一个地址才能合并发货");
                                        }
                                    }
                                }
                            }
                            else
                            {
                                var customerOrder = db.CustomerOrders.FirstOrDefault(p => p.OrderNo == orderNo);
                                if (customerOrder != null)
                                {
                                    if (customerOrder.NativeLogisticsCompanyId == 10)
                                    {
                                        throw new Exception(string.Format("当前订单号:{0}，客户选择自提", orderNo));
                                    }
                                    if (DeliveryExpressList.Count() > 0)
                                    {
                                        var checkAddress = DeliveryExpressList.FirstOrDefault(p =>
                                           p.Address == customerOrder.Address
                                          );
                                        if (checkAddress == null)
                                        {
                                            throw new Exception("必须是同一个地址才能合并发货");
                                        }
                                    }

                                }
                            }
                        }

                    }
                    else
                    {
                        // Set before the lookups below, so the customer code stays fixed even if a
                        // later check throws.
                        hfCustomerCode.Value = customerCode;
                        litCustomerCode.Text = customerCode;

                        var country_code = string.Empty;
                        var currency_code = string.Empty;
                        // These zero or empty defaults remain when calulate_type_id is null or no
                        // source row is found.
                        var native_logistics_id = (long)0;
                        var address = string.Empty;
                        var receiver_name = string.Empty;
                        var mobile = string.Empty;
                        var postal_code = string.Empty;
                        var district_id = (long)0;
                        var city_id = (long)0;
                        var province_id = (long)0;
                        var region_id = (long)0;
                        if (calulate_type_id != null)
                        {
                            if (calulate_type_id.Value == 2 || calulate_type_id.Value == 30 || calulate_type_id.Value == 10 || calulate_type_id.Value == 20)
                            {
                                var tranpsortPackage = db.TransportPackages.FirstOrDefault(p => p.CustomerCode == customerCode && p.BoxSerialNo == boxserial_no && p.DeletionStateCode == 0);
                                if (tranpsortPackage != null)
                                {
                                    var customer = db.Customers.FirstOrDefault(p => p.CustomerId == tranpsortPackage.CustomerId);
                                    if (customer != null)
                                    {
                                        country_code = customer.Country;
                                        currency_code = customer.DefaultCurrencyCode;
                                    }
                                    district_id = tranpsortPackage.DistrictId;
                                    city_id = tranpsortPackage.CityId;
                                    province_id = tranpsortPackage.ProvinceId;
                                    region_id = tranpsortPackage.RegionId;
                                    native_logistics_id = tranpsortPackage.NativeLogisticsCompanyId;
                                    address = tranpsortPackage.Address;
                                    receiver_name = tranpsortPackage.ReceiverName;
                                    mobile = tranpsortPackage.Mobile;
                                    postal_code = tranpsortPackage.PostalCode;
                                }
                            }
                            else
                            {
                                var customerOrder = db.CustomerOrders.FirstOrDefault(p => p.OrderNo == orderNo);
                                if (customerOrder != null)
                                {
                                    country_code = customerOrder.Country;
                                    currency_code = customerOrder.CustomerCurrencyCode;
                                    native_logistics_id = customerOrder.NativeLogisticsCompanyId;
                                    address = customerOrder.Address;
                                    receiver_name = customerOrder.ReceiverName;
                                    mobile = customerOrder.Mobile;
                                    postal_code = customerOrder.Postalcode;
                                    district_id = customerOrder.DistrictId;
                                    city_id = customerOrder.CityId;
                                    province_id = customerOrder.ProvinceId;
                                    region_id = customerOrder.RegionId;
                                }
                            }
                        }

                        // The order matters: each Bind call reads the SelectedValue set just
                        // before it, so the region must be chosen before provinces bind, and so on
                        // down to districts.
                        BindCompany(country_code);
                        BindRegion(country_code);
                        // The id must be among the bound values; the DropDownList setter throws
                        // for a value not in its items, and the exception propagates to the
                        // caller.
                        ddlRegion.SelectedValue = region_id.ToString();
                        BindProvice();
                        ddlProvice.SelectedValue = province_id.ToString();
                        BindCity();
                        ddlCity.SelectedValue = city_id.ToString();
                        BindDistrict();
                        ddlDistrict.SelectedValue = district_id.ToString();
                        BindCurrency();
                        ddlCurrencyCode.SelectedValue = currency_code;
                        // Checked before ddlCompany is assigned, because id 10 is never among its
                        // bound items.
                        if (native_logistics_id == 10)
                        {
                            throw new Exception(string.Format("当前订单号:{0}，客户选择自提", orderNo));
                        }
                        ddlCompany.SelectedValue = native_logistics_id.ToString();
                        // The same address rule as for later items applies, comparing the source
                        // address with each listed Address.
                        if (DeliveryExpressList.Count() > 0)
                        {
                            var checkAddress = DeliveryExpressList.FirstOrDefault(p =>
                               p.Address == address
                              );
                            if (checkAddress == null)
                            {
                                throw new Exception("必须是同一个地址才能合并发货");
                            }
                        }
                        txtReceiverName.Text = receiver_name;
                        txtAddress.Text = address;
                        txtMobile.Text = mobile;
                        txtPostalcode.Text = postal_code;
                    }
                }
                else
                {
                    // Reset branch: clears the lookup lists and inputs, sets freight back to 0 and
                    // disabled with cbPay checked, and reloads the query list at the first page.
                    ddlCompany.Items.Clear();
                    ddlRegion.Items.Clear();
                    ddlProvice.Items.Clear();
                    ddlCity.Items.Clear();
                    ddlDistrict.Items.Clear();
                    ddlCurrencyCode.Items.Clear();
                    rptBoxList.Visible = false;
                    hfCustomerCode.Value = string.Empty;
                    litCustomerCode.Text = string.Empty;
                    txtReceiverName.Text = string.Empty;
                    txtAddress.Text = string.Empty;
                    txtExpressNo.Text = string.Empty;
                    txtMobile.Text = string.Empty;
                    txtRemark.Text = string.Empty;
                    txtPostalcode.Text = string.Empty;
                    txtFreight.Text = "0";
                    txtFreight.Enabled = false;
                    cbPay.Checked = true;
                    disTr.Visible = false;
                    BindData(0);

                }
            }
        }

        /// <summary>
        /// Rebinds all three lower levels in order, each reading the selection of the level above
        /// after that level was rebound.
        /// </summary>
        protected void ddlRegion_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                BindProvice();
                BindCity();
                BindDistrict();
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        protected void ddlProvice_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                BindCity();
                BindDistrict();
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }


        protected void ddlCity_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                BindDistrict();
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        private void BindRegion(string countryCode)
        {
            // Regions are filtered by country code and localized with the user's language, like
            // every other lookup here.
            var list_region = basicService.GetRegions(countryCode, User.Language);
            ddlRegion.DataSource = list_region;
            ddlRegion.DataTextField = "RegionName";
            ddlRegion.DataValueField = "RegionId";
            ddlRegion.DataBind();
        }

        private void BindProvice()
        {
            // Skipped when no region is selected, which leaves the province list as it was; the
            // city and district binders follow the same rule.
            if (!string.IsNullOrEmpty(ddlRegion.SelectedValue))
            {
                var list_pro = basicService.GetProvince(long.Parse(ddlRegion.SelectedValue), User.Language);
                ddlProvice.DataSource = list_pro;
                ddlProvice.DataTextField = "ProvinceName";
                ddlProvice.DataValueField = "ProvinceId";
                ddlProvice.DataBind();
            }
        }

        private void BindCity()
        {
            if (!string.IsNullOrEmpty(ddlProvice.SelectedValue))
            {
                var list_city = basicService.GetCities(long.Parse(ddlProvice.SelectedValue), User.Language);
                ddlCity.DataSource = list_city;
                ddlCity.DataTextField = "CityName";
                ddlCity.DataValueField = "CityId";
                ddlCity.DataBind();
            }
        }

        private void BindDistrict()
        {
            if (!string.IsNullOrEmpty(ddlCity.SelectedValue))
            {
                var list_district = basicService.GetDistricts(long.Parse(ddlCity.SelectedValue), User.Language);
                ddlDistrict.DataSource = list_district;
                ddlDistrict.DataTextField = "DistrictName";
                ddlDistrict.DataValueField = "DistrictId";
                ddlDistrict.DataBind();
            }
        }

        private void BindCompany(string country_code)
        {
            // Finds the country by code in the localized country list, because GetCompanies takes
            // a CountryId rather than a code.
            var country = basicService.GetCountries(User.Language).FirstOrDefault(p => p.CountryCode == country_code);
            // Logistics companies for that country, excluding company id 10, which BindBasicInfo
            // refuses to select.
            var list_com = basicService.GetCompanies(Mellatec.Api.Enums.CompanyTypes.LogisticsCompany, country.CountryId, null, null, null, null, User.Language).Where(p => p.CompanyId != 10).ToList();
            ddlCompany.DataSource = list_com;
            ddlCompany.DataTextField = "CompanyName";
            ddlCompany.DataValueField = "CompanyId";
            ddlCompany.DataBind();
        }

        private void BindCurrency()
        {
            var list_currency = basicService.GetCurrencies(User.Language);
            ddlCurrencyCode.DataSource = list_currency;
            ddlCurrencyCode.DataTextField = "Name";
            ddlCurrencyCode.DataValueField = "Code";
            ddlCurrencyCode.DataBind();
        }

        /// <summary>
        /// Copies its arguments into a new TranBoxItem without validation.
        /// </summary>
        private TranBoxItem GetTranBoxItem(string box_serial_no, decimal credit, Guid fee_id, byte fee_item, string currency)
        {
            TranBoxItem model = new TranBoxItem()
            {
                BoxSerialNo = box_serial_no,
                Credit = credit,
                FeeId = fee_id,
                FeeItem = fee_item,
                Currency = currency
            };
            return model;
        }
        protected void btSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The checks run in order, and the first failure is shown through msg without
                // reaching SaveData.
                if (string.IsNullOrEmpty(hfCustomerCode.Value))
                {
                    throw new Exception("客户代号不能为空");
                }
                if (string.IsNullOrEmpty(ddlCompany.SelectedValue))
                {
                    throw new Exception("快递公司不能为空");
                }
                if (string.IsNullOrEmpty(ddlDistrict.SelectedValue))
                {
                    throw new Exception("区域不能为空");
                }
                if (string.IsNullOrEmpty(txtAddress.Text.Trim()))
                {
                    throw new Exception("收货地址不能为空");
                }
                if (string.IsNullOrEmpty(txtMobile.Text.Trim()))
                {
                    throw new Exception("联系电话不能为空");
                }
                // Freight is required only when cbPay is unchecked. It is tested for presence only
                // and is not parsed here.
                if (!cbPay.Checked)
                {
                    if (string.IsNullOrEmpty(txtFreight.Text.Trim()))
                    {
                        throw new Exception("运费不能为空");
                    }
                }
                SaveData();
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        protected void cbPay_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Checked disables the freight and currency inputs and hides disTr; unchecked
                // reverses all three.
                if (cbPay.Checked)
                {
                    txtFreight.Enabled = false;
                    ddlCurrencyCode.Enabled = false;
                    disTr.Visible = false;
                }
                else
                {
                    txtFreight.Enabled = true;
                    ddlCurrencyCode.Enabled = true;
                    disTr.Visible = true;
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        protected void rptClaim_ItemDataBound(object sender, System.Web.UI.WebControls.RepeaterItemEventArgs e)
        {
            // Only data rows contain lbnAddList, so header and footer rows are skipped to avoid a
            // null FindControl result.
            if (e.Item.ItemType == System.Web.UI.WebControls.ListItemType.AlternatingItem || e.Item.ItemType == System.Web.UI.WebControls.ListItemType.Item)
            {
                var lbnAddList = (System.Web.UI.WebControls.LinkButton)e.Item.FindControl("lbnAddList");
                lbnAddList.Text = GetText("添加");
            }
        }
    }

    /// <summary>
    /// Serializable so that lists of it can be stored in ViewState through DeliveryExpressList.
    /// </summary>
    [Serializable]
    public class DeliveryExpress
    {
        public string SerialNo { get; set; }
        public long? BoxId { get; set; }
        public Guid? NoticeId { get; set; }
        public Guid? TransferId { get; set; }
        public string OrderNo { get; set; }
        public string CustomerCode { get; set; }
        public string StorageCode { get; set; }
        public decimal InterFreight { get; set; }
        /// <summary>
        /// This is the value summed into litHasFreight when an item is removed.
        /// </summary>
        public decimal AbroadFreight { get; set; }
        /// <summary>
        /// Compared by exact equality when deciding whether items can be delivered together.
        /// </summary>
        public string Address { get; set; }
        public byte CalulateTypeId { get; set; }
    }
}
