/*
 * Serves the logged-in customer's in-site messages through NotificationManage. It offers a paged
 * list filtered by read state, a flag for whether any new message exists, and a bulk change of
 * read state by message ids. A new NotificationManage is made on each call, so no state is kept
 * between requests.
 */
using System.Net.Http;
using System.Web;
using System.Web.Http;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using PelbeRex.CustomerAPI.BLL;
using Mellatec.Security;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;

namespace PelbeRex.CustomerAPI.Server.Controllers
{
    /// <summary>
    /// 用户消息中心
    /// </summary>
    [WebApiAuthFilter]
    public class CustomerNotificationController : MellatecApiController
    {
        /// <summary>
        /// 获取用户站内信列表
        /// </summary>
        /// <param name="typeId">消息类型：1未读2已读</param>
        /// <param name="pageSize">显示的数量</param>
        /// <param name="pageIndex">页码</param>
        /// <param name="language">语言类型</param>
        /// <returns></returns>
        public CustomerNotificationResponse Get(byte typeId, int pageSize, int pageIndex, string language)
        {
            NotificationManage nm = new NotificationManage();
            // The arguments are reordered here: the action takes pageSize before pageIndex, but
            // the manager takes pageIndex first.
            return nm.GetCustomerNotification(base.GetLoginCustoemr.CustomerId, typeId, pageIndex, pageSize, language);
        }
        /// <summary>
        /// 查询是否有新站内信
        /// </summary>
        /// <returns>有：1  没有：0</returns>
        public CustomerNotificationResponse Get()
        {
            NotificationManage nm = new NotificationManage();
            // With no parameters, the route falls to this overload, which only reports whether new
            // messages exist.
            return nm.GetHasRead(base.GetLoginCustoemr.CustomerId);
        }
        /// <summary>
        /// 修改用户站内信
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public CustomerNotificationResponse Post([FromBody]CustomerNotificationRequest req)
        {
            MellatecIdentity user_Info = (MellatecIdentity)HttpContext.Current.User.Identity;
            // Post reads CustomerId straight from the identity, while both Get actions use the
            // base controller's GetLoginCustoemr.
            long customerId = user_Info.CustomerId;
            NotificationManage nm = new NotificationManage();
            // Ids and IsRead are passed on unchecked, so an empty or duplicate id list is left for
            // the manager to handle.
            return nm.ModifyNotice(customerId, req.Ids, req.IsRead);
        }
    }
}
