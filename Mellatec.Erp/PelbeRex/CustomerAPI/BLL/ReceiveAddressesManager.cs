/*
 * Manages one customer's receive addresses. Reads go through stored procedures and are mapped into
 * API models. Creates, updates, deletes and default changes go through an `ErpEntities` context.
 * These writes keep one default address per address type, spread the verified flag across
 * addresses that share a mobile number, and keep image records in line with the storage objects
 * managed by `AiLYunOssManage`. The customer id is fixed in the constructor, and every query
 * filters on it. Each write that reaches `SaveChanges` then calls `RemoveRedisKey` to evict the
 * customer's two cache entries; the read methods here never touch the cache.
 */
using PelbeRex.BasicApi.BLL;
using System;
using System.Linq;
using System.Data;
using System.Collections.Generic;
using Mellatec.Data.SqlClient;
using Mellatec.Utilities.Helpers;
using Mellatec.Api.Domain;
using Mellatec.Api.Domain.CRM;
using Mellatec.Api.Enums;
using Mellatec.Api.Request;
using Mellatec.Api.Response.CRM;
using Mellatec.Api.Response;
using Mellatec.Server.Services.Contracts;
using CustomerReceiveAddress = Mellatec.Api.Domain.CustomerReceiveAddress;



namespace PelbeRex.CustomerAPI.BLL
{
    public class ReceiveAddressesManager
    {
        private readonly long _cid;
        /// <summary>
        /// Per-customer cache key; for customer 42 it is "CustomerAddressList:42".
        /// </summary>
        private readonly string _addlistKey;
        /// <summary>
        /// Per-customer cache key; for customer 42 it is "CustomerDefultAddress:42".
        /// </summary>
        private readonly string _defultaddKey;
        private readonly ICenterCacheService _cache;
        public ReceiveAddressesManager(long customerId)
        {
            _cid = customerId;
            _addlistKey = string.Format("CustomerAddressList:{0}", _cid);
            _defultaddKey = string.Format("CustomerDefultAddress:{0}", _cid);
            // The cache service is resolved once per instance through
            // `Mellatec.Kernel.GetService`.
            _cache =  Mellatec.Kernel.GetService<ICenterCacheService>();
        }
        /// <summary>
        /// 获取客户收货地址
        /// </summary>
        /// <returns></returns>
        public CustomerAddressDetailResponse GetCustomerAddressDetail(string language,long addressId)
        {
            CustomerAddressDetailResponse response = new CustomerAddressDetailResponse();
            var _pars = new System.Data.SqlClient.SqlParameter[]{
                new System.Data.SqlClient.SqlParameter("@CustomerId", _cid),
                new System.Data.SqlClient.SqlParameter("@AddressId", addressId),
                 new System.Data.SqlClient.SqlParameter("@Language", language)
            };
            // The procedure returns two tables: the first holds the address row, the second holds
            // its image rows.
            DataSet dataSet = Mellatec.Data.SqlClient.DB.GetDataSet((Mellatec.Data.SqlClient.DB.DataBase)4, "dbo.GetCustomerReceiveAddressDetail", _pars);
            response.Address = dataSet.Tables[0].ToModel<CustomerReceiveAddress>();
            // When the first table maps to null, the response is returned with `Address` null
            // instead of throwing.
            if (response.Address != null)
            {
                List<CustomerAddressImage> customerAddressImages = new List<CustomerAddressImage>();
                // `ImgUrlList` is assigned only when image rows exist, so an address without
                // images keeps whatever value `ToModel` left.
                if (dataSet.Tables[1].Rows.Count > 0) {
                    foreach (DataRow dr in dataSet.Tables[1].Rows)
                    {
                        CustomerAddressImage customer = new CustomerAddressImage()
                        {
                            ImgUrl = dr["ImageUrl"].ToString(),

                        };
                        customerAddressImages.Add(customer);
                    }
                    response.Address.ImgUrlList = customerAddressImages;
                }
                
            }

            return response;
        }
        /// <summary>
        /// 获取客户收货地址
        /// </summary>
        /// <returns></returns>
        public ReceiveAddressesResponse GetReceiveAddresses(byte addresstypeid,string SearchText=null, string language = "CN")
        {
                var _pars = new System.Data.SqlClient.SqlParameter[]{
                    new System.Data.SqlClient.SqlParameter("@CustomerId",_cid),
                    new System.Data.SqlClient.SqlParameter("@AddressTypeId",System.Data.SqlDbType.BigInt),
                    new System.Data.SqlClient.SqlParameter("@SearchText",SearchText),
                    new System.Data.SqlClient.SqlParameter("@Language",language)
                };
            DataTable dt = Mellatec.Data.SqlClient.DB.GetData((Mellatec.Data.SqlClient.DB.DataBase)19, "[dbo].[GetCustomerReceiveAddress]", _pars);

            List<CustomerReceiveAddress> addresses = dt.ToModelList<CustomerReceiveAddress>();
            addresses.ForEach(p =>
            {
                // The same result set also carries the transit-time columns. For each address, the
                // rows with its id (for example "AddressId = 17") are copied into a new table and
                // mapped to `TransitTimeExplanation`.
                DataRow[] drs = dt.Select(string.Format("AddressId = {0}", p.AddressId));
                if (drs.Length > 0)
                {
                    //赋值交割地
                    DataTable dtCopyTable = drs.CopyToDataTable();
                    p.TransitTimeExplanation = dtCopyTable.ToModel<TransitTimeExplanation>();
                }
            });

            // Only addresses whose `AddressTypeId` equals `addresstypeid` are kept; with
            // `addresstypeid` 2, rows of type 1 are dropped.
            return new ReceiveAddressesResponse()
            {
                ReceiveAddresses = addresses?.Where(p=> p.AddressTypeId==addresstypeid).ToList()
            };
        }


