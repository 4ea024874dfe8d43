/*
 * Starts the web application in a fixed order. It records the root path, registers the library
 * services, initialises message translation and the framework, applies the Web API routes and
 * registers a system health check. Finally it forces the global configuration to initialise.
 * Unhandled application errors are logged through the server-side trace.
 */
using Mellatec.Web.Http;
using System.Web.Http;
using Mellatec.Web.Http.Filters;
using Mellatec.Utilities;
using System.Web.Http.Routing;
using System.Web.Http.Controllers;
using System.Data.SqlClient;
using PelbeRex.CustomerAPI.BLL;
using Mellatec.Trace;
using System.Diagnostics;
using System;

namespace PelbeRex.CustomerAPI.Server
{
    /// <summary>
    /// 应用程序主类，负责程序启动和运行环境初始化的工作。
    /// </summary>
    public class WebApiApplication

        : System.Web.HttpApplication
    {



        /// <summary>
        /// 当基础应用程序启动时发生。
        /// </summary>
        protected void Application_Start()
        {
            Common.RootPath = System.Web.HttpRuntime.AppDomainAppPath;

            #region 初始化服务

            // 必须调用 ServiceRegister.Do 方法以注册各应用程序使用的服务。

            Mellatec.Basic.Services.Register.ServiceRegister.Do();
            Mellatec.Cms.Services.Register.ServiceRegister.Do();
            Mellatec.Coupons.Services.Register.ServiceRegister.Do();
            Mellatec.Email.Services.Register.ServiceRegister.Do();

            Mellatec.Translation.Services.Register.ServiceRegister.Do();
            Mellatec.Trace.Services.Register.ServiceRegister.Do();
            Mellatec.Localization.Services.Register.ServiceRegister.Do();
            Mellatec.Cache.Service.Register.ServiceRegister.Do();
            Mellatec.Passport.Services.Register.ServiceRegister.Do();

            #endregion

            //初始化消息翻译
            Mellatec.Messages.MessageTranslator.Instance.Init();

            Mellatec.Trace.ServerSide.Instance.Info("用户API启动。");

            // 初始化框架
            StartUp.Initialize();

            GlobalConfiguration.Configure(WebApiConfig.Register);

            // 注册健康检查
            RegisterHealthChecks();

            // Called last, so the configuration is finalised only after every registration step
            // above has run.
            GlobalConfiguration.Configuration.EnsureInitialized();
        }

        /// <summary>
        /// 注册健康检查
        /// </summary>
        private void RegisterHealthChecks()
        {
            // If the health check fails to register, the error goes to the System.Diagnostics
            // trace and start-up continues.
            try
            {
                // 注册系统健康检查
                // CPU阈值90%，内存阈值2048MB
                Mellatec.HealthCheck.HealthCheckHelper.RegisterSystemCheck(90, 2048);
            }
            catch (Exception ex)
            {
                Trace.TraceError($"健康检查注册失败: {ex.Message}");
            }
        }


        protected void Application_Error(object sender, EventArgs e)
        {
            var ex = Server.GetLastError();
            // This only logs the error. Server.ClearError is not called, so ASP.NET still applies
            // its normal error handling afterwards.
            ServerSide.Instance.Info(ex.Message, ex);
        }


        private void ConfigureApi(HttpConfiguration config)
        {
            // Removing the JSON formatter leaves the configuration's remaining formatters, such as
            // XML, to serialise responses.
            config.Formatters.Remove(config.Formatters.JsonFormatter);

        }
    }
}
