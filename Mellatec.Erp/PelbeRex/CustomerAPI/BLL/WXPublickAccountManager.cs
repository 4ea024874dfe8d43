/*
 * Links a WeChat official-account OpenId to an existing member login. CreateWXPublickAccount
 * refuses when the OpenId is already bound for that login type, when no account has the given
 * username, or when the password differs. Otherwise it inserts a JointLogin row. Every outcome,
 * including exceptions, is reported through IsSuccess and Msg on a new WXPublicAccount rather than
 * thrown.
 */
using System;
using System.Linq;
using Mellatec.Api.Request;
using Mellatec.Data.SqlClient;

namespace PelbeRex.CustomerAPI.BLL
{
    public class WXPublickAccountManager
    {
        public static WXPublicAccount CreateWXPublickAccount(WXPublicAccount parameter)
        {
            WXPublicAccount response = new WXPublicAccount();
            try
            {
                using (var context = new ErpEntities())
                {
                    // A binding is identified by OpenId together with LoginType, so the same
                    // OpenId can be bound once for each login type.
                    bool isBound = context.JointLogins.Any(o => o.OpenId == parameter.OpenId
                                              && o.LoginType == parameter.LoginTypeId);

                    if (isBound)
                    {
                        response.IsSuccess = false;
                        response.Msg = "账户已经绑定,无需重复绑定";
                        return response;
                    }

                    // The lookup is by username alone across all websites, and the first match is
                    // used.
                    var customer = context.MemberLoginAccounts.FirstOrDefault(o => o.Username == parameter.LecaopanAccount);

                    if (customer == null)
                    {
                        response.IsSuccess = false;
                        response.Msg = "不存在该账户";
                        return response;
                    }

                    // This is plain string equality against the stored Password value, so the
                    // caller must send the value in the same form as stored.
                    if (customer.Password != parameter.Password)
                    {
                        response.IsSuccess = false;
                        response.Msg = "密码错误";
                        return response;
                    }

                    // The row is system-created: creator and modifier are id 0 named PelbeRex, and
                    // AccessToken holds a fixed label instead of a token.
                    var JointLogin = new JointLogin
                    {
                        AccessToken = "微信公众平台绑定账户",
                        UniqueId = Guid.NewGuid(),
                        CustomerId = customer.CustomerId,
                        Username = customer.Username,
                        OpenId = parameter.OpenId,
                        LoginType = parameter.LoginTypeId,
                        CreatedOn = DateTime.Now,
                        CreatedById = 0,
                        CreatedByName = "PelbeRex",
                        ModifiedOn = DateTime.Now,
                        ModifiedById = 0,
                        ModifiedByName = "PelbeRex",
                        DeletionStateCode = 0,
                    };
                    context.JointLogins.AddObject(JointLogin);
                    var execResult = context.SaveChanges();
                    if (execResult > 0)
                    {
                        response.IsSuccess = true;
                        response.Msg = "账户绑定成功";
                        return response;
                    }
                    // When nothing was saved, Msg is left unset.
                    response.IsSuccess = false;
                    return response;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including database errors, becomes a failure response carrying
                // the exception message.
                response.IsSuccess = false;
                response.Msg = "绑定过程中出现错误:" + ex.Message;
                return response;
            }
        }
    }
}