        /// <summary>
        /// 新增/修改用户收获地址
        /// </summary>
        /// <param name="address"></param>
        /// <returns></returns>
        public ReceiveAddressesResponse CreateOrUpdateReceiveAdderss(CustomterReceiveAddressesRequest address)
        {
            using (var entities = new ErpEntities())
            {
                // `First` throws `InvalidOperationException` when the customer id has no
                // `Customers` row, so nothing is saved.
                var customer = entities.Customers.First(p => p.CustomerId == _cid);
                long? verifyCus = null;
                // Three-state result: null means no code was supplied, so nothing was checked;
                // true or false is the outcome of the check.
                bool? isverfy = null;
                
                if (!string.IsNullOrEmpty(address.VerificationCode))
                {
                   // The verification code is checked only when one is supplied; its outcome feeds
                   // the `IsVerify` rules below.
                   isverfy = SendVerificationCodeUtils.CheckAccount(address.VerificationCode, address.Mobile,address.Language,customer.FrontWebsiteId,(Mellatec.Api.Enums.SendMessageChannel)4, out verifyCus);
                }
                AiLYunOssManage aiLYunOssManage = new AiLYunOssManage(); //阿里云 上传
                Mellatec.Data.SqlClient.CustomerReceiveAddress sqladdress = null;
                // A positive `AddressId` means update; zero or a negative id creates a new
                // address.
                if (address.AddressId>0)
                {
                    // The lookup also matches the customer id, so an id that belongs to another
                    // customer throws "Data does not exist."
                    sqladdress = entities.CustomerReceiveAddresses.FirstOrDefault(p => p.AddressId == address.AddressId&&p.CustomerId==_cid);

                    if (sqladdress == null)
                    {
                        throw new Exception("Data does not exist.");
                    }
                    // A changed mobile resets `IsVerify` to the check result, or false when no
                    // code was given. An unchanged mobile keeps the stored flag unless a check was
                    // made.
                    if (sqladdress.Mobile != address.Mobile)
                    {
                        sqladdress.Mobile = address.Mobile;
                        sqladdress.IsVerify = isverfy.HasValue? isverfy.Value:false;
                    }
                    else if(isverfy.HasValue)
                    {
                        sqladdress.IsVerify = isverfy.Value;
                    }
                    sqladdress.ModifiedOn = DateTime.Now;
                    sqladdress.ModifiedById = customer.CustomerId;
                    sqladdress.ModifiedByName = customer.CustomerName;
                    // A null `ImgUrlList` leaves stored images untouched. A non-null empty list
                    // removes every stored image, because `isexist` then stays true for each one.
                    if (address.ImgUrlList != null)
                    {
                        List<Mellatec.Data.SqlClient.CustomerAddress2ImageInfos> address2ImageInfos = entities.CustomerAddress2ImageInfos.Where(p => p.AddressUniqueId == sqladdress.UniqueId).ToList();
                        if (address2ImageInfos.Count() > 0)
                        {
                            foreach (CustomerAddress2ImageInfos imgInfo in address2ImageInfos)
                            {
                                // `isexist` stays true when the stored image URL is absent from
                                // the request, which marks that image for removal.
                                bool isexist = true;
                                if (address.ImgUrlList.Count() > 0)
                                {
                                    var cus = address.ImgUrlList.FirstOrDefault(p=>p.ImgUrl==imgInfo.ImageUrl);
                                    if (cus!=null)
                                    {
                                        isexist = false;
                                    }   
                                }
                                // Storage deletion errors are caught and ignored, so the record is
                                // still removed at the `DeleteObject` call below.
                                try
                                {
                                    if (isexist && !string.IsNullOrEmpty(imgInfo.ImageUrl))
                                    {
                                        string ossKey = aiLYunOssManage.GetOssKeyByUrl(imgInfo.ImageUrl);
                                        aiLYunOssManage.DeleteObject(ossKey);
                                    }
                                }
                                catch (Exception ex)
                                {
                                   
                                }
                                if (isexist)
                                {
                                    entities.CustomerAddress2ImageInfos.DeleteObject(imgInfo);
                                }
                                
                            }
                        }
                    }
                    
                }
                else
                {
                    Mellatec.Data.SqlClient.CustomerReceiveAddress cra = entities.CustomerReceiveAddresses.FirstOrDefault(p => p.CustomerId == _cid && p.AddressTypeId == address.AddressTypeId);
                    // When the customer has no address of this type yet, the new address is forced
                    // to be the default, so the first address of each type becomes the default.
                    if (cra == null)
                    {
                        address.IsDefaultAddress = true;
                    }
                    sqladdress = new Mellatec.Data.SqlClient.CustomerReceiveAddress();
                    // A fresh `UniqueId` is needed because image records link to the address
                    // through `AddressUniqueId`, not through `AddressId`.
                    sqladdress.UniqueId = Guid.NewGuid();
                    sqladdress.DeletionStateCode = 0;
                    sqladdress.CustomerId = sqladdress.CreatedById = sqladdress.ModifiedById = customer.CustomerId;
                    sqladdress.CustomerName = sqladdress.CreatedByName = sqladdress.ModifiedByName = customer.CustomerName;
                    sqladdress.CustomerCode = customer.CustomerCode;
                    sqladdress.CreatedOn = sqladdress.ModifiedOn = DateTime.Now;
                    sqladdress.Mobile = address.Mobile;
                    if (isverfy.HasValue)
                    {
                        sqladdress.IsVerify = isverfy.Value;
                    }
                    // `AddressId` stays unset until `SaveChanges` generates it.
                    entities.CustomerReceiveAddresses.AddObject(sqladdress);
                }

                sqladdress.IsDefaultAddress = address.IsDefaultAddress;

                if (sqladdress.IsDefaultAddress.Value)
                {
                    // Clears the default flag on the customer's other addresses of the same type.
                    // It uses the request's `AddressTypeId` because the entity's type is only set
                    // on the next line. For a new address the id is still 0, so every stored
                    // address of that type is cleared.
                    entities.CustomerReceiveAddresses.Where(d => d.AddressId != sqladdress.AddressId && d.CustomerId == _cid && d.AddressTypeId == address.AddressTypeId).ToList().ForEach(d => d.IsDefaultAddress = false);
                }
                sqladdress.AddressTypeId = address.AddressTypeId;

                #region 若其他地址与";当前操作地址;"手机号(;当前操作地址;)一致,且为未验证,则;当前操作地址;若已验证,则设置所有;已验证地址;为已验证

                if (!string.IsNullOrEmpty(sqladdress.Mobile))
                {
                    // This query reads stored values, so the current entity is added explicitly;
                    // that covers an address that is new or whose mobile just changed. If any
                    // address in the group is verified, all of them become verified. For example,
                    // three type-1 addresses share a mobile and one is verified, so all three end
                    // up verified; this block never clears the flag.
                    var list = entities.CustomerReceiveAddresses.Where(d => d.CustomerId == _cid && d.AddressTypeId == sqladdress.AddressTypeId && d.Mobile == sqladdress.Mobile).ToList();
                    list.Add(sqladdress);
                    if (list.Any(p => p.IsVerify))
                    {
                        list.ForEach(p => p.IsVerify = true);
                    }
                }

                #endregion


                // Postal code and, below, `Tel` and `Sequence` are reset on every save, whatever
                // the request holds.
                sqladdress.Postalcode = "";
                // Without a `DistrictId`, the id is looked up from trimmed names with
                // administrative suffixes removed. For example, city "广东省深圳市" becomes "广东深圳" and
                // district "南山区" becomes "南山". `CityName` must be non-null here, or `Trim` throws;
                // the district part falls back to an empty string.
                if (address.DistrictId == null)
                {
                    sqladdress.CityName = address.CityName.Trim();
                    var caddr = address.CityName.Trim().Replace("省", "").Replace("市", "");
                    string daddr = string.Empty;
                    if (!string.IsNullOrEmpty(address.DistrictName))
                    {
                        daddr = address.DistrictName.Trim().Replace("市", "").Replace("区", "");
                        sqladdress.DistrictName = address.DistrictName.Trim();
                    }
                    sqladdress.DistrictId = CrmManager.GetDistrictIdByCityName(caddr, daddr, customer.FrontWebsiteId);
                }
                else
                {
                    sqladdress.DistrictId = (long)address.DistrictId;
                }
                sqladdress.Address = address.Address;
                // Joins the untrimmed request parts, so "深圳市" + "南山区" + "科技路1号" gives
                // "深圳市南山区科技路1号". A null part contributes nothing.
                sqladdress.FullAddress = address.CityName + address.DistrictName + address.Address;
                sqladdress.LatSize = address.LatSize;
                sqladdress.LngSize = address.LngSize;
                sqladdress.ReceiverName = address.ReceiverName;
                sqladdress.Tel = string.Empty;
                sqladdress.Sequence = 0;
                sqladdress.AddressLabel = address.AddressLabel;
                if (address.ImgUrlList != null && address.ImgUrlList.Count() > 0)
                {
                    // Only request URLs that are not already stored for this address are added.
                    // For a new address, `UniqueId` is brand new, so nothing is stored yet and
                    // every URL is added.
                    List<string> storedImgList = entities.CustomerAddress2ImageInfos.Where(p => p.AddressUniqueId == sqladdress.UniqueId).Select(p => p.ImageUrl).ToList();
                    List<string> imgList = address.ImgUrlList.Where(p => !string.IsNullOrEmpty(p.ImgUrl) && !storedImgList.Contains(p.ImgUrl)).Select(p => p.ImgUrl).ToList();
                    if (imgList.Count() > 0)
                    {
                        foreach (string img in imgList)
                        {
                            try
                            {
                                // Each URL is converted through `GetOssUrl` into the URL that gets
                                // stored. A failure skips only that image and does not stop the
                                // save.
                                AliYunBasicOssUploadFile aliYunBasicOss = new AliYunBasicOssUploadFile((CatalogType)5);
                                string ossUrl = aliYunBasicOss.GetOssUrl(img);
                                CustomerAddress2ImageInfos customerimg = new CustomerAddress2ImageInfos();
                                customerimg.AddressUniqueId = sqladdress.UniqueId;
                                customerimg.ImageUrl = ossUrl;
                                customerimg.UniqueId = Guid.NewGuid();
                                entities.CustomerAddress2ImageInfos.AddObject(customerimg);
                            }
                            catch (Exception ex)
                            {
                               
                            }
                        }
                    }
                }


                if (sqladdress != null)
                {
                    if(sqladdress.IsDefaultAddress!=null)
                    { 
                        //恢复客户服务地址
                        if (sqladdress.IsDefaultAddress.Value)
                        {
                            // When this address is the default, the customer's first
                            // `Customer2DistributionServices` record has its receiver fields
                            // blanked, its `AddressId` set to null and `IsNormal` set to false.
                            var customerService = entities.Customer2DistributionServices.FirstOrDefault(x => x.CustomerId == customer.CustomerId);
                            //恢复
                            if (customerService != null)
                            {
                                customerService.IsNormal = false;
                                customerService.ReceiverName = String.Empty;
                                customerService.ReceiverMobile = String.Empty;
                                customerService.ReceiverCity = String.Empty;
                                customerService.ReceiverDistrict = String.Empty;
                                customerService.ReceiverDistrictId = null;
                                customerService.ReceiverAddress = String.Empty;
                                customerService.ReceiverLat = String.Empty;
                                customerService.ReceiverLng = String.Empty;
                                customerService.AddressId = null;
                            }
                        }
                    }
                }
                // One `SaveChanges` commits the address, the cleared defaults, the verification
                // flags, the image changes and the service reset together, and it fills in a new
                // `AddressId`. A failure here skips the cache eviction.
                entities.SaveChanges();

                //删除缓存
                RemoveRedisKey();

                // Built after saving, so `AddressId` is the generated value.
                // `IsDefaultAddress.Value` has a value because it was assigned before the save.
                return new ReceiveAddressesResponse()
                {
                    ReceiveAddresses = new List<CustomerReceiveAddress>()
                    {
                        new CustomerReceiveAddress
                        {
                            UniqueId  = sqladdress.UniqueId,
                            AddressId = sqladdress.AddressId,
                            Mobile = sqladdress.Mobile,
                            ReceiverName = sqladdress.ReceiverName,
                            DistrictId = sqladdress.DistrictId,
                            Address = sqladdress.Address,
                            Postalcode =sqladdress.Postalcode,
                            IsDefaultAddress = sqladdress.IsDefaultAddress.Value,
                            LatSize = sqladdress.LatSize,
                            LngSize = sqladdress.LngSize,
                            City = sqladdress.CityName,
                            DistrictName = sqladdress.DistrictName,
                            IsVerify=sqladdress.IsVerify
                        }
                    }
                };
            }
        }

