/*
 * Reads and changes the email bound to the calling customer's login account over a signed Web API.
 * Both actions first check the request signature with SignUtils, then take the customer id from
 * the current request's MellatecIdentity rather than from the query or body. Get reads the first
 * MemberLoginAccounts row for that customer. Post checks an email verification code and marks it
 * used, then binds or unbinds the email in both MemberLoginAccounts and Customers. In both actions
 * a MellatecException is logged and rethrown, and any other exception is logged and replaced by a
 * 500 MellatecException in the request's language.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Net.Http;
using System.Text;
using System.Web;
using System.Web.Http;
using Mellatec;
using Mellatec.Api.Domain;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using Mellatec.Data.SqlClient;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Security;
using Mellatec.Trace.ServerSide;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;

namespace PelbeRex.CustomerAPI.Server.Controllers
{
    /// <summary>
    /// Applied to the whole class, so both Get and Post run behind this filter; the identity casts
    /// below need the current user to be a MellatecIdentity.
    /// </summary>
    [WebApiAuthFilter]
    public class CustomerEmailController : MellatecApiController
    {
        // GET api/<controller>
        public CustomerEmailGetResponse Get(string App_Key, Guid UniqueId, string Sign, string Language)
        {
            try
            {
                var rsp = new CustomerEmailGetResponse();

                CustomerEmailGetRequest req = new CustomerEmailGetRequest
                {
                    App_Key = App_Key,
                    UniqueId = UniqueId,
                    Sign = Sign,
                    Language = Language
                };  
                // The request object is rebuilt from the query values so that the signature is
                // checked over the same fields the caller sent; any exception from the check
                // leaves through the catch blocks below before any query runs.
                SignUtils<CustomerEmailGetRequest> util = new SignUtils<CustomerEmailGetRequest>(req);
                util.VerificationReq(Sign);


                // If the identity is not a MellatecIdentity, the cast throws InvalidCastException,
                // which the general catch turns into a 500 error.
                MellatecIdentity identity = (MellatecIdentity)HttpContext.Current.User.Identity;
                var sbSql = new StringBuilder();
                sbSql.AppendFormat(
                    "SELECT * FROM [user].[MemberLoginAccounts] WHERE CustomerId = '{0}' ", identity.CustomerId);
                DataTable dtUserName = DB.GetData(sbSql.ToString(), DB.DataBase.SqlConnect);
                // Only the first matching row is read; with no row the response is returned with
                // CustomerLoginAccount left unset.
                if (dtUserName.Rows.Count > 0)
                {
                    // Convert.ToBoolean throws on a DBNull value, so a row with a null
                    // EmailVerified or IsMobileVerified ends as a 500 error.
                    rsp.CustomerLoginAccount = new CustomerLoginAccount
                    {
                        Email = dtUserName.Rows[0]["Email"].ToString(),
                        EmailVerified = Convert.ToBoolean(dtUserName.Rows[0]["EmailVerified"]),
                        Mobile = dtUserName.Rows[0]["Mobile"].ToString(),
                        MobileVerified = Convert.ToBoolean(dtUserName.Rows[0]["IsMobileVerified"])
                    };
                }
                return rsp;
            }
            catch (MellatecException ex)
            {
                // Errors that already carry a Mellatec code keep it, so the caller sees that code
                // and not the generic 500.
                ServerTrace.Instance.Info("ApiName=CustomerEmail,获取用户邮箱异常，", ex.ErrorMsg + "," + ex.ErrorCode + "," + ex.StackTrace);
                throw ex;
            }
            catch (Exception ex)
            {
                ServerTrace.Instance.Info("ApiName=CustomerEmail,获取用户邮箱异常，" + ex.Message, ex);
                // Every other failure, such as a database or cast error, reaches the caller only
                // as a 500 CustomerApiService error.
                throw new MellatecException(500, (int)Modules.Service.Login, (int)ServiceTypeCode.CustomerApiService, Language);
            }
        }

        // Post api/<controller>
        public CustomerEmailGetResponse Post([FromBody] CustomerEmailGetRequest value)
        {
            try
            {
                var rsp = new CustomerEmailGetResponse();
                SignUtils<CustomerEmailGetRequest> util = new SignUtils<CustomerEmailGetRequest>(value);
                // The signature is checked over the whole body object before any database work.
                util.VerificationReq(value.Sign);
                MellatecIdentity identity = (MellatecIdentity)HttpContext.Current.User.Identity;
              
                // Codes older than two hours are rejected: for a call at 14:00 the cutoff is
                // 12:00, so a record created at 11:59 fails and one created at 12:00 passes.
                // DateTime.Now is server local time, so CreatedOn must be on the same clock for
                // the window to hold.
                var verificationCreateOn = DateTime.Now.AddHours(-2);
                // Code and Rid are upper-cased before matching; a null Code or Rid throws
                // NullReferenceException and ends as a 500 error.
                string code = value.Code.ToUpper();
                var sqlStringsql = new StringBuilder();
                // The record must match the id, the code and the email (compared against the
                // Mobile column), and it must not yet be consumed (DeletionStateCode 0).
                sqlStringsql.AppendFormat(
                    "SELECT * FROM [CRM].[MobileVerificationCodeRecords] WHERE RecordID = '{0}' AND VerificationCode = '{1}' AND Mobile = @Email AND DeletionStateCode = 0",
                    value.Rid.ToUpper().Replace("'", "''"),
                    code.Replace("'", "''")
                    );
                DataTable dtVerificationCodeRecords = DB.GetData(sqlStringsql.ToString(), DB.DataBase.SqlConnect,
                    new SqlParameter("@Email", (object)value.Email ?? DBNull.Value));
                bool IsBindFlag = false;
                if (dtVerificationCodeRecords.Rows.Count > 0)
                {
                   
                    if (Convert.ToDateTime(dtVerificationCodeRecords.Rows[0]["CreatedOn"]) >= verificationCreateOn)
                    {
                        rsp.Message = "";
                        // The record is consumed here, before the customer is loaded or the email
                        // is checked for reuse, so a later failure still leaves the code spent.
                        IsBindFlag = true;
                        //验证码只能使用一次
                        DB.ExecuteNonQuery("UPDATE [CRM].[MobileVerificationCodeRecords] SET DeletionStateCode = 1, ModifiedOn = @Now WHERE RecordID = @RecordID", DB.DataBase.SqlConnect,
                            new SqlParameter("@Now", DateTime.Now), new SqlParameter("@RecordID", dtVerificationCodeRecords.Rows[0]["RecordID"]));
                    }
                    else
                    {
                        // This Message never reaches the caller, because the exception thrown next
                        // replaces the response.
                        rsp.Message = "验证码超时";
                        throw new MellatecException(300, (int)Modules.Service.Login, (int)ServiceTypeCode.VerifyCodeClientHandle07, value.Language);
                    }
                }
                else
                {
                    rsp.Message = "验证码输入错误";
                    throw new MellatecException(300, (int)Modules.Service.Login, (int)ServiceTypeCode.VerifyCodeClientHandle02, value.Language);//服务类型（验证码输入错误）
                }
                // Reaching this line means the code was accepted, since both failing branches
                // throw.
                if (IsBindFlag)
                {
                    long customerId = identity.CustomerId;
                    var sbSql = new StringBuilder();
                    sbSql.AppendFormat(
                        "SELECT * FROM [CRM].[Customers] WHERE CustomerId= '{0}'",
                        customerId);
                    DataTable dtCustomer = DB.GetData(sbSql.ToString(), DB.DataBase.SqlConnect);
                    if (dtCustomer.Rows.Count > 0)
                    {
                        // The website id scopes the duplicate-email check below, so customers of
                        // different front websites may hold the same email.
                        string frontWebsiteId = dtCustomer.Rows[0]["FrontWebsiteId"].ToString();
                        // At most one of the two branches below fills this, chosen by comparing
                        // IsBindEmail as exact lower-case text; any other value, such as "True",
                        // appends nothing.
                        var sbSql2 = new StringBuilder();

                        //解绑=="false"
                        if (value.IsBindEmail == "false")
                        {
                            // The unbind statements for both tables are appended here and run
                            // together as one batch by the single ExecuteNonQuery below.
                            sbSql2.AppendFormat(" UPDATE [user].[MemberLoginAccounts]  ");
                            sbSql2.AppendFormat(" SET Email = '', ");
                            sbSql2.AppendFormat(" EmailVerified = 0  ");
                            sbSql2.AppendFormat(" WHERE CustomerId= '{0}';", customerId);


                            sbSql2.AppendFormat(" UPDATE [CRM].[Customers]  ");
                            sbSql2.AppendFormat(" SET Email = '' ");
                            sbSql2.AppendFormat(" WHERE CustomerId= '{0}';", customerId);
                        }

                        //绑定=="true"
                        if (value.IsBindEmail == "true")
                        {
                            var sbSqlEmail = new StringBuilder();
                            // If another customer of the same front website already holds this
                            // email, the bind fails with CustomerEmail12; the caller's own row is
                            // excluded, so binding the same email again passes.
                            sbSqlEmail.AppendFormat(
                                "SELECT * FROM [CRM].[Customers] WHERE Email= '{0}' AND  CustomerId != '{1}' AND FrontWebsiteId = '{2}' ",
                                (value.Email ?? string.Empty).Replace("'", "''"),
                                customerId,
                                frontWebsiteId.Replace("'", "''"));
                            DataTable dt = DB.GetData(sbSqlEmail.ToString(), DB.DataBase.SqlConnect);
                            if (dt.Rows.Count > 0)
                            {
                                //已绑定
                                throw new MellatecException(300, (int)Modules.Service.Login, (int)ServiceTypeCode.CustomerEmail12, value.Language);
                            }

                            sbSql2.AppendFormat(" UPDATE [user].[MemberLoginAccounts]  ");
                            // The email goes in as the @Email parameter, which both UPDATE
                            // statements share and which is supplied with the batch; EmailVerified
                            // is set to 1 because the code check above has passed.
                            sbSql2.AppendFormat(" SET Email = @Email, ");
                            sbSql2.AppendFormat(" EmailVerified = 1  ");
                            sbSql2.AppendFormat(" WHERE CustomerId= '{0}';", identity.CustomerId);


                            sbSql2.AppendFormat(" UPDATE [CRM].[Customers]  ");
                            sbSql2.AppendFormat(" SET Email = @Email ");
                            sbSql2.AppendFormat(" WHERE CustomerId= '{0}';", identity.CustomerId);
                        }

                        // Returns the rows changed by the whole batch: with one row in each table,
                        // a bind or an unbind gives 2.
                        int upIndex = DB.ExecuteNonQuery(sbSql2.ToString(), DB.DataBase.SqlConnect,
                            new SqlParameter("@Email", (object)value.Email ?? DBNull.Value));
                        // If no row changed, Message stays the empty string set when the code was
                        // accepted.
                        if (upIndex > 0)
                        {
                            rsp.Message = "success";
                        }
                    }
                    else
                    {
                        // A logged-in customer with no Customers row gets a 500 error with service
                        // code 19.
                        throw new MellatecException(500, (int)Modules.Service.Login, 19, value.Language);
                    }
                }
                    return rsp;
            }
            catch (MellatecException ex)
            {
                ServerTrace.Instance.Info("ApiName=CustomerEmail,绑定用户邮箱自定义异常，", ex.ErrorMsg + "," + ex.ErrorCode + "," + ex.StackTrace);
                throw ex;
            }
            catch (Exception ex)
            {
                ServerTrace.Instance.Info("ApiName=CustomerEmail,绑定用户邮箱系统异常，" + ex.Message, ex);
                throw new MellatecException(500, (int)Modules.Service.Login, (int)ServiceTypeCode.CustomerApiService, value.Language);
            }
        }

        // PUT api/<controller>/5
        public void Put(int id, [FromBody] string value)
        {
        }

        // DELETE api/<controller>/5
        public void Delete(int id)
        {
        }
    }
}
