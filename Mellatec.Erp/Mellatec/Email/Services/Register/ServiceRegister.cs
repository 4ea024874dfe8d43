/*
 * Maps three contracts to concrete classes through Kernel: email sending to EmailService,
 * notification to NotifyService, and SMS to SmsService.
 */
using Mellatec.Basic.Contracts;
using Mellatec.Email.Services.Services;
using Mellatec.Server.Services.Contracts;
using Mellatec.Server.Services.Services;

namespace Mellatec.Email.Services.Register
{
    public class ServiceRegister
    {
        /// <summary>
        /// Static, so callers need no ServiceRegister instance; the three registrations run in the
        /// order shown.
        /// </summary>
        public static void Do()
        {
            // 加载邮件发送服务实例
            Kernel.AddService<IEmailSendService, EmailService>();
            // 加载通知服务实例
            Kernel.AddService<INotifyService, NotifyService>();
            // 加载短信服务实例
            Kernel.AddService<ISmsService, SmsService>();
        }
    }
}
