/*
 * Links third-party sign-in identities to customers. Each identity is a JointLogin row keyed by
 * OpenId, an optional UnionID and FrontWebsiteId, and CustomerId 0 marks a row not yet bound.
 * JointLogin and NewJointLogin run the same lookup. They add an unbound row through AddJoint when
 * nothing matches. Otherwise they back-fill UnionID, spread an existing CustomerId to unbound
 * sibling rows, and sign in with the stored credentials. The JointLoginId they return is what
 * LoginBinding later takes to attach an unbound row to a session's customer. JointBinding, Unbind
 * and GetJointBindingInfo manage the links of an already known customer id.
 */
using Mellatec.Api.Enums;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using Mellatec.Api.Response.CRM;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services.Contracts;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using Mellatec;

namespace PelbeRex.CustomerAPI.BLL
{
    /// <summary>
    /// Holds no state: every method opens its own ErpEntities context, so tracked entities and
    /// pending changes never cross from one call into another.
    /// </summary>
    public class JointLoginManager
    {

        /// <summary>
        /// 第三方联合登录
        /// </summary>
        public static CustomerLoginResponse JointLogin(JointLoginRequest value, LoginChannel lc, string userip, string useragent, string deviceid, string version)
        {
            // When the identity is new, this object is returned with only JointLoginId set, so the
            // client gets an id to bind later instead of a signed-in session.
            var response = new CustomerLoginResponse();

            using (var db = new ErpEntities())
            {
                // FrontWebsiteId arrives as a string; Convert.ToInt32 turns null into 0 and throws
                // FormatException on non-numeric text.
                var websiteid = Convert.ToInt32(value.FrontWebsiteId);
                // UnionID takes part in the match only when the request's UnionId is non-empty, so
                // an empty UnionId cannot pull in every row with an empty UnionID. OpenId always
                // takes part. Example: UnionId U and OpenId B on site 7, with only the row (OpenId
                // A, UnionID U, CustomerId 42) stored, returns that one row, and the else branch
                // below adds B bound to 42.
                List<JointLogin> exist = db.JointLogins.Where(o => ((o.UnionID == value.UnionId && !string.IsNullOrEmpty(value.UnionId)) || o.OpenId == value.OpenId) && o.FrontWebsiteId == websiteid).ToList();
                string username = "";
                string password = "";
                if (exist.Count == 0)
                {
                    response.JointLoginId = AddJoint(db, value, 0);
                    return response;
                }

                // exists is the row for this exact OpenId; any other rows in exist are siblings
                // that share the UnionId.
                var exists = exist.FirstOrDefault(p => p.OpenId == value.OpenId);
                // Min returns 0 whenever any matching row is unbound, which the block below uses
                // to spot a partly bound group; when every row is bound it returns the smallest
                // customer id.
                var customerid = exist.Min(o => o.CustomerId);
                MemberLoginAccount login = null;
                if (exists is not null)
                {
                    // Back-filling UnionID lets a later request that arrives under a different
                    // OpenId but the same UnionId find this row. An empty request UnionId is
                    // written as given.
                    if (string.IsNullOrEmpty(exists.UnionID))
                    {
                        exists.UnionID = value.UnionId;
                        db.SaveChanges();
                    }

                    // Example: rows with CustomerId 0 and 42 give Min 0 while 42 exists, so every
                    // 0 row is set to 42 and the sign-in below uses 42.
                    if (customerid == 0 && exist.Any(o => o.CustomerId > 0))
                    {
                        // This OpenId's own binding takes priority; otherwise the highest bound id
                        // among the siblings is used.
                        var boundId = exists.CustomerId > 0 ? exists.CustomerId : exist.Max(o => o.CustomerId);
                        exist.Where(o => o.CustomerId == 0).ToList().ForEach(p =>
                        {
                            p.CustomerId = boundId;
                        });
                        db.SaveChanges();
                        customerid = boundId;
                    }
                    response.JointLoginId = exists.UniqueId;
                }
                else
                {
                    // The OpenId is new but a sibling shares the UnionId, so the new row inherits
                    // customerid, which is 0 whenever any sibling is still unbound.
                    response.JointLoginId = AddJoint(db, value, customerid);
                }
                // If no account is found, the response keeps only JointLoginId and the client is
                // not signed in.
                login = db.MemberLoginAccounts.FirstOrDefault(o => o.CustomerId == customerid);
                if (login is not null)
                {
                    username = login.Username;
                    password = login.Password;
                    var accountManager = new AuthManager(value.Language, userip, useragent, deviceid, version, lc);
                    // AuthLogin's result replaces the response object, so the JointLoginId set
                    // above is not carried into what is returned.
                    response = accountManager.AuthLogin(username, password, websiteid, null, false);
                }
            }

            return response;
        }

