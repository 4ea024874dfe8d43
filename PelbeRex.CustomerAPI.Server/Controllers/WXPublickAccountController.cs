/*
 * Links openid logins to customers. The two-parameter Get finds the JointLogins row for an openid
 * and login type and returns its CustomerId as text. Post hands account creation to
 * WXPublickAccountManager.
 */
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using Mellatec.Data.SqlClient;
using Mellatec.Web.Http;

using PelbeRex.CustomerAPI.BLL;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;

namespace PelbeRex.CustomerAPI.Server.Controllers
{
    /// <summary>
    /// 微信公众号
    /// </summary>
    public class WXPublickAccountController : MellatecApiController
    {
        #region 注释废弃方法
        // GET api/WXPublickAccount
        public IEnumerable<string> Get()
        {
            // Fixed two-string reply that reads no data.
            return new string[] { "value1", "value2" };
        }
        #endregion
        /// <summary>
        /// 验证是否创建了微信公众号登陆账号
        /// </summary>
        /// <param name="openid">获取到的openid</param>
        /// <param name="type">登录类型</param>
        /// <returns></returns>
        public string Get(string openid,byte type)
        {
            
            try
            {
                using (var context = new ErpEntities())
                {
                   // Both type and openid must match, and the first matching row is used.
                   var model= context.JointLogins.FirstOrDefault(o => o.LoginType == type&&o.OpenId==openid);
                    if (model != null)
                    {
                        // Success and failure share the string return type: a found row gives
                        // digits such as "12345", while a miss or an error gives a message, so
                        // callers can tell them apart only by content.
                        return model.CustomerId.ToString();
                    }
                    else
                    {
                        return "不存在该类型的openid";
                    }
                }
            }
            catch(Exception ex)
            {
                // Exceptions are caught and returned as prefixed text, not as an HTTP error.
                return "获取数据出错："+ex.Message;
            }
        }
        // POST api/WXPublickAccount
        public WXPublicAccount Post([FromBody]WXPublicAccount parameter)
        {
            // The body is passed to the manager unchanged, and its result is returned as is.
            return WXPublickAccountManager.CreateWXPublickAccount(parameter);
        }

        #region 注释废弃方法
        // PUT api/WXPublickAccount/5
        public void Put(int id, [FromBody]string value)
        {
        }

        // DELETE api/WXPublickAccount/5
        public void Delete(int id)
        {
        }
        #endregion
    }
}
