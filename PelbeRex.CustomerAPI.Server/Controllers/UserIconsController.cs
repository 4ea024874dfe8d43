/*
 * Reads and stores customer avatar images in the UserIcons table, behind WebApiAuthFilter. One Get
 * returns the caller's own icon using the CustomerId on the current MellatecIdentity. The other
 * Get maps a customer UniqueId to a CustomerId and returns that customer's icon. Post writes the
 * uploaded bytes to a temporary JPEG under Common.RootPath, makes a thumbnail, stores the
 * thumbnail bytes on the caller's row (creating the row if needed) and then deletes both files.
 * Every action catches all exceptions and returns them as ErrCode and ErrMsg on the response
 * instead of failing the HTTP call.
 */
using System;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Http;
using Mellatec.Api.Domain;
using Mellatec.Api.Enums;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using Mellatec.Data.SqlClient;
using Mellatec.Trace;
using Mellatec.Utilities.Helpers;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Framework;
using Mellatec.Security;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;
using Common = PelbeRex.CustomerAPI.Server.Common;

namespace PelbeRex.CustomerAPI.Server.Controllers
{
    /// <summary>
    /// 用户头像接口
    /// </summary>

    [WebApiAuthFilter]
    public class UserIconsController : MellatecApiController
    {

        #region 获取用户头像
        /// <summary>
        /// 获取用户头像
        /// </summary>
        /// <returns></returns>
        public UserIconsResponse Get(string App_Key, string UniqueId, string Sign, string Language)
        {
            // A bad UniqueId, a signature check that throws, a failed identity cast or a missing
            // row all end in the catch below as 500.0.380.
            try
            {
                var request = new UserIconsRequest
                {
                    App_Key = App_Key,
                    UniqueId = Guid.Parse(UniqueId),
                    Sign = Sign,
                    Language = Language,

                };

                var verification = new SignUtils<UserIconsRequest>(request);
                verification.VerificationReq(Sign);

                var response = new UserIconsResponse();
                // The identity is cast directly; an identity of another type throws
                // InvalidCastException, which the catch turns into an error response.
                MellatecIdentity currentuser = (MellatecIdentity)HttpContext.Current.User.Identity;
                long customerId = currentuser.CustomerId;
                using (ErpEntities ctx = new ErpEntities())
                {
                    // Only the first icon row for the customer is used. If there is none, an
                    // exception is thrown so the result leaves through the catch.
                    var model = ctx.UserIcons.FirstOrDefault(o => o.CustomerId == customerId);
                    if (model != null)
                    {
                        response.userIcon = model.CustomerIcon;
                    }
                    else
                    {
                        throw new Exception("没有找到该用户");
                    }

                    return response;
                }


            }
            catch (Exception ex)
            {
                ServerSide.Instance.Info(ex.Message, ex.StackTrace);
                var response = new UserIconsResponse
                {
                    ErrCode = "500.0.380",
                    ErrMsg = ex.Message,
                };
                return response;
            }


        }
        #endregion

        #region 获取用户头像
        /// <summary>
        /// 获取用户头像
        /// </summary>
        /// <returns></returns>
        public UserIconsResponse Get(string App_Key, string UniqueId, string Sign, string Language, string unique_id)
        {
            // Web API picks this overload when unique_id is also in the query. It can return any
            // customer's icon, not just the caller's, and unique_id is copied into the request
            // before signature verification.
            try
            {
                var request = new UserIconsRequest
                {
                    App_Key = App_Key,
                    UniqueId = Guid.Parse(UniqueId),
                    Sign = Sign,
                    Language = Language,
                    unique_id = unique_id
                };

                var verification = new SignUtils<UserIconsRequest>(request);
                verification.VerificationReq(Sign);

                var response = new UserIconsResponse();
                // A malformed unique_id throws FormatException and is returned as 500.0.381.
                Guid uniqueid = Guid.Parse(unique_id);
                using (ErpEntities ctx = new ErpEntities())
                {
                    // There are two lookups, first the customer by UniqueId and then the icon by
                    // its CustomerId, and each miss has its own message.
                    var model = ctx.Customers.FirstOrDefault(o => o.UniqueId == uniqueid);
                    if (model != null)
                    {
                        var result = ctx.UserIcons.FirstOrDefault(o => o.CustomerId == model.CustomerId);
                        if (result != null)
                        {
                            response.userIcon = result.CustomerIcon;
                        }
                        else
                        {
                            throw new Exception("没有找到该头像");
                        }
                    }
                    else
                    {
                        throw new Exception("没有找到该用户");
                    }
                    return response;
                }


            }
            catch (Exception ex)
            {
                ServerSide.Instance.Info(ex.Message, ex.StackTrace);
                var response = new UserIconsResponse
                {
                    ErrCode = "500.0.381",
                    ErrMsg = ex.Message,
                };
                return response;
            }


        }
        #endregion