        /// <summary>
        /// Inserts a bound JointLogin row in a context of its own, without a UnionID. It returns
        /// true only when the insert saved rows, and only then may it grant sign-up coupons.
        /// </summary>
        static bool SaveJointLogin(Customer customer, string openid, byte logintype, string accesstoken, string username, string frontwebsiteid)
        {
            JointLogin jointLogin = new JointLogin();
            jointLogin.UniqueId = Guid.NewGuid();
            jointLogin.CustomerId = customer.CustomerId;
            jointLogin.Username = username;
            jointLogin.OpenId = openid;
            jointLogin.LoginType = logintype;
            jointLogin.AccessToken = accesstoken;
            jointLogin.CreatedOn = DateTime.Now;
            jointLogin.CreatedById = 0;
            jointLogin.CreatedByName = "PelbeRex";
            jointLogin.ModifiedOn = DateTime.Now;
            jointLogin.ModifiedById = 0;
            jointLogin.ModifiedByName = "PelbeRex";
            jointLogin.DeletionStateCode = 0;
            jointLogin.FrontWebsiteId = Convert.ToInt32(frontwebsiteid);
            using (var db = new ErpEntities())
            {
                db.JointLogins.AddObject(jointLogin);
                int count = db.SaveChanges();
                if (count > 0)
                {
                    try
                    {
                        // ActivityReward is read as "start|end", and both parts go through
                        // DateTime.Parse. A missing key (null.ToString()), a missing '|' or a bad
                        // date throws into the catch below, so the saved link still reports true.
                        var str = ConfigurationManager.AppSettings["ActivityReward"].ToString();
                        if (!string.IsNullOrEmpty(str))
                        {
                            var arr = str.Split('|');
                            var sTime = DateTime.Parse(arr[0]);
                            var eTime = DateTime.Parse(arr[1]);
                            // The campaign window excludes its exact start time and includes its
                            // end time.
                            if (DateTime.Now > sTime && DateTime.Now <= eTime)
                            {
                                //增加优惠卷
                                ICouponService ics = Kernel.GetService<ICouponService>();
                                // The new customer's coupon runs from now until the campaign end,
                                // in the customer's default currency.
                                ics.CreatedCoupon(Convert.ToInt32(frontwebsiteid), 10, customer.DefaultCurrencyCode, DateTime.Now, eTime, 10, 4, 4, 0, "系统", null, "系统", customer.CustomerId, CouponTypes.新用户注册, CouponStatus.未读取, CouponConsumeRanges.商品费用免邮费);

                                //推荐人增加优惠卷
                                if (customer.RecommendedById > 0)
                                {
                                    // A referrer gets a coupon only if their customer row exists
                                    // and is not deleted (DeletionStateCode 0).
                                    var c = db.Customers.FirstOrDefault(o => o.CustomerId == customer.RecommendedById && o.DeletionStateCode == 0);
                                    if (c is not null)
                                    {
                                        // The referrer's coupon uses the new customer's
                                        // FrontWebsiteId and the referrer's own currency.
                                        ics.CreatedCoupon(customer.FrontWebsiteId, 10, c.DefaultCurrencyCode, DateTime.Now, eTime, 1, 4, 4, 0, "系统", null, "系统", c.CustomerId, CouponTypes.推荐用户注册, CouponStatus.未读取, CouponConsumeRanges.商品费用免邮费);
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Coupon failures are only logged; they never undo the JointLogin row that
                        // was already saved.
                        Mellatec.Trace.ServerSide.Instance.Info($"用户注册送优惠卷异常,新用户:{customer.CustomerId}", ex.Message + "," + ex.StackTrace);
                    }

                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// 第三方联合注册
        /// </summary>
        public static UserLoginGetResponse JointBinding(string customerid, JointLoginRequest value)
        {
            // Every exception, including MellatecException, is logged and rethrown as a plain
            // Exception that carries only the message, so callers cannot tell the error kinds
            // apart by type.
            try
            {
                var response = new UserLoginGetResponse();

                using (var db = new ErpEntities())
                {
                    var frontWebsiteId = Convert.ToInt32(value.FrontWebsiteId);
                    // This lookup also matches LoginType and ignores UnionID, unlike the lookup in
                    // JointLogin.
                    var joint = db.JointLogins.FirstOrDefault(p => p.OpenId == value.OpenId && p.LoginType == value.LoginTypeId && p.FrontWebsiteId == frontWebsiteId);
                    //查询第三方登录信息是否存在
                    if (joint == null)
                    {
                        var cid = Convert.ToInt64(customerid);
                        // Convert.ToInt64 throws on non-numeric ids, and First throws
                        // InvalidOperationException when no customer has that id; both go to the
                        // catch below.
                        var customer = db.Customers.First(p => p.CustomerId == cid);
                        // The boolean from SaveJointLogin does not affect the response, which is
                        // returned empty either way.
                        JointLoginManager.SaveJointLogin(customer, value.OpenId, value.LoginTypeId, value.AccessToken, value.Username, value.FrontWebsiteId);
                    }
                    else if (joint.CustomerId == 0)
                    {
                        joint.CustomerId = Convert.ToInt64(customerid);
                        db.SaveChanges();
                    }
                    else
                    {
                        // The row is already bound, even when it is bound to this same customer.
                        throw new MellatecException(100, 39, 1, value.Language);
                    }

                    return response;
                }
            }
            catch (Exception ex)
            {
                Mellatec.Trace.ServerSide.Instance.Info(ex.Message);
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 纯解除第三方绑定
        /// </summary>
        public static UserLoginGetResponse Unbind(string customerid, JointLoginRequest value)
        {
            // Deleting nothing is not an error: when no row matches, SaveChanges writes nothing
            // and the empty response is still returned.
            try
            {
                var response = new UserLoginGetResponse();
                using (var db = new ErpEntities())
                {
                    var frontWebsiteId = Convert.ToInt32(value.FrontWebsiteId);
                    var cid = Convert.ToInt64(customerid);
                    // With a non-empty UnionId, every row of the group that this customer owns on
                    // the site is removed. The emptiness check keeps an empty UnionId from
                    // matching rows whose UnionID is empty.
                    var list = db.JointLogins.Where(p => !string.IsNullOrEmpty(value.UnionId) && p.UnionID == value.UnionId && p.FrontWebsiteId == frontWebsiteId && p.CustomerId == cid).ToList();
                    if (list.Count == 0)
                    {
                        // The OpenId fallback runs only when the UnionId path removed nothing, and
                        // it deletes at most one row.
                        var joint = db.JointLogins.FirstOrDefault(p => p.OpenId == value.OpenId && p.FrontWebsiteId == frontWebsiteId && p.CustomerId == cid);
                        if (joint is not null)
                        {
                            db.JointLogins.DeleteObject(joint);
                        }
                    }
                    else
                    {
                        list.ForEach(p =>
                        {
                            db.JointLogins.DeleteObject(p);
                        });
                    }

                    db.SaveChanges();
                    return response;
                }
            }
            catch (Exception ex)
            {
                Mellatec.Trace.ServerSide.Instance.Info("解除第三方绑定失败：" + ex.Message, ex);
                // As in JointBinding, the original exception type is replaced by a plain Exception
                // carrying its message.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 获取第三方登录绑定信息
        /// </summary>
        public static JointBindingInfoGetResponse GetJointBindingInfo(long customerid)
        {
            // A customer with no rows gets a response with every name left unset.
            var response = new JointBindingInfoGetResponse();
            using (var db = new ErpEntities())
            {
                var list = db.JointLogins.Where(p => p.CustomerId == customerid).ToList();
                if (list.Count > 0)
                {
                    foreach (var item in list)
                    {
                        // Types 3, 4 and 5 all write WeChatName, so when several such rows exist,
                        // whichever the unordered query returns last wins.
                        if (item.LoginType == 3 || item.LoginType == 5 || item.LoginType == 4)
                        {
                            response.WeChatName = item.Username;//微信昵称
                        }

                        if (item.LoginType == 1)
                        {
                            response.FBName = item.Username;//脸书昵称
                        }

                        if (item.LoginType == 2)
                        {
                            response.GoogleName = item.Username;//谷歌昵称
                        }
                    }
                }

                return response;
            }
        }

        /// <summary>
        /// Checks run in a fixed order: the session must exist and not be expired, the joint row
        /// must exist and be unbound, and the customer may hold only one link per LoginType on
        /// their website. Each failure throws a MellatecException in the given language.
        /// </summary>
        public static bool LoginBinding(string sessionKey, Guid jointId, string language)
        {
            using (var db = new ErpEntities())
            {
                var dt = DateTime.Now;
                // A session whose ExpiredOn equals the current time still counts as live.
                var account = db.AccountSessions.FirstOrDefault(p => p.SessionKey == sessionKey && dt <= p.ExpiredOn);
                if (account is null)
                {
                    throw new MellatecException(400, 152, 1, language);
                }
                var customer = db.MemberLoginAccounts.FirstOrDefault(p => p.AccountId == account.AccountId);

                var joint = db.JointLogins.FirstOrDefault(p => p.UniqueId == jointId);

                if (joint is null)
                {
                    throw new MellatecException(100, 38, 5, language);
                }

                if (joint.CustomerId != 0)
                {
                    throw new MellatecException(100, 39, 1, language);
                }

                // The website comes from the account's Customer, not from the joint row, so a row
                // created for another site is still checked against the customer's own site.
                var exists = db.JointLogins.FirstOrDefault(p => p.CustomerId == customer.CustomerId && p.LoginType == joint.LoginType && p.FrontWebsiteId == customer.Customer.FrontWebsiteId);
                if (exists is not null)
                {
                    throw new MellatecException(100, 39, 1, language);
                }

                joint.CustomerId = customer.CustomerId;
                // Returns true only when the update saved rows.
                var count = db.SaveChanges();
                if (count > 0)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Same lookup, back-fill and binding steps as JointLogin, but the sign-in goes through
        /// LoginAccountManager.VerifyCustomer with the caller's channel and session lifetime in
        /// hours, and the result is a UserLoginGetResponse.
        /// </summary>
        public static UserLoginGetResponse NewJointLogin(JointLoginRequest value, string loginchannel, int expiredhours)
        {
            UserLoginGetResponse response = new UserLoginGetResponse();

            using (var db = new ErpEntities())
            {
                int websiteid = Convert.ToInt32(value.FrontWebsiteId);
                // Same matching rule as JointLogin: UnionID counts only when the request's UnionId
                // is non-empty.
                List<JointLogin> exist = db.JointLogins.Where(o => ((o.UnionID == value.UnionId && !string.IsNullOrEmpty(value.UnionId)) || o.OpenId == value.OpenId) && o.FrontWebsiteId == websiteid).ToList();
                string username = "";
                string password = "";
                if (exist.Count == 0)
                {
                    response.JointLoginId = AddJoint(db, value, 0);
                    return response;
                }

                var exists = exist.FirstOrDefault(p => p.OpenId == value.OpenId);
                var customerid = exist.Min(o => o.CustomerId);
                MemberLoginAccount login = null;
                if (exists is not null)
                {
                    if (string.IsNullOrEmpty(exists.UnionID))
                    {
                        exists.UnionID = value.UnionId;
                        db.SaveChanges();
                    }

                    if (customerid == 0 && exist.Any(o => o.CustomerId > 0))
                    {
                        var boundId = exists.CustomerId > 0 ? exists.CustomerId : exist.Max(o => o.CustomerId);
                        exist.Where(o => o.CustomerId == 0).ToList().ForEach(p =>
                        {
                            p.CustomerId = boundId;
                        });
                        db.SaveChanges();
                        customerid = boundId;
                    }
                    response.JointLoginId = exists.UniqueId;
                }
                else
                {
                    response.JointLoginId = AddJoint(db, value, customerid);
                }
                login = db.MemberLoginAccounts.FirstOrDefault(o => o.CustomerId == customerid);
                if (login is not null)
                {
                    username = login.Username;
                    password = login.Password;

                    // As in JointLogin, the VerifyCustomer result replaces the response that held
                    // JointLoginId.
                    response = LoginAccountManager.VerifyCustomer(username, password, Convert.ToInt32(value.FrontWebsiteId), value.Language, "", loginchannel, expiredhours);
                }
            }

            return response;
        }

        /// <summary>
        /// Saves at once in the caller's context, so any changes already pending in db are
        /// committed along with the new row. The Guid is made here so the caller can return it
        /// without reading the row back; a customerid of 0 leaves the row unbound.
        /// </summary>
        static Guid AddJoint(ErpEntities db, JointLoginRequest value, long customerid)
        {
            Guid guid = Guid.NewGuid();
            JointLogin jointLogin = new JointLogin();
            jointLogin.UniqueId = guid;
            jointLogin.CustomerId = customerid;
            jointLogin.Username = value.Username;
            jointLogin.OpenId = value.OpenId;
            jointLogin.LoginType = value.LoginTypeId;
            jointLogin.AccessToken = value.AccessToken;
            jointLogin.CreatedOn = DateTime.Now;
            jointLogin.CreatedById = 0;
            jointLogin.CreatedByName = "PelbeRex";
            jointLogin.ModifiedOn = DateTime.Now;
            jointLogin.ModifiedById = 0;
            jointLogin.ModifiedByName = "PelbeRex";
            jointLogin.DeletionStateCode = 0;
            jointLogin.FrontWebsiteId = Convert.ToInt32(value.FrontWebsiteId);
            jointLogin.UnionID = value.UnionId;
            db.JointLogins.AddObject(jointLogin);
            db.SaveChanges();

            return guid;
        }
    }
}
