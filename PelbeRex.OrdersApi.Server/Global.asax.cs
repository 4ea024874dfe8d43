/*
 * Starts the Web API host. At application start it sets outgoing HTTPS to TLS 1.2, runs each
 * module's service registration, initializes the message translator and logs the start. It then
 * configures Web API, registers health checks and finalizes the global configuration. Unhandled
 * errors are logged as fatal together with their exception. A failure to register health checks is
 * only traced, so it does not stop startup.
 */
using PelbeRex.Finance.Services.Register;
using PelbeRex.Orders.Services.Register;
using PelbeRex.Wms.Services.Register;
using Galrenex.Taobao.Services.Register;
using System;
using System.Collections.Generic; 
using System.Net.Http.Formatting;
using System.Web;
using System.Web.Http;
using System.Web.Routing;
using System.Xml.Schema;
using Mellatec.Security;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;
using Mellatec.Server.Services.Contracts; 
using PelbeRex.Wms.Services; 
using Mellatec.Portal.ApiClient.Helpers;

namespace PelbeRex.OrdersApi.Server
{
    // 注意: 有关启用 IIS 6 或 IIS 7 经典模式的说明，
    // 请访问 http://go.microsoft.com/?LinkId=9394801
    public class WebApiApplication : System.Web.HttpApplication
    {
        protected void Application_Start()
        {
            // 设置 TLS 1.2 为默认协议（支持 WSH API 等现代 HTTPS 服务）
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
            
            // These registrations run before the translator, the startup log and the Web API setup
            // below, so those steps start with every listed module already registered.
            PelbeRex.Orders.Services.Register.ServiceRegister.Do();//订单模块依赖注入
            PelbeRex.Wms.Services.Register.ServiceRegister.Do();//仓库服务
            PelbeRex.Finance.Services.Register.ServiceRegister.Do();//财务模块依赖注入
            Mellatec.Basic.Services.Register.ServiceRegister.Do();//基础模块服务依赖注入
            Mellatec.Mall.Service.Register.ServiceRegister.Do();//商城服务依赖注入
            Mellatec.Email.Services.Register.ServiceRegister.Do();//邮件服务依赖注入
            Mellatec.Alibaba.Proxy.Services.Register.ServiceRegister.Do();//阿里服务依赖注入
            Galrenex.Taobao.Services.Register.ServiceRegister.Do();//淘宝服务依赖注入
            Mellatec.Trace.Services.Register.ServiceRegister.Do();
            PelbeRex.Crm.Services.Register.ServiceRegister.Do();//CRM依赖注入
            Mellatec.Coupons.Services.Register.ServiceRegister.Do();//优惠卷表
            Mellatec.Localization.Services.Register.ServiceRegister.Do();//多语言和国家相关
            Mellatec.Cache.Service.Register.ServiceRegister.Do(); //汇率注入注入
            Mellatec.Messages.MessageTranslator.Instance.Init();//自动初始化Message转换对象，可以把消息的Key转换成消息文本。
            Mellatec.Trace.ServerSide.Instance.Info("网站启动。");

            StartUp.Initialize();//Mellatec.Web.Http.StartUp.Initialize();统一设置Content-Type中指定的Mediatype.
            // WebApiConfig.Register receives the global HttpConfiguration here, after
            // StartUp.Initialize has run.
            GlobalConfiguration.Configure(WebApiConfig.Register);
            RegisterHealthChecks();//暴露健康检查服务，便于外部监控
            GlobalConfiguration.Configuration.EnsureInitialized();
        }

        private void RegisterHealthChecks()
        {
            try
            {
                // 注册系统健康检查
                Mellatec.HealthCheck.HealthCheckHelper.RegisterSystemCheck(90, 2048);
            }
            catch (Exception ex)
            {
                // Only the exception message is traced and the exception is swallowed, so the
                // application keeps starting without health checks.
                System.Diagnostics.Trace.TraceError("健康检查注册失败: " + ex.Message);
            }
        }

        protected void Application_Error(object sender, EventArgs e)
        {
            var error = Server.GetLastError();
            // The whole exception goes to the fatal log along with its message, so its stack trace
            // is kept.
            Mellatec.Trace.ServerSide.Instance.Fatal(error.Message, error);
        }

        private void ConfigureApi(HttpConfiguration config)
        {
            config.Formatters.Remove(config.Formatters.JsonFormatter);
        }
    }
}