        #region 上传用户头像
        /// <summary>
        /// 上传用户头像
        /// </summary>
        /// <param name="icon"></param>
        /// <returns></returns>
        public UserIconsResponse Post([FromBody]Mellatec.Api.Request.UserIconsRequest icon)
        {
            try
            {
                var response = new UserIconsResponse();

                //当前登录用户
                MellatecIdentity user = (MellatecIdentity)HttpContext.Current.User.Identity;
                // The customer comes from the identity, not the request body, so an upload always
                // goes to the caller's own row.
                Mellatec.Api.Domain.Customer customer = user.Customer;

                
                // Fresh GUID names for the full image and the thumbnail keep concurrent uploads
                // from overwriting each other's files.
                var filepath = Common.RootPath + "/Upload/" + Guid.NewGuid().ToString() + ".jpeg";
                var thumbnailpath = Common.RootPath + "/Upload/" + Guid.NewGuid().ToString() + ".jpeg";

                using (var stream = new MemoryStream(icon.customer_icon))
                {
                    // The raw bytes are written to filepath first because ToThumbnailImages reads
                    // from a path. It then writes the thumbnail to thumbnailpath with a size
                    // argument of 200.
                    ImageHelper.SavePic(icon.customer_icon, filepath);
                    var maker= new ImageWaterMark();
                    maker.ToThumbnailImages(filepath, thumbnailpath, 200);
                }
                using (var context = new ErpEntities())
                {
                    //上传头像
                    var isCreate = false;
                    // This is an upsert: an existing row is updated in place, and only a new row
                    // gets IconId and the Created fields.
                    var accountmodel = context.UserIcons.FirstOrDefault(o => o.CustomerId == customer.CustomerId);
                    if (accountmodel == null)
                    {
                        accountmodel = new UserIcon();
                        isCreate = true;
                        accountmodel.IconId = Guid.NewGuid();
                        accountmodel.CreatedById = customer.CustomerId;
                        accountmodel.CreatedByName = customer.Name;
                        accountmodel.CreatedOn = System.DateTime.Now;
                    }
                    accountmodel.CustomerId = customer.CustomerId;
                    // The stored bytes are the thumbnail read back from disk, not the original
                    // upload.
                    accountmodel.CustomerIcon = ImageHelper.ReadFileToByte(thumbnailpath);
                    accountmodel.ModifiedById = customer.CustomerId;
                    accountmodel.ModifiedByName = customer.Name;
                    accountmodel.ModifiedOn = System.DateTime.Now;
                    // Every save marks the row Valid, so uploading again also resets the state of
                    // an existing row whatever it was.
                    accountmodel.DeletionStateCode = (byte)Mellatec.Api.DeletionStateCode.Valid;

                    if (isCreate)
                    {
                        // Only new rows need AddObject; a row found by the query is already
                        // tracked by the context, so its changes are saved directly.
                        context.UserIcons.AddObject(accountmodel);
                    }
                    // SaveChanges returns the number of written entries, and Message is set to
                    // success only when that number is positive.
                    response.Count = context.SaveChanges();
                    if (response.Count > 0)
                    {
                        // The temporary files are deleted only after a positive save; after an
                        // exception or a zero count both stay in Upload.
                        if (File.Exists(filepath))
                        {
                            File.Delete(filepath);
                        }

                        if (File.Exists(thumbnailpath))
                        {
                            File.Delete(thumbnailpath);
                        }

                        response.Message = "success";
                    }
                    return response;
                }
            }
            catch (Exception ex)
            {
                ServerSide.Instance.Info(ex.Message, ex.StackTrace);
                var response = new UserIconsResponse
                {
                    ErrCode = "500.0.381",
                    ErrMsg = ex.Message,
                };
                return response;
            }
        }

        #endregion
        

        #region 废弃方法
        // PUT api/Customers/5
        public void Put(int id, [FromBody]string value)
        {
        }

        // DELETE api/Customers/5
        public void Delete(int id)
        {
        }
        #endregion
    }
}