        /// <summary>
        /// 删除客户收获地址
        /// </summary>
        /// <param name="addressId">客户收获地址编号</param>
        public ReceiveAddressesResponse DeleteReceiveAddress(long addressId)
        {
            using (var entities = new ErpEntities())
            {
                // Scoped to the customer. An unknown id, or one owned by someone else, returns an
                // empty response without saving or evicting the cache.
                Mellatec.Data.SqlClient.CustomerReceiveAddress cra = entities.CustomerReceiveAddresses.FirstOrDefault(d => d.AddressId == addressId && d.CustomerId == _cid);
                if (cra != null)
                {
                    List<CustomerAddress2ImageInfos> customerAddress2ImageInfos = entities.CustomerAddress2ImageInfos.Where(p => p.AddressUniqueId == cra.UniqueId).ToList();
                    if (customerAddress2ImageInfos.Count() > 0)
                    {
                        AiLYunOssManage aiLYunOssManage = new AiLYunOssManage(); //阿里云 上传
                        foreach (CustomerAddress2ImageInfos imgInfo in customerAddress2ImageInfos)
                        {

                            // Storage deletion errors are ignored, but each image row is still
                            // deleted at the `DeleteObject` call below.
                            if (!string.IsNullOrEmpty(imgInfo.ImageUrl))
                            {
                                try
                                {
                                    string ossKey = aiLYunOssManage.GetOssKeyByUrl(imgInfo.ImageUrl);
                                    aiLYunOssManage.DeleteObject(ossKey);
                                }
                                catch (Exception ex)
                                {
                                   
                                }
                            }
                            entities.CustomerAddress2ImageInfos.DeleteObject(imgInfo);
                        }
                    }

                    // Image rows and the address are removed in the same `SaveChanges`.
                    entities.CustomerReceiveAddresses.DeleteObject(cra);
                    entities.SaveChanges();
                    //删除缓存
                    RemoveRedisKey();
                }
                return new ReceiveAddressesResponse();
            }
        }

