using System;
using System.Web;

namespace Mellatec.Basic
{
    /// <summary>
    /// Values shared by the basic services.
    /// </summary>
    public static class Common
    {
        /// <summary>
        /// The folder of the running application: the web root under ASP.NET, else the program's folder.
        /// </summary>
        public static string RootPath
        {
            get
            {
                return HttpRuntime.AppDomainAppPath ?? AppDomain.CurrentDomain.BaseDirectory;
            }
        }
    }
}
