/*
 * Serves canned reply texts for customers: it lists system-wide or customer-owned replies, adds a
 * customer reply and deletes one. Each method opens its own ErpEntities context and queries the
 * CustomReplies set. For changes it saves before returning an empty response, and rule violations
 * surface as MellatecException carrying the caller's language.
 */
using System;
using System.Linq;
using System.Web;
using Mellatec;
using Mellatec.Api.Response.CRM;
using Mellatec.Data.SqlClient;

namespace PelbeRex.CustomerAPI.BLL
{
    public class CustomReplyManager
    {
        /// <summary>
        /// 获取列表
        /// </summary>
        /// <param name="is_system"></param>
        /// <param name="customerid"></param>
        /// <param name="language"></param>
        /// <returns></returns>
        public static GetCustomReplyListResponse GetCustomReplyList(bool is_system, long customerid, string language)
        {
            GetCustomReplyListResponse resp = new GetCustomReplyListResponse();
            using (ErpEntities edm = new ErpEntities())
            {
                // System replies are rows with no owner and UserTypeId 1; otherwise every row
                // owned by the customer is returned, whatever its UserTypeId.
                var result = is_system ? edm.CustomReplies.Where(p => p.UserId == null && p.UserTypeId==1).ToList() : edm.CustomReplies.Where(p => p.UserId == customerid).ToList();
                result.ForEach(p => {
                    resp.CustomReplies.Add(new Mellatec.Api.Domain.CRM.CustomReply()
                    {
                        Id = p.Id,
                        Sort = p.Sort,
                        IsSystem = p.UserId == null ? true : false,
                        Name = language.ToUpper() == "CN" ? p.CnName : language.ToUpper() == "EN" ? p.EnName : p.Name,
                    });
                });
                return resp;
            }
        }
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="customerid"></param>
        /// <param name="reply"></param>
        /// <param name="language"></param>
        /// <returns></returns>
        public static GetCustomReplyResponse AddCustomReply(long customerid, string reply,string language)
        {
            using (ErpEntities edm = new ErpEntities())
            {
               // Only the customer's UserTypeId 1 replies count toward the limit and the duplicate
               // check below.
               var replies= edm.CustomReplies.Where(p => p.UserId == customerid&&p.UserTypeId==1).ToList();
                // A customer may hold at most ten such replies; the eleventh add throws before
                // anything is written.
                if (replies.Count>=10)
                {
                    throw new MellatecException(300, 255, 188, language, new object[] { });
                }
                // Duplicates are detected by exact, case-sensitive comparison with Name only, not
                // with CnName or EnName.
                var repeat = replies.FirstOrDefault(p => p.Name == reply);
                if (repeat!=null)
                {
                    throw new MellatecException(300, 255, 189, language, new object[] { });
                }
                // Max ignores null Sort values; when every value is null it yields null and 1000
                // is used. Sort takes sort before the increment, so existing values 1000 and 1003
                // give the new row 1003.
                int sort = replies.Count == 0 ? 1000 : replies.Max(p => p.Sort) ?? 1000;
                CustomReply cr = new CustomReply()
                {
                    Id = Guid.NewGuid(),
                    UserId = customerid,
                    Name = reply,
                    CnName = reply,
                    EnName = reply,
                    Sort = sort++,
                    UserTypeId = 1,
                    CreatedOn = DateTime.Now
                };
                edm.CustomReplies.AddObject(cr);
                edm.SaveChanges();
                return new GetCustomReplyResponse();
            }
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="customerid"></param>
        /// <param name="id"></param>
        /// <param name="language"></param>
        /// <returns></returns>
        public static GetCustomReplyResponse DelCustomReply(long customerid, Guid id, string language)
        {
            using (ErpEntities edm = new ErpEntities())
            {
                // The lookup requires the reply to belong to this customer with UserTypeId 1, so
                // system replies and other customers' replies end in the not-found exception.
                var replies = edm.CustomReplies.FirstOrDefault(p => p.UserId == customerid && p.Id == id && p.UserTypeId==1);
                if (replies==null)
                {
                    throw new MellatecException(100, 153, 4, language, new object[] { });
                }
                edm.CustomReplies.DeleteObject(replies);
                edm.SaveChanges();
                return new GetCustomReplyResponse();
            }
        }
    }
}
