using System;
using System.Web;
using Mellatec.Api.Domain;

namespace Mellatec.Server.Services
{
    /// <summary>
    /// The context of the work under way: the staff user (User) whose id and name are written as
    /// creator and modifier. A request keeps its own context, which the tasks it starts see too; elsewhere
    /// (a worker's thread) the context belongs to the thread and what it starts, and the worker server sets User, the system user
    /// (Constants.SystemUserId, SystemUsername), before each run. A request that no sign-in
    /// has set works as an anonymous visitor (UserId 0, as SendVerificationCodeUtils writes its records).
    /// </summary>
    public class MellatecContext
    {
        private const string ItemKey = "Mellatec.Server.Services.MellatecContext";

        private static readonly System.Threading.AsyncLocal<MellatecContext> flowingContext = new System.Threading.AsyncLocal<MellatecContext>();

        public BackgroundUser User { get; set; }

        public static MellatecContext Current
        {
            get
            {
                HttpContext http = HttpContext.Current;
                if (http != null)
                {
                    var context = http.Items[ItemKey] as MellatecContext;
                    if (context == null)
                        http.Items[ItemKey] = context = new MellatecContext { User = new BackgroundUser { UserId = 0, NativeName = "Anonymous" } };
                    return flowingContext.Value = context;
                }
                return flowingContext.Value ?? (flowingContext.Value = new MellatecContext());
            }
        }
    }
}
