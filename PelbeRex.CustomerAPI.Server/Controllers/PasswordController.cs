/*
 * Changes the signed-in caller's login password behind the auth filter. Staff are checked against
 * Passport Users.SimplePassword and members against ERP MemberLoginAccounts.Password. The old
 * password must match before the new one is stored, and a member change also writes a CustomerLog
 * row. The outcome comes back as IsSuccess with a translated message. Every exception, including
 * the validation errors thrown inside, is caught and turned into the response by
 * WebApiServerHelper.FollowException.
 */
using PelbeRex.CustomerAPI.BLL;
using System;
using System.Linq;
using System.Net.Http;
using System.Security.Principal;
using System.Web;
using System.Web.Http;
using Mellatec.Api.Domain;
using Mellatec.Api.Enums;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using Mellatec.Api.Response.CRM;
using Mellatec.Data.SqlClient;
using Mellatec.Trace;
using Mellatec;
using Mellatec.Messages;
using Mellatec.Server.Services;
using Mellatec.Security;
using Mellatec.Web.Http.Filters;
using Mellatec.Web.Http;
using Mellatec.Passport.Contracts;
using System.Net;

namespace PelbeRex.CustomerAPI.Server.Controllers
{
    /// <summary>
    /// 登录密码相关
    /// </summary>
    [WebApiAuthFilter]
    public class PasswordController : MellatecApiController
    {
        #region 1.0 ，修改登录密码
        /// <summary>
        /// 修改登录密码
        /// </summary>
        /// <param name="old_password"></param>
        /// <param name="new_password"></param>
        /// <param name="language"></param>
        /// <param name="user_ip"></param>
        /// <returns></returns>
        [LogAttribute]
        public UserPasswordUpdateResponse Get(string old_password, string new_password, string language, string user_ip)
        {
            UserPasswordUpdateResponse result = new UserPasswordUpdateResponse();
            try
            {
                MellatecIdentity user = (MellatecIdentity)System.Web.HttpContext.Current.User.Identity;
                if (user.IsEmployee)
                {
                    using (Mellatec.Data.Passport.SqlClient.PassportEntities e = new Mellatec.Data.Passport.SqlClient.PassportEntities())
                    {
                        // Staff ids are read from the identity's CustomerId. Convert.ToInt32
                        // throws OverflowException outside int range, and the catch below turns
                        // that into a response.
                        int userId = Convert.ToInt32(user.CustomerId);
                        var entity = e.Users.FirstOrDefault(p => p.UserID == userId);
                        if (entity == null)
                        {
                            throw new MellatecException((int)BLL.ErrorCodeEnum.RequestParameterError, (int)ModuleCodeEnum.User, (long)UserMessageEnum.USERNAME_NOT_EXIST, user.Language, "id:" + userId);
                        }
                        // A plain string comparison: a mismatch throws OldPasswordWrong before
                        // anything is changed.
                        if (entity.SimplePassword != old_password)
                        {
                            throw new MellatecException((int)BLL.ErrorCodeEnum.RequestParameterError, (int)ModuleCodeEnum.Password, (long)PasswordMessageEnum.OldPasswordWrong, user.Language);
                        }
                        else
                        {
                            entity.SimplePassword = new_password;
                        }
                        // SaveChanges returns the number of rows written; zero is reported as
                        // NoChange rather than success.
                        if (e.SaveChanges() > 0)
                        {
                            result.IsSuccess = true;
                            result.Message = Mellatec.Messages.MessageTranslator.Instance.GetMessage((int)BLL.ErrorCodeEnum.OK, (int)ModuleCodeEnum.Password, (long)PasswordMessageEnum.PasswordSavedSucc, user.Language);
                        }
                        else
                        {
                            result.IsSuccess = false;
                            result.Message = Mellatec.Messages.MessageTranslator.Instance.GetMessage((int)BLL.ErrorCodeEnum.RequestParameterError, (int)ModuleCodeEnum.Password, (long)PasswordMessageEnum.NoChange, user.Language);
                        }
                    }
                }
                else
                {
                    using (ErpEntities erpEntities = new ErpEntities())
                    {
                        MemberLoginAccount memberLoginAccount = erpEntities.MemberLoginAccounts.FirstOrDefault(p => p.AccountId == user.LoginAccountId);
                        if (memberLoginAccount == null)
                        {
                            throw new MellatecException((int)BLL.ErrorCodeEnum.RequestParameterError, (int)ModuleCodeEnum.Password, (long)PasswordMessageEnum.AccountNotExist, user.Language, "id:" + user.LoginAccountId);
                        }
                        //如果第一次设置密码，无需检查原密码是否存在
                        if (memberLoginAccount.PasswordLastModifiedOn != null)
                        {
                            // This check only runs when PasswordLastModifiedOn is set. An empty
                            // old_password is then refused even if the stored password is also
                            // empty.
                            if (string.IsNullOrEmpty(old_password) || memberLoginAccount.Password != old_password)
                            {
                                throw new MellatecException((int)BLL.ErrorCodeEnum.RequestParameterError, (int)ModuleCodeEnum.Password, (long)PasswordMessageEnum.OldPasswordWrong, user.Language);
                            }
                        }

                        memberLoginAccount.Password = new_password;
                        // Setting this stamp means every later change through this action requires
                        // the old password.
                        memberLoginAccount.PasswordLastModifiedOn = DateTime.Now;

                        //记录log
                        CustomerLog customerLog = new CustomerLog();
                        // The log row joins the same context, so the password update and the log
                        // entry are written by the one SaveChanges below.
                        customerLog.ID = Guid.NewGuid();
                        customerLog.CustomerID = memberLoginAccount.CustomerId; //会员ID
                        customerLog.LogTypeID = (byte)UserLogTypeEnum.PasswordLastModifiedOn; //修改密码
                        customerLog.CreatedOn = DateTime.Now;
                        // Author fields come from MellatecContext.Current.User, not the identity
                        // cast above. IPAddress is whatever the client sent as user_ip.
                        customerLog.CreatedById = MellatecContext.Current.User.UserId; //会员ID
                        customerLog.CreatedByName = MellatecContext.Current.User.NativeName;
                        customerLog.IPAddress = user_ip;

                        erpEntities.CustomerLogs.AddObject(customerLog);

                        if (erpEntities.SaveChanges() > 0)
                        {
                            result.IsSuccess = true;
                            result.Message = Mellatec.Messages.MessageTranslator.Instance.GetMessage((int)BLL.ErrorCodeEnum.OK, (int)ModuleCodeEnum.Password, (long)PasswordMessageEnum.PasswordSavedSucc, user.Language);
                        }
                        else
                        {
                            result.IsSuccess = false;
                            result.Message = Mellatec.Messages.MessageTranslator.Instance.GetMessage((int)BLL.ErrorCodeEnum.RequestParameterError, (int)ModuleCodeEnum.Password, (long)PasswordMessageEnum.NoChange, user.Language);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Validation exceptions thrown above, such as OldPasswordWrong or AccountNotExist,
                // also land here, so failures reach the caller in the response body.
                result = WebApiServerHelper.FollowException<UserPasswordUpdateResponse>(ex);
            }
            return result;
        }
        #endregion
    }
}
