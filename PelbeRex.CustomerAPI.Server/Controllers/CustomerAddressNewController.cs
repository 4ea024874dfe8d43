/*
 * Reads and saves delivery addresses for the signed-in identity. GET fetches one address by its
 * unique id from a two-table data set: the first table supplies the address fields and the second
 * its image URLs, and any exception comes back as an error code in the response. POST validates
 * the request and then either updates an address the caller owns (when AddressId is nonzero) or
 * creates a new one. It resolves a district id from the city and district names or takes the one
 * supplied, keeps one default address when the flag is set, and converts image URLs through the
 * OSS uploader. Everything is committed in one SaveChanges.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web;
using System.Web.Http;
using PelbeRex.BasicApi.BLL;
using Mellatec;
using Mellatec.Api;
using Mellatec.Api.Domain;
using Mellatec.Api.Enums;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using Mellatec.Data;
using Mellatec.Data.Passport.SqlClient;
using Mellatec.Data.SqlClient;
using Mellatec.Portal.ApiClient;
using Mellatec.Utilities;
using Mellatec.Utilities.Helpers;
using Mellatec.Web.Http;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Web.Http.Filters;
using Mellatec.Security;
using System.Data.SqlClient;
using PelbeRex.CustomerAPI.BLL;

namespace PelbeRex.CustomerAPI.Server.Controllers
{
   /// <summary>
    /// 会员收陆地址
    /// </summary>
    [WebApiAuthFilter]
    public class CustomerAddressNewController : MellatecApiController
    {
        public CustomerAddressDetailResponse Get(string App_Key, string UniqueId, string Sign, string Language,string address_unique_id)
        {
            try
            {
                MellatecIdentity user = (MellatecIdentity)HttpContext.Current.User.Identity;
                CustomerAddressDetailResponse response = new CustomerAddressDetailResponse();
                // CustomerId comes from the authenticated identity, not from the query, so the
                // caller chooses only the address unique id and the language.
                var sqlParameters = new[] {
                    new SqlParameter("@CustomerId",user.CustomerId), //登录Identity
                    new SqlParameter("@AddressUniqueId",address_unique_id),
                    new SqlParameter("@Language",Language)
                };
                var ds = DB.GetDataSet(DB.DataBase.DaoJia_Log, "dbo.GetCustomerReceiveAddressDetail", sqlParameters);
                Mellatec.Api.Domain.CustomerReceiveAddress cm = new Mellatec.Api.Domain.CustomerReceiveAddress();
                // When the first table has no rows, the response carries a blank address object
                // rather than null.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    cm = MellatecConvert.ToModel<Mellatec.Api.Domain.CustomerReceiveAddress>(ds.Tables[0]);
                }
                List<CustomerAddressImage> imglist = new List<CustomerAddressImage>();
                // ImgUrlList is assigned only when image rows exist, so an address without images
                // keeps the property's default value.
                if (ds.Tables[1].Rows.Count > 0)
                {
                    foreach (DataRow dr in ds.Tables[1].Rows)
                    {
                        CustomerAddressImage img = new CustomerAddressImage()
                        {
                            ImgUrl = dr["ImageUrl"].ToString()
                        };
                        imglist.Add(img);
                    }
                    cm.ImgUrlList = imglist;
                }
                response.Address = cm;
                return response;
            }
            catch (Exception ex)
            {
                CustomerAddressDetailResponse response = new CustomerAddressDetailResponse();
                response.ErrCode = "500.0.0.1";
                response.ErrMsg = ex.Message;
                return response;
            }

        }

        /// <summary>
        /// Handles both create and update. The signature is checked first, so validation and
        /// database work start only after that call returns.
        /// </summary>
        public ReceiveAddressesResponse Post([FromBody] CustomterReceiveAddressesRequest req)
        {

            SignUtils<CustomterReceiveAddressesRequest> sign = new SignUtils<CustomterReceiveAddressesRequest>(req);
            sign.VerificationReq(req.Sign);
            MellatecIdentity user = (MellatecIdentity)HttpContext.Current.User.Identity;

            // These checks run before any database access and throw a plain Exception with a fixed
            // message.
            if (string.IsNullOrEmpty(req.Mobile))
            {
                throw new Exception("手机号码不能为空");
            }

            if (string.IsNullOrEmpty(req.Address))
            {
                throw new Exception("详细地址不能为空");
            }

            // With no district id, the client must send coordinates and both names, because the
            // district is then looked up by name. Example: DistrictId 0 with LatSize set and
            // LngSize empty fails the first check.
            if (req.DistrictId == null || req.DistrictId == 0)  //不含国内地区
            {
                if (string.IsNullOrEmpty(req.LatSize) || string.IsNullOrEmpty(req.LngSize))
                {
                    throw new Exception("提交收货信息的收货请定位");
                }
                if (string.IsNullOrEmpty(req.CityName) || string.IsNullOrEmpty(req.DistrictName))
                {
                    throw new Exception("定位的区或省份未找到");
                }
            }

            // Stays 0 when the request has neither a city name nor a nonzero DistrictId, and 0 is
            // then stored as the address district.
            long district = 0;

            using (ErpEntities entity = new ErpEntities())
            {
                // The customer row supplies FrontWebsiteId for the district lookup and
                // CustomerCode on create. A missing row stops the request with a
                // MellatecException.
                var userInfo = entity.Customers.FirstOrDefault(p => p.CustomerId == user.CustomerId);

                if (userInfo == null)
                {
                    throw new MellatecException(300, 144, 1, req.Language, user.CustomerId);
                }

                Mellatec.Data.SqlClient.CustomerReceiveAddress add = new Mellatec.Data.SqlClient.CustomerReceiveAddress();

                if (req.AddressId != null && req.AddressId != 0)//更新
                {
                    // Filtering by CustomerId as well as AddressId means an address id owned by
                    // another customer is treated as not existing.
                    add = entity.CustomerReceiveAddresses.Where(d => d.AddressId == req.AddressId && d.CustomerId == user.CustomerId).FirstOrDefault();
                    if (add == null)
                    {
                        throw new Exception("收货地址不存在");
                    }

                    add.IsDefaultAddress = req.IsDefaultAddress;
                    // The customer's other addresses are loaded and cleared so that only this one
                    // is default. Sending false leaves the others untouched, so the customer can
                    // end up with no default.
                    if (req.IsDefaultAddress == true)//更新为默认收货地址时,其余的设为非默认
                    {
                        var other = entity.CustomerReceiveAddresses.Where(d => d.AddressId != req.AddressId && d.CustomerId == user.CustomerId).ToList();
                        if (other.Count() > 0)
                        {
                            other.ForEach(d =>
                            {
                                d.IsDefaultAddress = false;
                            });
                        }

                    }

                    add.Mobile = req.Mobile;
                    // Sequence is always reset to 1.
                    add.Sequence = 1;
                    add.ReceiverName = req.ReceiverName;
                    // Coordinates are overwritten only when supplied; an empty value keeps the
                    // stored one.
                    if (!string.IsNullOrEmpty(req.LatSize))
                    {
                        add.LatSize = req.LatSize;
                    }
                    if (!string.IsNullOrEmpty(req.LngSize))
                    {
                        add.LngSize = req.LngSize;
                    }
                    add.Address = req.Address;
                    // The postal code is cleared on every update.
                    add.Postalcode = "";

                    if (!string.IsNullOrEmpty(req.CityName))
                    {
                        add.CityName = req.CityName.Trim();

                        // Province, city and district suffixes are stripped before the lookup.
                        // Example: CityName " 上海市 " becomes "上海" and DistrictName "浦东新区" becomes
                        // "浦东新", because each Replace removes every occurrence.
                        var newcity = req.CityName.Trim().Replace("省", "").Replace("市", "");

                        string newdistrict = string.Empty;
                        //省市区都有的时候
                        if (!string.IsNullOrEmpty(req.DistrictName))
                        {
                            newdistrict = req.DistrictName.Trim().Replace("市", "").Replace("区", "");
                            add.DistrictName = req.DistrictName.Trim();

                        }

                        district = CrmManager.GetDistrictIdByCityName(newcity, newdistrict, userInfo.FrontWebsiteId);

                        // Built from the untrimmed names; a null DistrictName adds nothing to the
                        // concatenation.
                        add.FullAddress = req.CityName + req.DistrictName + req.Address;

                    }
                    // A nonzero DistrictId from the request overrides the id found by name.
                    if (req.DistrictId != null && req.DistrictId != 0)
                    {
                        district = req.DistrictId.Value;
                    }
                    add.DistrictId = district;

                    //获取地址相关的图片
                    var accinfolist = entity.CustomerAddress2ImageInfos.Where(p => p.AddressUniqueId == add.UniqueId).ToList();
                    // All existing image rows of this address are deleted so that the request's
                    // list replaces them. A null or empty ImgUrlList leaves the address with no
                    // images.
                    if (accinfolist.Count() > 0)
                    {
                        //先删除数据据
                        foreach (var accinfo in accinfolist)
                        {
                            entity.CustomerAddress2ImageInfos.DeleteObject(accinfo);
                        }
                    }

                    if (req.ImgUrlList != null && req.ImgUrlList.Count() > 0)
                    {
                        var imgs = req.ImgUrlList.Where(p => !string.IsNullOrEmpty(p.ImgUrl)).Select(p => p.ImgUrl).ToList();
                        if (imgs.Count() > 0)
                        {
                            foreach (var img in imgs)
                            {
                                // Each image is converted on its own. A failure skips only that
                                // image, and the address is still saved.
                                try
                                {
                                    //上传oss并且替换数据
                                    AliYunBasicOssUploadFile ossfile = new AliYunBasicOssUploadFile(CatalogType.Address);
                                    // The URL returned by GetOssUrl is what gets stored, not the
                                    // URL the client sent.
                                    var newurl = ossfile.GetOssUrl(img);
                                    CustomerAddress2ImageInfos accinfo = new CustomerAddress2ImageInfos();
                                    accinfo.AddressUniqueId = add.UniqueId;
                                    accinfo.ImageUrl = newurl;
                                    accinfo.UniqueId = Guid.NewGuid();
                                    entity.CustomerAddress2ImageInfos.AddObject(accinfo);
                                }
                                catch (Exception ex)
                                {
                                    //保存地址图片信息失败时忽略
                                }
                            }
                        }

                    }
                }
                else
                {
                    // The customer code is read before the new row is built; a customer without a
                    // row was already rejected above.
                    var fexcus = entity.Customers.Where(c => c.CustomerId == user.CustomerId).Select(c => c.CustomerCode).FirstOrDefault();

                    add = new Mellatec.Data.SqlClient.CustomerReceiveAddress();
                    add.Mobile = req.Mobile;
                    add.Sequence = 1;
                    add.ReceiverName = req.ReceiverName;
                    add.Address = req.Address;

                    // The new address is not in the set yet, so every existing address of the
                    // customer is cleared.
                    if (req.IsDefaultAddress == true)//设为默认收货地址时,其余的设为非默认
                    {
                        var other = entity.CustomerReceiveAddresses.Where(d => d.CustomerId == user.CustomerId).ToList();
                        if (other.Count() > 0)
                        {
                            other.ForEach(d =>
                            {
                                d.IsDefaultAddress = false;
                            });
                        }
                    }
                    add.IsDefaultAddress = req.IsDefaultAddress;
                    // The unique id is assigned before the image loop so that each image row can
                    // point at it.
                    add.UniqueId = Guid.NewGuid();
                    add.DeletionStateCode = 0;
                    // The owner and the audit fields come from the authenticated identity.
                    add.CreatedById = add.ModifiedById = user.CustomerId;
                    add.CustomerId = user.CustomerId;
                    add.CreatedByName = add.ModifiedByName = add.CustomerName = user.DisplayName;
                    add.CreatedOn = add.ModifiedOn = DateTime.Now;
                    add.CustomerCode = fexcus;
                    add.Tel = string.Empty;
                    if (!string.IsNullOrEmpty(req.LatSize))
                    {
                        add.LatSize = req.LatSize;
                    }
                    if (!string.IsNullOrEmpty(req.LngSize))
                    {
                        add.LngSize = req.LngSize;
                    }
                    if (!string.IsNullOrEmpty(req.CityName))
                    {
                        add.CityName = req.CityName.Trim();
                        //处理下市后一些情况
                        var newcity = req.CityName.Trim().Replace("省", "").Replace("市", "");
                        //区
                        string newdistrict = string.Empty;
                        //省市区都有的时候
                        if (!string.IsNullOrEmpty(req.DistrictName))
                        {
                            add.DistrictName = req.DistrictName.Trim();
                            newdistrict = req.DistrictName.Trim().Replace("市", "").Replace("区", "");
                        }
                        district = CrmManager.GetDistrictIdByCityName(newcity, newdistrict, userInfo.FrontWebsiteId);
                        add.FullAddress = req.CityName + req.DistrictName + req.Address;
                    }

                    if (req.DistrictId != null && req.DistrictId != 0)
                    {
                        district = req.DistrictId.Value;
                    }
                    add.DistrictId = district;

                    if (req.ImgUrlList != null && req.ImgUrlList.Count() > 0)
                    {
                        var imgs = req.ImgUrlList.Where(p => !string.IsNullOrEmpty(p.ImgUrl)).Select(p => p.ImgUrl).ToList();
                        if (imgs.Count() > 0)
                        {
                            foreach (var img in imgs)
                            {
                                try
                                {
                                    //上传oss并且替换数据
                                    AliYunBasicOssUploadFile ossfile = new AliYunBasicOssUploadFile(CatalogType.Address);
                                    var newurl = ossfile.GetOssUrl(img);

                                    CustomerAddress2ImageInfos accinfo = new CustomerAddress2ImageInfos();
                                    accinfo.AddressUniqueId = add.UniqueId;
                                    accinfo.ImageUrl = newurl;
                                    accinfo.UniqueId = Guid.NewGuid();
                                    entity.CustomerAddress2ImageInfos.AddObject(accinfo);
                                }
                                catch (Exception ex)
                                {
                                    //保存地址图片信息失败时忽略
                                }
                            }
                        }

                    }

                    // The address is added after its image rows, and the SaveChanges below writes
                    // them all together.
                    entity.CustomerReceiveAddresses.AddObject(add);

                }

                // One SaveChanges commits the address, the cleared default flags and the image
                // changes. The response is built from the entity only after that.
                entity.SaveChanges();
                ReceiveAddressesResponse response = new ReceiveAddressesResponse();
                response.ReceiveAddresses = new List<Mellatec.Api.Domain.CustomerReceiveAddress>()
                {
                    new Mellatec.Api.Domain.CustomerReceiveAddress()
                    {
                        UniqueId = add.UniqueId,
                        AddressId = add.AddressId,
                        Mobile = add.Mobile,
                        ReceiverName = add.ReceiverName,
                        DistrictId = add.DistrictId,
                        Address = add.Address,
                        Postalcode = add.Postalcode,
                        IsDefaultAddress = add.IsDefaultAddress.Value,
                        LatSize = add.LatSize,
                        LngSize = add.LngSize,
                        City = add.CityName,
                        DistrictName = add.DistrictName
                    }
                };
                return response;
            }
        }

    }
}
