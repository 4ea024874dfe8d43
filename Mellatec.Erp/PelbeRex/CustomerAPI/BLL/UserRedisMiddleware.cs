/*
 * Chooses between Redis-backed and database-backed login and registration managers, based on the
 * UserIsRedis flag in the BasicSettings object of the central cache. The constructor fixes the
 * login channel and the session lifetime in hours. Each public method then forwards its arguments,
 * adding the channel and hours where the target takes them, either to the Redis managers or to
 * LoginAccountManager, JointLoginManager or CustomerRegisterManager. Channel lifetimes come from
 * the SessionConfigs table and are cached under LoginChannel for a month, so database edits appear
 * only after that cache entry expires or is removed.
 */
using Mellatec;
using Mellatec.Api.Domain;
using Mellatec.Api.Enums;
using Mellatec.Api.Request;
using Mellatec.Api.Request.CRM;
using Mellatec.Api.Response;
using Mellatec.Security;
using Mellatec.Server.Services.Contracts;
using System;
using System.Linq;
using System.Runtime.Serialization;

namespace PelbeRex.CustomerAPI.BLL
{
    /// <summary>
    /// redis中间类
    /// </summary>
    public class UserRedisMiddleware
    {
        /// <summary>
        /// The flag is read once per instance, so a change to the cached setting affects only
        /// instances built afterwards.
        /// </summary>
        private bool _isRedis;
        private string channel;
        private int _hours;
        /// <summary>
        /// This is the refresh lifetime. It stays null with the default constructor or when no
        /// channel row matches.
        /// </summary>
        private int? _reshours;
        /// <summary>
        /// 默认构造函数
        /// </summary>
        public UserRedisMiddleware()
        {
            _isRedis = Kernel.GetService<ICenterCacheService>().GetObject<RedisBasicSettings>("BasicSettings").UserIsRedis;
            //默认是APP，所以时间一定是填的10个小时
            channel = "";
            // This gives an empty channel with a fixed 10-hour lifetime, and no SessionConfigs
            // lookup is made.
            _hours = 10;
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="loginchannel"></param>
        public UserRedisMiddleware(LoginChannel loginchannel)
        {
            _isRedis = Kernel.GetService<ICenterCacheService>().GetObject<RedisBasicSettings>("BasicSettings").UserIsRedis;
            // The channel is the enum member's name upper-cased. GetChannelTime matches it exactly
            // and case-sensitively, so SessionConfigs.ChannelType must be stored in the same
            // upper-case form.
            channel = loginchannel.ToString().ToUpper();
            this.GetChannelTime(channel);
        }

        /// <summary>
        /// 获取渠道的时间因子
        /// </summary>
        /// <param name="channeltype">渠道标记</param>
        private void GetChannelTime(string channeltype)
        {
            string keytype = "LoginChannel";
            var cachsev = Kernel.GetService<ICenterCacheService>();
            System.Collections.Generic.List<ChannelTime> channellist = new System.Collections.Generic.List<ChannelTime>();
            // A cached list is used as it is, and the database is read only on a cache miss.
            if (cachsev.Contains(keytype))
            {
                channellist = cachsev.GetObject<System.Collections.Generic.List<ChannelTime>>(keytype);
            }
            else
            {
                //从数据库读取
                //读取渠道的时间设置,然后生成channellist
                using (var data = new Mellatec.Data.SqlClient.ErpEntities())
                {
                    data.SessionConfigs.ToList().ForEach(p =>
                    {
                        channellist.Add(new ChannelTime()
                        {
                            ChanneName = p.ChannelType,
                            ExpiredHours = p.ExpiredHours,
                            RefreshExpiredHours = p.RefreshExpiredHours
                        });
                    });
                    // An empty table is not cached, so every later construction queries the
                    // database again until rows exist.
                    if (channellist.Count > 0)
                        cachsev.SetObject<System.Collections.Generic.List<ChannelTime>>(keytype, channellist, DateTime.Now.AddMonths(1));
                }
            }
            var channeltime = channellist.FirstOrDefault(p => p.ChanneName == channeltype);
            if (channeltime == null)
            {
                // An unmatched channel keeps the 10-hour default and leaves the refresh lifetime
                // null.
                _hours = 10;
                return;
            }
            _hours = channeltime.ExpiredHours;
            _reshours = channeltime.RefreshExpiredHours;
        }

        /// <summary>
        /// 登录
        /// </summary>
        /// <param name="loginName">登录名</param>
        /// <param name="password">密码</param>
        /// <param name="websiteid">网站id</param>
        /// <param name="language">语言</param>
        /// <param name="userip">当前ip</param>
        /// <param name="logtype">日志类型</param>
        public UserLoginGetResponse VerifyCustomer(string loginName, string password, int websiteid, string language, string userip, LogType logtype)
        {
            if (_isRedis)
            {
                // Both paths receive the channel name and lifetime in hours fixed by the
                // constructor.
                return LoginAccountRedisManager.VerifyCustomer(loginName, password, websiteid, language, userip, channel, _hours);
            }
            return LoginAccountManager.VerifyCustomer(loginName, password, websiteid, language, userip, channel, _hours);
        }

        /// <summary>
        /// 绑定登录
        /// </summary>
        public bool LoginBinding(string sessionKey, Guid jointId, string language)
        {
            if (_isRedis)
            {
                // Binding needs no channel or lifetime, and the database path goes to
                // JointLoginManager.
                return LoginAccountRedisManager.LoginBinding(sessionKey, jointId, language);
            }
            return JointLoginManager.LoginBinding(sessionKey, jointId, language);
        }

        /// <summary>
        /// 第三方登录，没绑定用uniquedid获取注册账号，并返回jointcode给客户端，客户端通过jointcode绑定   
        /// </summary>
        public UserLoginGetResponse NewJointLogin(JointLoginRequest value)
        {
            if (_isRedis)
            {
                // A third-party login that is not yet bound gets a session with this instance's
                // channel and lifetime.
                return LoginAccountRedisManager.NewJointLogin(value, channel, _hours);
            }
            return JointLoginManager.NewJointLogin(value, channel, _hours);
        }

        /// <summary>
        /// 重置密码
        /// </summary>
        public string GetPhonePassword(string mobile, int websiteId, string language)
        {
            if (_isRedis)
            {
                return LoginAccountRedisManager.GetPhonePassword(mobile, websiteId, language);
            }
            return LoginAccountManager.GetPhonePassword(mobile, websiteId, language);
        }

        /// <summary>
        /// 修改密码
        /// </summary>
        public int ResetPassword(ForgetPwdRequest value)
        {
            if (_isRedis)
            {
                return CustomerRegisterRedisManager.ResetPassword(value);
            }
            return CustomerRegisterManager.ResetPassword(value);
        }

        /// <summary>
        /// 客户注册
        /// </summary>
        public CustomerLoginAccountAddResponse CustomerRegister(CustomerRegisterRequest value, bool isuncheck)
        {
            if (_isRedis)
            {
                return CustomerRegisterRedisManager.CustomerRegister(value, isuncheck);
            }
            return CustomerRegisterManager.CustomerRegister(value, isuncheck);
        }

        /// <summary>
        /// 验证注册信息
        /// </summary>
        public void IsExitCustomer(CustomerRegisterRequest req)
        {
            if (_isRedis)
            {
                CustomerRegisterRedisManager.IsExitCustomer(req);
                return;
            }
            CustomerRegisterManager.IsExitCustomer(req);
        }

        /// <summary>
        /// 获取YeePrincipal
        /// </summary>
        public MellatecPrincipal GetCustomerPrincipal(string mobileSessionKey, string language)
        {
            if (_isRedis)
            {
                return LoginAccountRedisManager.GetCustomerPrincipal(mobileSessionKey, language);
            }
            // The database path calls the Web API variant of the principal lookup, with the same
            // session key and language.
            return LoginAccountManager.GetCustomerWebApiPrincipal(mobileSessionKey, language);
        }

        /// <summary>
        /// 渠道的时间设置
        /// </summary>
        [Serializable]
        [DataContract]
        private class ChannelTime
        {
            /// <summary>
            /// ChannelTime is marked for both serializers so the list can be stored in the central
            /// cache. Each DataMember name follows its property name (ChanneName as spelled), so
            /// renaming a property changes the stored shape.
            /// </summary>
            [DataMember]
            public string ChanneName { get; set; }

            [DataMember]
            public int ExpiredHours { get; set; }

            [DataMember]
            public int? RefreshExpiredHours { get; set; }
        }
    }
}
