/*
 * Lets a user hand the stock-out boxes listed in the "ids" query string to a courier. On the first
 * request GetData fills the logistics-company and currency lists and, for most freight types,
 * fills the receiver's contact details and the region, province, city and district cascade from
 * the customer order of the first box. The cascade lists rebind down the chain whenever an upper
 * list changes. btSave_Click checks the required fields, and SaveData builds the express order and
 * hands it to AddCourierOrder. AddCourierOrder is internal static and shared with other pages, and
 * it records the order, its box items and any freight in the caller's context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Mellatec;
using Mellatec.Basic.Contracts;
using Mellatec.B2B.Orders.Contracts;
using Mellatec.Data.SqlClient;
using Mellatec.Wms.Contracts;
using Mellatec.Utilities;
using Mellatec.Web.UI.WebControls;
using Mellatec.Server.Services.Contracts;
using CalculateFreightTypes = PelbeRex.Data.Common.Enums.CalculateFreightType;

namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class DelegateExpress : Mellatec.Web.UI.Pages.MemberPage
    {
        /// <summary>
        /// This is resolved once per page object, meaning once per request, and is used by all the
        /// list-binding methods.
        /// </summary>
        Mellatec.Basic.Contracts.IBasicService basicService = Mellatec.Kernel.GetService<IBasicService>();
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                btSave.Text = GetText("保存");
                // Exceptions from GetData arrive here, already prefixed by it, and are shown
                // through msg.
                if (!IsPostBack && Request.QueryString["ids"] != null)
                {
                    GetData();
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }
        /// <summary>
        /// Same parsing as the other pages: "3,8," becomes [3, 8]. The string must end with a
        /// comma.
        /// </summary>
        List<long> GetBoxes(string boxIds)
        {
            if (boxIds != null)
            {
                boxIds = boxIds.Remove(boxIds.LastIndexOf(","), 1);
            }
            var array = boxIds.Split(',').ToList();
            var ids = new List<long>();
            array.ForEach(o =>
            {
                ids.Add(long.Parse(o));
            });
            return ids;
        }
        void GetData()
        {
            try
            {
                var boxIds = GetBoxes(Request.QueryString["ids"]);
                // Only the first id drives the form. The other boxes matter only when saving.
                var arrids = boxIds.FirstOrDefault();
                using (var db = new Mellatec.Data.SqlClient.ErpEntities())
                {
                    var stockOutBox = db.StockOutBoxes.FirstOrDefault(p => p.BoxId == arrids);
                    Mellatec.Wms.Contracts.IStorageService storageService = Mellatec.Kernel.GetService<Mellatec.Wms.Contracts.IStorageService>();

                    BindCompany();
                    BindCurrency();
                    // For the AirReturnDelivery freight type the form keeps only its company and
                    // currency lists, and the address fields start empty.
                    if (stockOutBox.CalculateFreightTypeId != (int)CalculateFreightTypes.AirReturnDelivery)
                    {
                        Mellatec.B2B.Orders.Contracts.IOrderService oService = Mellatec.Kernel.GetService<Mellatec.B2B.Orders.Contracts.IOrderService>();
                        var customerOrder = oService.GetCustomerOrderByBoxId(db, stockOutBox.UniqueId);
                        txtMobile.Text = customerOrder.Mobile;
                        txtAddress.Text = customerOrder.Address;
                        txtTel.Text = customerOrder.Phone;
                        txtPostalcode.Text = customerOrder.Postalcode;
                        txtReceiverName.Text = customerOrder.ReceiverName;
                        // The order of these calls matters, because each Bind method reads the
                        // selected value of the list above it. If a list is empty, every list
                        // below it is left unbound.
                        BindRegion(customerOrder.Country);
                        BindProvice();
                        BindCity();
                        BindDistrict();

                        // Called directly to rebuild province, city and district from the region
                        // now selected. It passes null for both sender and event, which the
                        // handler does not read.
                        ddlRegion_SelectedIndexChanged(null, null);
                        // The company and currency are picked last, after their lists have been
                        // bound. This is needed because a selection is only kept once the list's
                        // items exist.
                        ddlCompany.SelectedValue = customerOrder.NativeLogisticsCompanyId.ToString();
                        ddlCurrencyCode.SelectedValue = customerOrder.CustomerCurrencyCode;
                        ltrCustomer.Text = string.Format("{0}({1})", customerOrder.CustomerCode, customerOrder.CustomerName);
                        ltrCustomerOrderNo.Text = customerOrder.OrderNo;
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception("数据错误" + ex.Message);
            }

        }

        /// <summary>
        /// Changing the region rebinds all three lower levels. Changing the province rebinds two,
        /// and changing the city rebinds one, so a change never leaves a stale child list.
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
        void BindRegion(string countryCode)
        {
            var regions = basicService.GetRegions(countryCode, User.Language);
            ddlRegion.DataSource = regions;
            ddlRegion.DataTextField = "RegionName";
            ddlRegion.DataValueField = "RegionId";
            ddlRegion.DataBind();
        }

        void BindProvice()
        {
            if (!string.IsNullOrEmpty(ddlRegion.SelectedValue))
            {
                var provinces = basicService.GetProvince(long.Parse(ddlRegion.SelectedValue), User.Language);
                ddlProvice.DataSource = provinces;
                ddlProvice.DataTextField = "ProvinceName";
                ddlProvice.DataValueField = "ProvinceId";
                ddlProvice.DataBind();
            }
        }

        void BindCity()
        {
            if (!string.IsNullOrEmpty(ddlProvice.SelectedValue))
            {
                var city = basicService.GetCities(long.Parse(ddlProvice.SelectedValue), User.Language);
                ddlCity.DataSource = city;
                ddlCity.DataTextField = "CityName";
                ddlCity.DataValueField = "CityId";
                ddlCity.DataBind();
            }
        }

        void BindDistrict()
        {
            if (!string.IsNullOrEmpty(ddlCity.SelectedValue))
            {
                var districts = basicService.GetDistricts(long.Parse(ddlCity.SelectedValue), User.Language);
                ddlDistrict.DataSource = districts;
                ddlDistrict.DataTextField = "DistrictName";
                ddlDistrict.DataValueField = "DistrictId";
                ddlDistrict.DataBind();
            }

        }
        /// <summary>
        /// Companies are limited to logistics companies in the country with code "KH". The country
        /// lookup must find that code for the company query to run.
        /// </summary>
        void BindCompany()
        {
            var countryCode = basicService.GetCountries(User.Language).FirstOrDefault(p => p.CountryCode == "KH");
            var companies = basicService.GetCompanies(Mellatec.Api.Enums.CompanyTypes.LogisticsCompany, countryCode.CountryId, null, null, null, null, User.Language);
            ddlCompany.DataSource = companies;
            ddlCompany.DataTextField = "CompanyName";
            ddlCompany.DataValueField = "CompanyId";
            ddlCompany.DataBind();
        }
        /// <summary>
        /// The page-level DataBind binds this list together with every other bound control on the
        /// page.
        /// </summary>
        void BindCurrency()
        {
            var curencyCodes = basicService.GetCurrencies(User.Language);
            ddlCurrencyCode.DataSource = curencyCodes;
            ddlCurrencyCode.DataTextField = "Name";
            ddlCurrencyCode.DataValueField = "Code";
            DataBind();
        }
        protected void btSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The checks run in order and stop at the first failure. Phone and mobile are only
                // rejected when both are blank.
                if (string.IsNullOrEmpty(ddlCompany.SelectedValue))
                {
                    msg.Show("快递公司不能为空");
                    return;
                }
                if (string.IsNullOrEmpty(txtExpressNo.Text.Trim()))
                {
                    msg.Show("快递单号不能为空");
                    return;
                }
                if (string.IsNullOrEmpty(ddlDistrict.SelectedValue))
                {
                    msg.Show("区域不能为空");
                    return;
                }
                if (string.IsNullOrEmpty(txtAddress.Text.Trim()))
                {
                    msg.Show("收货地址不能为空");
                    return;
                }
                if (string.IsNullOrEmpty(txtTel.Text.Trim()) && string.IsNullOrEmpty(txtMobile.Text.Trim()))
                {
                    msg.Show("手机和电话不能同时为空");
                    return;
                }
                SaveData();
            }
            catch (Exception ex)
            {
                // Any failure, including a bad freight amount, is rethrown with only its message
                // kept after the prefix.
                throw new Exception("操作失败：" + ex.Message);
            }
        }

        /// <summary>
        /// Hands the boxes (the ids of the query) to the chosen courier at the address typed (AddCourierOrder).
        /// </summary>
        void SaveData()
        {
            // An empty freight box becomes 0, and any other text must parse as a decimal. The
            // receiver, postal code and remark fields may be empty.
            var order = new TransnationalExpressOrder
            {
                CompanyId = long.Parse(ddlCompany.SelectedValue),
                ExpressNo = txtExpressNo.Text.Trim(),
                DistrictId = long.Parse(ddlDistrict.SelectedValue),
                Address = txtAddress.Text.Trim(),
                ReceiverName = txtReceiverName.Text.Trim(),
                Tel = txtTel.Text.Trim(),
                Mobile = txtMobile.Text.Trim(),
                Postalcode = txtPostalcode.Text.Trim(),
                Remark = txtRemark.Text.Trim(),
                DelegateFreightAmount = string.IsNullOrEmpty(txtFreight.Text.Trim()) ? 0 : decimal.Parse(txtFreight.Text.Trim()),
                DeleagteFreightCurrencyCode = ddlCurrencyCode.SelectedValue
            };
            using (var db = new ErpEntities())
            {
                // The order and its items are only queued by AddCourierOrder, and nothing reaches
                // the database until SaveChanges.
                AddCourierOrder(db, GetBoxes(Request.QueryString["ids"]), order, ddlCompany.SelectedItem.Text, User);
                if (db.SaveChanges() > 0)
                {
                    // Hiding the button after a successful save keeps the same order from being
                    // posted again from this render.
                    btSave.Visible = false;
                    msg.Show("保存成功");
                }
            }
        }

        /// <summary>
        /// Adds the delivery order that hands boxes to a courier, as DelegateExpress and DeliveryServiceExpress save it and
        /// as TransferAbroadBoxList sends its transfers: the order given holds the courier, the express number, the address
        /// and the freight agreed; it takes a number of the sequence, the warehouse and customer of the first box, status
        /// 25 and the user's stamps, one item a box, and the freight is booked as the express's freight when above zero.
        /// </summary>
        internal static TransnationalExpressOrder AddCourierOrder(ErpEntities db, List<long> boxIds, TransnationalExpressOrder order, string companyName, Mellatec.Framework.Entities.User user)
        {
            // The box lookup ignores deletion state. An empty result throws before any order, item
            // or freight entry is added to the context.
            var boxes = db.StockOutBoxes.Where(p => boxIds.Contains(p.BoxId)).ToList();
            if (boxes.Count == 0)
            {
                throw new Exception("未找到箱子信息");
            }
            order.OrderNo = DB.GetSequenceNo<string>("TransnationalExpressOrders", "OrderNo");
            order.WarehouseId = boxes[0].WarehouseId;
            order.CustomerCode = boxes[0].CustomerCode;
            order.CreatedOn = DateTime.Now;
            order.CreatedById = user.UserId;
            order.CreatedByName = user.NativeName;
            order.ModifiedOn = DateTime.Now;
            order.ModifiedById = user.UserId;
            order.ModifiedByName = user.NativeName;
            order.DeletionStateCode = 0;
            order.StatuId = 25;
            order.UniqueId = Guid.NewGuid();
            db.TransnationalExpressOrders.AddObject(order);
            // A null amount fails this comparison just as zero does, so no freight entry is
            // created for either.
            if (order.DelegateFreightAmount > 0)
            {
                Kernel.GetService<IFinanceAmountsServices>().CreateFreightItemDetail(db, order.ExpressNo, companyName, 12, 4, order.DelegateFreightAmount.Value, null, order.DeleagteFreightCurrencyCode, DateTime.Now, null);
            }
            // Only the boxes that were found get an item, so ids with no matching box are silently
            // left out.
            foreach (var box in boxes)
            {
                db.TransnationalExpressOrderItems.AddObject(new TransnationalExpressOrderItem { TransnationalId = order.TransnationalId, BoxId = box.BoxId, DeletionStateCode = 0, UniqueId = Guid.NewGuid() });
            }
            return order;
        }
    }


}
