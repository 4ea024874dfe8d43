using System;
using System.Linq;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using Mellatec.Api.Domain;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Security;

namespace Mellatec.Web.Http
{
    /// <summary>
    /// The base of the web APIs' controllers: the calling site, the signed-in customer and what
    /// the client tells of itself (address, user agent, device, app version).
    /// </summary>
    public abstract class MellatecApiController : ApiController
    {
        /// <summary>
        /// The website id of the calling site: the one a checked signature found, else the one
        /// whose App_Key the request names (in its arguments, query string or headers).
        /// </summary>
        public int GetWebsiteId
        {
            get
            {
                HttpContext context = HttpContext.Current;
                if (context != null && context.Items[SignUtils<object>.WebsiteIdItem] is int)
                {
                    return (int)context.Items[SignUtils<object>.WebsiteIdItem];
                }
                string appKey = FindAppKey();
                int websiteId;
                string appSecret;
                if (!SignUtils<object>.FindWebsite(appKey, out websiteId, out appSecret))
                {
                    throw new MellatecException("400.1.1", "unknown App_Key");
                }
                return websiteId;
            }
        }

        /// <summary>
        /// The customer signed in with the request's session key (see WebApiAuthFilterAttribute).
        /// </summary>
        public Customer GetLoginCustoemr
        {
            get
            {
                MellatecIdentity identity = CurrentIdentity();
                if (identity == null)
                {
                    throw new MellatecException(400, 152, 1);
                }
                return identity.Customer ?? new Customer { CustomerId = identity.CustomerId, CustomerCode = identity.OutCustomerId, Name = identity.DisplayName };
            }
        }

        /// <summary>
        /// The client's address: the first of X-Forwarded-For when a proxy sets it.
        /// </summary>
        public string GetIPAddress
        {
            get
            {
                string forwarded = Header("X-Forwarded-For");
                if (!string.IsNullOrEmpty(forwarded))
                {
                    return forwarded.Split(',')[0].Trim();
                }
                return HttpContext.Current != null ? HttpContext.Current.Request.UserHostAddress : null;
            }
        }

        public string UserAgent
        {
            get { return Request != null && Request.Headers.UserAgent != null ? Request.Headers.UserAgent.ToString() : null; }
        }

        /// <summary>
        /// The client device's id, sent in the Device header.
        /// </summary>
        public string GetDevice
        {
            get { return Header("Device"); }
        }

        /// <summary>
        /// The client app's version, sent in the Version header.
        /// </summary>
        public string GetVersion
        {
            get { return Header("Version"); }
        }

        /// <summary>
        /// The activity (UTM) link the client came by, sent in the UtmType and UtmValue headers (names chosen: nothing here
        /// tells them); null without a type.
        /// </summary>
        public Mellatec.Api.Domain.UtmOutput Utm
        {
            get
            {
                byte type;
                return byte.TryParse(Header("UtmType"), out type) ? new Mellatec.Api.Domain.UtmOutput { UtmType = type, UtmValue = Header("UtmValue") } : null;
            }
        }

        private MellatecIdentity CurrentIdentity()
        {
            if (HttpContext.Current != null && HttpContext.Current.User != null && HttpContext.Current.User.Identity is MellatecIdentity)
            {
                return (MellatecIdentity)HttpContext.Current.User.Identity;
            }
            return User != null ? User.Identity as MellatecIdentity : null;
        }

        private string Header(string name)
        {
            System.Collections.Generic.IEnumerable<string> values;
            if (Request != null && Request.Headers.TryGetValues(name, out values))
            {
                return values.FirstOrDefault();
            }
            return null;
        }

        private string FindAppKey()
        {
            if (ActionContext != null && ActionContext.ActionArguments != null)
            {
                foreach (var argument in ActionContext.ActionArguments)
                {
                    if (string.Equals(argument.Key, "App_Key", StringComparison.OrdinalIgnoreCase) && argument.Value is string)
                    {
                        return (string)argument.Value;
                    }
                    string fromObject = argument.Value == null || argument.Value is string ? null : SignUtils<object>.ReadString(argument.Value, "App_Key");
                    if (!string.IsNullOrEmpty(fromObject))
                    {
                        return fromObject;
                    }
                }
            }
            if (Request != null)
            {
                var query = Request.GetQueryNameValuePairs().FirstOrDefault(o => string.Equals(o.Key, "App_Key", StringComparison.OrdinalIgnoreCase));
                if (!string.IsNullOrEmpty(query.Value))
                {
                    return query.Value;
                }
            }
            return Header("App_Key");
        }
    }
}
