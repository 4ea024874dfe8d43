/*
 * Creates a customer receiving address from text boxes and map-filled hidden fields, once each
 * required box is filled and the customer exists. Page_Load stores the bigBagNo query value in a
 * hidden field on every request and, on first load, fills in the customer code with KH removed. On
 * submit the code gets KH back, the new record is built, default and verified flags are set across
 * the customer's same-type addresses, and a district id is resolved through a stored procedure.
 * Everything is written in one SaveChanges call.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Mellatec.Data.SqlClient;
using Mellatec.Utilities.Helpers;

namespace PelbeRex.Wms.Abroad.Web.Package
{
    public partial class InternationalPackageCreateAddress : Mellatec.Web.UI.Pages.MemberPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                this.ptTitle.Title = GetText("客户收货地址新增界面");
                this.hfBigBagNo.Value = Request.QueryString["bigBagNo"];
                if (!IsPostBack)
                {
                    if (!string.IsNullOrEmpty(Request["CustomerCode"]))
                    {
                        // Upper-cases the code and removes every KH, not only a leading one; for
                        // example kh12 becomes 12, and submit adds KH in front again.
                        this.txtCustomerCode.Text = Request["CustomerCode"].ToUpper().Replace("KH", "");
                    }
                }
            }
            catch (Exception ex)
            {
                this.msg.ShowException(ex);
            }
        }

        protected void btnSubmit_Click(object sender, EventArgs e)
        {
            try
            {
                // The prefix is added before the empty check, so an empty box yields KH here, but
                // the check below still rejects it.
                string customerCode = "KH" + this.txtCustomerCode.Text.Trim();
                if (string.IsNullOrEmpty((this.txtCustomerCode.Text.Trim())))
                {
                    throw new Mellatec.MellatecException($"请输入地址所属客户代号");
                }
                if (string.IsNullOrEmpty((this.txtContacts.Text.Trim())))
                {
                    throw new Mellatec.MellatecException($"请输入收货地址联系人");
                }
                if (string.IsNullOrEmpty((this.txtContactsMobile.Text.Trim())))
                {
                    throw new Mellatec.MellatecException($"请输入收货地址联系方式\t");
                }
                if (string.IsNullOrEmpty((this.txtAddress.Text.Trim())))
                {
                    throw new Mellatec.MellatecException($"请输入所在地区");
                }
                if (string.IsNullOrEmpty((this.txtAddressDetail.Text.Trim())))
                {
                    throw new Mellatec.MellatecException($"请输入详细地址");
                }
                using (var db = new ErpEntities())
                {
                    // The customer is found by the full prefixed code; if there is none, a coded
                    // exception in the user's language is thrown before anything is written.
                    var customer = db.Customers.FirstOrDefault(p => p.CustomerCode == customerCode);
                    if (customer == null)
                    {
                        throw new Mellatec.MellatecException(Config.ServiceId, (int)Mellatec.Api.SysCodes.AreaErpWeb.InternationalPackageCreateAddress.SyCode_CustomerDoesNotExistPlaseRetry, 2, User.Language);
                    }
                    // Type 1 is used for the new row and for every lookup below, so the default
                    // and verified rules only compare addresses of this type.
                    byte AddressTypeId = 1;
                    var province = this.hfCityName.Value.Trim();
                    CustomerReceiveAddress tempAddress;
                    var districtName = this.hfDistrictName.Value.Trim();
                    tempAddress = new CustomerReceiveAddress()
                    {
                        UniqueId = Guid.NewGuid(),
                        DeletionStateCode = 0,
                        CustomerCode = customer.CustomerCode,
                        CustomerId = customer.CustomerId,
                        CustomerName = customer.CustomerName,
                        CreatedOn = DateTime.Now,
                        CreatedById = User.UserId,
                        CreatedByName = User.NativeName,
                        ModifiedOn = DateTime.Now,
                        ModifiedById = User.UserId,
                        ModifiedByName = User.NativeName,
                        Mobile = this.txtContactsMobile.Text.Trim(),
                        AddressTypeId = AddressTypeId,
                        IsDefaultAddress = false,
                        Postalcode = "",
                        LatSize = hfLatSize.Value,
                        LngSize = hfLngSize.Value,
                        Sequence = 0,
                        Tel = string.Empty,
                        ReceiverName = this.txtContacts.Text.Trim(),
                        CityName = province,
                        Address = $"{this.txtAddress.Text.Trim()}|{this.txtAddressDetail.Text.Trim()}",
                        Remark = "Erp后台录入"
                    };
                    //验证地址本来是否有存在
                    var temp = db.CustomerReceiveAddresses.FirstOrDefault(p => p.CustomerId == customer.CustomerId && p.AddressTypeId == AddressTypeId);
                    // A customer's first address of this type becomes the default; otherwise the
                    // new one is not default.
                    if (temp == null)
                    {
                        tempAddress.IsDefaultAddress = true;
                    }
                    // When the new address is default, the other addresses of the same customer
                    // and type lose the default flag; those changes are saved together with the
                    // new row.
                    if (tempAddress.IsDefaultAddress.Value)
                    {
                        var temps = db.CustomerReceiveAddresses.Where(d => d.AddressId != tempAddress.AddressId && d.CustomerId == customer.CustomerId && d.AddressTypeId == AddressTypeId).ToList();
                        temps.ForEach(d =>
                        {
                            d.IsDefaultAddress = false;
                        });
                    }
                    if (!string.IsNullOrEmpty(tempAddress.Mobile))
                    {
                        // Gathers the same-type addresses that share the mobile number and adds
                        // the new one; if any is verified, all are marked verified. Example: an
                        // existing verified row with mobile 555 makes a new row with mobile 555
                        // verified.
                        var tempAddresses = db.CustomerReceiveAddresses.Where(d => d.CustomerId == customer.CustomerId && d.AddressTypeId == tempAddress.AddressTypeId && d.Mobile == tempAddress.Mobile).ToList();
                        tempAddresses.Add(tempAddress);
                        if (tempAddresses.Any(p => p.IsVerify))
                        {
                            tempAddresses.ForEach(p =>
                            {
                                p.IsVerify = true;
                            });
                        }
                    }
                    // 省 and 市 are stripped from the city, and 市 and 区 from the district, for the
                    // lookup only; DistrictName and FullAddress keep the unstripped text.
                    var cityName = province.Trim().Replace("省", "").Replace("市", "");
                    var tempDistrictName = string.Empty;
                    if (!string.IsNullOrEmpty(districtName))
                    {
                        tempDistrictName = districtName.Replace("市", "").Replace("区", "");
                        tempAddress.DistrictName = districtName;
                    }
                    // With a blank district the procedure gets an empty district name and the
                    // row's DistrictName stays unset.
                    tempAddress.DistrictId = GetDistrictIdByCityName(cityName, tempDistrictName, customer.FrontWebsiteId);
                    // Joins city, district and the pipe-joined address with slashes; a blank
                    // district leaves two slashes side by side.
                    tempAddress.FullAddress = province + "/" + districtName + "/" + tempAddress.Address;
                    db.CustomerReceiveAddresses.AddObject(tempAddress);
                    if (db.SaveChanges() > 0)
                    {
                        msg.Show($"客户{customer.CustomerCode}新增地址成功！");
                    }
                }
            }
            catch (Exception ex)
            {
                this.msg.ShowException(ex);
            }
        }

        /// <summary>
        /// Starts from the DistrictId app setting as the fallback and replaces it with DistrictId
        /// from the first row of dbo.GetBasicDistrictIdByCityName, if any. It throws when the
        /// setting is missing or not a number, and the cast needs the column to come back as a
        /// 64-bit integer.
        /// </summary>
        public long GetDistrictIdByCityName(string city_name, string district_name, int website_id)
        {
            long id = long.Parse(ConfigurationManager.AppSettings["DistrictId"].ToString()); ;
            SqlParameter[] parameters =
                {
                    new SqlParameter("@WebsiteId",website_id),
                    new SqlParameter("@CityName",city_name),
                    new SqlParameter("@DistrictName",district_name)
                    };
            var dt = DB.GetData(DB.DataBase.Erp, "dbo.GetBasicDistrictIdByCityName", parameters);
            if (dt.Rows.Count > 0)
            {
                id = (long)dt.Rows[0]["DistrictId"];
            }
            return id;
        }
    }
}