        /// <summary>
        /// 设置默认收获地址
        /// </summary>
        /// <param name="req"></param>
        public ReceiveAddressesResponse SetDefaultAddress(SetCustomerDefaultAddressRequest req)
        {
            using (var entities = new ErpEntities())
            {
                Mellatec.Data.SqlClient.CustomerReceiveAddress address = entities.CustomerReceiveAddresses.FirstOrDefault(p => p.CustomerId == _cid && p.AddressId == req.AddressId);
                if (address != null)
                {
                    // Setting false clears only this address, which can leave its type with no
                    // default. Setting true also clears the default flag on the customer's other
                    // addresses of the same type.
                    address.IsDefaultAddress = req.IsDefaultAddress;
                    if (req.IsDefaultAddress)
                    {
                        var data = entities.CustomerReceiveAddresses.Where(d => d.AddressId !=req.AddressId && d.CustomerId == _cid&&d.AddressTypeId==address.AddressTypeId).ToList();
                        if (data.Count>0)
                        {
                            data.ForEach(d => d.IsDefaultAddress = false);
                        }

                    }
                    entities.SaveChanges();
                    //删除缓存
                    RemoveRedisKey();
                }
                else
                {
                    // An address that is not found gives an empty response with no save and no
                    // cache eviction.
                    return new ReceiveAddressesResponse();
                }
                // Returns only a subset of the fields that `CreateOrUpdateReceiveAdderss` returns;
                // city, coordinates and `IsVerify` are not filled in.
                return new ReceiveAddressesResponse()
                {
                    ReceiveAddresses = new List<CustomerReceiveAddress>()
                    {
                        new CustomerReceiveAddress()
                        {
                            UniqueId  = address.UniqueId,
                            AddressId = address.AddressId,
                            Mobile = address.Mobile,
                            ReceiverName = address.ReceiverName,
                            DistrictId = address.DistrictId,
                            Address = address.Address,
                            Postalcode =address.Postalcode,
                            IsDefaultAddress = address.IsDefaultAddress.Value
                        }
                    }
                };
            }
        }

