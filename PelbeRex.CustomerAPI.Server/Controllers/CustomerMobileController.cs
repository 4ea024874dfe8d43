/*
 * Web API endpoints for the signed-in customer's mobile number. Get reads the stored number and
 * its verification flag, and Post binds or unbinds a number after checking an SMS verification
 * code. Both methods first check the request signature through SignUtils, then take the customer
 * from the identity on HttpContext.Current.User. Post runs in a fixed order: find an unused code
 * record matching record id, code and mobile; reject it if older than 15 minutes; mark it used;
 * then update the Customers row. MellatecExceptions are logged and rethrown, and any other
 * exception is logged and replaced by a MellatecException in the request's language.
 */
using PelbeRex.CustomerAPI.BLL;
using System;
using System.Linq;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using Mellatec;
using Mellatec.Api.Domain;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using Mellatec.Data.SqlClient;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Security;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;

namespace PelbeRex.CustomerAPI.Server.Controllers
{
    /// <summary>
    /// 用户手机相关接口
    /// </summary>
    [WebApiAuthFilter]
    public class CustomerMobileController : MellatecApiController
    {
        /// <summary>
        /// 获取用户手机
        /// </summary>
        /// <param name="App_Key">应用密匙</param>
        /// <param name="UniqueId">唯一请求号</param>
        /// <param name="Sign">签名秘钥</param>
        /// <param name="Language">语言种类zh-cn en</param>
        /// <returns>返回手机信息</returns>
        public CustomerGetResponse Get (string App_Key, string UniqueId, string Sign, string Language)
        {
            // Guid.Parse throws on a null or malformed UniqueId, and the general catch below turns
            // that into a MellatecException.
            try
            {
                //初始化服务请求和响应
                var resp = new CustomerGetResponse();

                //基础检查
                var request = new CustomerMobileGetRequest
                {
                    App_Key = App_Key,
                    UniqueId = Guid.Parse (UniqueId),
                    Sign = Sign,
                    Language = Language
                };

                //签名验证
                var signMgr = new SignUtils<CustomerMobileGetRequest> (request);
                // Verification runs before any database access, using the same Sign that was
                // copied into the request object.
                signMgr.VerificationReq (Sign);

                //处理请求
                var customer = new Mellatec.Api.Domain.Customer ();
                using (var erp = new ErpEntities ())
                {
                    //获取登录用户
                    var mellatecIdentity = (MellatecIdentity)HttpContext.Current.User.Identity;

                    //验证是否存在次Customerid
                    var result = erp.Customers.FirstOrDefault (o => o.CustomerId == mellatecIdentity.Customer.CustomerId);
                    // A missing Customers row for the identity's CustomerId is reported as a
                    // MellatecException, not as an empty response.
                    if (result != null)
                    {
                        // Only Mobile and IsMobileVerified are copied, so the other fields of the
                        // returned Customer keep their defaults.
                        customer = new Mellatec.Api.Domain.Customer
                        {
                            Mobile = result.Mobile,
                            IsMobileVerified = result.IsMobileVerified
                        };
                        resp.Customer = customer;
                    }
                    else
                    {
                        throw new Mellatec.MellatecException (500, 176, 19, Language, new object[0]);
                    }

                    return resp;
                }
            }
            catch (MellatecException ex1)
            {
                // Custom exceptions are logged with message, code and stack trace, then passed on
                // to the caller.
                Mellatec.Trace.ServerSide.Instance.Info ("ApiName=CustomerMobile,获取用户手机自定义异常," ,ex1.ErrorMsg+","+ex1.ErrorCode+","+ex1.StackTrace);
                //目前走自定义系统异常
                throw ex1;
            }
            catch (Exception ex)
            {
                Mellatec.Trace.ServerSide.Instance.Info ("ApiName=CustomerMobile,获取用户手机系统异常，" + ex.Message, ex);
                // Any other failure, including a bad UniqueId or a database error, becomes a
                // MellatecException in the caller's Language.
                throw new Mellatec.MellatecException (500, 176, 18, Language, new object[0]);
            }
        }
        /// <summary>
        /// 绑定/解除用户绑定手机号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public CustomerGetResponse Post ([FromBody]CustomerMobileGetRequest value)
        {
            //初始化响应
            try
            {
                var signMgr = new SignUtils<CustomerMobileGetRequest> (value);
                // The body's own Sign is checked against the rest of the body before any code
                // record is read.
                signMgr.VerificationReq (value.Sign);

                var mellatecIdentity = (MellatecIdentity)HttpContext.Current.User.Identity;
                var customerId = mellatecIdentity.CustomerId;

                var resp = new CustomerGetResponse();

                #region 验证短信
                // A code counts as fresh when its CreatedOn is at or after this moment. For
                // example, at 10:30 a record created at 10:15 passes and one created at 10:14
                // fails.
                DateTime MinusTime = DateTime.Now.AddMinutes (-15);

                //忽略大小写对比
                string code = value.Code.ToUpper ();
                //验证短信
                var sql = new System.Text.StringBuilder();
                // Rid and Code are upper-cased so the match ignores input case, and their single
                // quotes are doubled inside the literal. A null Rid or Code throws and ends in the
                // general catch. The mobile matches either as sent or with leading zeros removed,
                // so "0123" also finds a stored "123".
                sql.AppendFormat("SELECT * FROM [CRM].[MobileVerificationCodeRecords] WHERE RecordID = '{0}' AND VerificationCode = '{1}' AND Mobile IN (@Mobile, @Number) AND DeletionStateCode = 0", value.Rid.ToUpper().Replace("'", "''"), code.Replace("'", "''") );
                System.Data.DataTable dt = Mellatec.Data.SqlClient.DB.GetData(sql.ToString(), Mellatec.Data.SqlClient.DB.DataBase.ErpWrite,
                    new System.Data.SqlClient.SqlParameter("@Mobile", value.Mobile ?? string.Empty), new System.Data.SqlClient.SqlParameter("@Number", (value.Mobile ?? string.Empty).TrimStart('0')));

                // Only the first returned row's CreatedOn and RecordID are used. Every path that
                // does not set codeVerified throws, so execution past this block always has a
                // verified code.
                bool codeVerified = false;
                //记录存在
                if (dt.Rows.Count > 0)
                {
                    //验证15分钟内是否超时 
                    if (Convert.ToDateTime(dt.Rows[0]["CreatedOn"]) >= MinusTime)
                    {
                        resp.Message = "";
                        // Setting DeletionStateCode to 1 makes this code fail the lookup above
                        // next time, because that query requires 0.
                        codeVerified=true;
                        //验证码只能使用一次
                        Mellatec.Data.SqlClient.DB.ExecuteNonQuery("UPDATE [CRM].[MobileVerificationCodeRecords] SET DeletionStateCode = 1, ModifiedOn = @Now WHERE RecordID = @RecordID", Mellatec.Data.SqlClient.DB.DataBase.ErpWrite,
                            new System.Data.SqlClient.SqlParameter("@Now", DateTime.Now), new System.Data.SqlClient.SqlParameter("@RecordID", dt.Rows[0]["RecordID"]));
                    }
                    else
                    {
                        resp.Message = "验证码超时";
                        throw new Mellatec.MellatecException (300, 176, 37, value.Language, new object[0]);
                    }
                }
                else
                {
                    resp.Message = "验证码输入错误";
                    throw new Mellatec.MellatecException (300, 176, 14, value.Language, new object[0]);
                }
                #endregion

                if (codeVerified)
                {
                    var s = new System.Text.StringBuilder();
                    // The customer row supplies FrontWebsiteId, which limits the duplicate-mobile
                    // check below to the same website.
                    s.AppendFormat("SELECT * FROM [CRM].[Customers] WHERE CustomerId= '{0}'",customerId);
                    System.Data.DataTable customerTable = Mellatec.Data.SqlClient.DB.GetData(s.ToString(), Mellatec.Data.SqlClient.DB.DataBase.ErpWrite);

                    if(customerTable.Rows.Count > 0){
                        string customerWebsiteId = customerTable.Rows[0]["FrontWebsiteId"].ToString();
                        var sql2 = new System.Text.StringBuilder();

                        // Only the exact lowercase strings "false" and "true" pick a branch; any
                        // other value builds no UPDATE text.
                        if (value.IsBindMobile == "false")//用户解绑
                        {
                            // Unbinding clears Mobile to an empty string and resets
                            // IsMobileVerified, and it still needs a valid SMS code.
                            sql2.AppendFormat(" UPDATE [CRM].[Customers]  ");
                            sql2.AppendFormat(" SET Mobile = '', ");
                            sql2.AppendFormat(" IsMobileVerified = 0  ");
                            sql2.AppendFormat(" WHERE CustomerId= '{0}'", customerId);
                        }

                        if (value.IsBindMobile == "true")//用户绑定
                        {
                            //验证当前手机号是否有绑定
                            var sql1 = new System.Text.StringBuilder();
                            // Binding is refused when another customer on the same FrontWebsiteId
                            // holds exactly this mobile string. The zero-trimmed form used in the
                            // code lookup is not checked here.
                            sql1.AppendFormat("SELECT * FROM [CRM].[Customers] WHERE Mobile= '{0}' AND  CustomerId != '{1}' AND FrontWebsiteId = '{2}' ", (value.Mobile ?? string.Empty).Replace("'", "''"), customerId, customerWebsiteId.Replace("'", "''"));
                            System.Data.DataTable mobileCustomerTable = Mellatec.Data.SqlClient.DB.GetData(sql1.ToString(), Mellatec.Data.SqlClient.DB.DataBase.ErpWrite);
                            if (mobileCustomerTable.Rows.Count > 0) {
                                throw new Mellatec.MellatecException(300, 176, 23, value.Language, new object[0]);
                            }

                            sql2.AppendFormat(" UPDATE [CRM].[Customers]  ");
                            // The number is written through @Mobile, which the call below always
                            // supplies, even on the unbind path where the text does not use it.
                            sql2.AppendFormat(" SET Mobile = @Mobile, ");
                            sql2.AppendFormat(" IsMobileVerified = 1  ");
                            sql2.AppendFormat(" WHERE CustomerId= '{0}'", customerId);
                        }

                        var rows = Mellatec.Data.SqlClient.DB.ExecuteNonQuery(sql2.ToString(), Mellatec.Data.SqlClient.DB.DataBase.ErpWrite, new System.Data.SqlClient.SqlParameter("@Mobile", value.Mobile ?? string.Empty));
                        // Message becomes "success" only if at least one row changed; otherwise it
                        // keeps the empty string set during code verification.
                        if (rows > 0)
                        {
                            resp.Message = "success";
                        }
                    }
                    else
                    {
                        // The identity's CustomerId has no Customers row, and the code has already
                        // been marked used at this point.
                        throw new Mellatec.MellatecException (500, 176, 19, value.Language, new object[0]);
                    }

                    
                }

                return resp;
            }
            catch (MellatecException ex1)
            {
                Mellatec.Trace.ServerSide.Instance.Info ("ApiName=CustomerMobile,绑定/解绑用户手机自定义异常,", ex1.ErrorMsg + "," + ex1.ErrorCode + "," + ex1.StackTrace);
                throw ex1;
            }
            catch (Exception ex)
            {
                Mellatec.Trace.ServerSide.Instance.Info ("ApiName=CustomerMobile,绑定/解绑用户手机异常，" + ex.Message, ex);
                throw new Mellatec.MellatecException (500, 176, 18, value.Language, new object[0]);
            }

        }
    }
}
