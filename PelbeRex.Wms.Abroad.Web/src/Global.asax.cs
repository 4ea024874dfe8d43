/*
 * Wires the application lifecycle: at start it runs each module's service registration,
 * initialises message translation, logs the start and registers health checks. At shutdown and on
 * unhandled errors it writes a log entry. The session handlers are left empty.
 */
using Microsoft.Reporting.WebForms;
using System;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using Mellatec.HealthCheck;
using Mellatec.Trace;

namespace PelbeRex.Wms.Abroad.Web
{
    public class Global : HttpApplication
    {
        void Application_Start(object sender, EventArgs e)
        {
            // 在应用程序启动时运行的代码
            PelbeRex.Wms.Services.Register.ServiceRegister.Do();
            PelbeRex.Finance.Services.Register.ServiceRegister.Do();
            Mellatec.Basic.Services.Register.ServiceRegister.Do();
            PelbeRex.Orders.Services.Register.ServiceRegister.Do();
            Mellatec.Email.Services.Register.ServiceRegister.Do();
            Mellatec.Coupons.Services.Register.ServiceRegister.Do();
            Mellatec.Trace.Services.Register.ServiceRegister.Do();
            Mellatec.Localization.Services.Register.ServiceRegister.Do();
            Mellatec.Cache.Service.Register.ServiceRegister.Do();
            Mellatec.Passport.Services.Register.ServiceRegister.Do();
            Mellatec.Messages.MessageTranslator.Instance.Init();
            ServerSide.Instance.Info("网站启动");

            // Sets a 90 MB free-disk floor and a 2048 MB working-set limit for the standard
            // checks.
            RegisterHealthChecks();
        }
        /// <summary>
        /// 注册为GxHub.Wms.Abroad.Web站点的健康检查.
        /// </summary>
        private void RegisterHealthChecks()
        {
            // 注册标准（应用程序大小、垃圾收集、内存、PelbeRex.Wms.Abroad.Web worker threadpool、执行引擎）的健康检查；
            // 磁盘空间查阅，至少预留90MB
            HealthCheckHelper.RegisterStandardChecks(minDiskFreeSpaceInMB: 90, runningWorkingSetLimitInMB: 2048);
        }

        /// <summary>
        /// Logs shutdown, pairing with the start entry written in Application_Start.
        /// </summary>
        void Application_End(object sender, EventArgs e)
        {
            //  在应用程序关闭时运行的代码
            ServerSide.Instance.Info("网站关闭");
        }

        void Application_Error(object sender, EventArgs e)
        {
            // 在出现未处理的错误时运行的代码
            var ex = Server.GetLastError();
            // Only the message is logged, at Info level, and the error is not cleared, so
            // ASP.NET's normal error handling for the request still follows.
            ServerSide.Instance.Info(ex.Message);
        }

        void Session_Start(object sender, EventArgs e)
        {
            // 在新会话启动时运行的代码

        }

        void Session_End(object sender, EventArgs e)
        {
            // 在会话结束时运行的代码。 
            // 注意: 只有在 Web.config 文件中的 sessionstate 模式设置为
            // InProc 时，才会引发 Session_End 事件。如果会话模式设置为 StateServer 
            // 或 SQLServer，则不会引发该事件。

        }

    }
}