        /// <summary>
        /// 获取客户默认收获地址
        /// </summary>
        /// <returns></returns>
        public GetCustomerDefaultAddressResponse GetCusstomerDefaultAddress(string language)
        {
            var _pars = new System.Data.SqlClient.SqlParameter[]{
                new System.Data.SqlClient.SqlParameter("@CustomerId",_cid),
                 new System.Data.SqlClient.SqlParameter("@Language",language)
            };
            // The single returned table is mapped twice: once to the response and once to its
            // `TransitTimeExplanation`.
            DataTable dt = Mellatec.Data.SqlClient.DB.GetData((Mellatec.Data.SqlClient.DB.DataBase)6, "dbo.GetCustomerDefaultReceiveAddress", _pars);

            //赋值
            GetCustomerDefaultAddressResponse getCustomerDefault = dt.ToModel<GetCustomerDefaultAddressResponse>();
            
            if (getCustomerDefault!=null)
            {
                getCustomerDefault.TransitTimeExplanation = dt.ToModel<TransitTimeExplanation>();
            }
            // Returns null when the table maps to no row, not an empty response object.
            return getCustomerDefault;
        }
        /// <summary>
        /// Evicts both per-customer keys; callers run it only after `SaveChanges`.
        /// </summary>
        private void RemoveRedisKey()
        {
            _cache.Remove(_addlistKey);
            _cache.Remove(_defultaddKey);
        }
    }
}
