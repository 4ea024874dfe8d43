using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using Mellatec;
using Mellatec.Api.Domain;
using Mellatec.Basic.Contracts;
using Mellatec.Email.Services.Services;
using Mellatec.Trace.Services;
using Xunit;

namespace Erp.Tests
{
    public class Part041EmailTests
    {
        private static string Folder(string name)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "mail", name);
        }

        [Fact]
        public void StoredMailIsSentIntoThePickupDirectoryByTheMailWorker()
        {
            Kernel.AddService<IEmailSendService, EmailService>();
            string subject = "Order " + Guid.NewGuid().ToString("N");
            var mail = new Mail
            {
                Website = new FrontWebsite { WebsiteId = 15, WebsiteName = "Customer Service" },
                Subject = subject,
                HtmlMsg = "<p>Your box is ready</p>",
                To = new List<MailAddress> { new MailAddress("buyer@erp.test", "Buyer") }
            };

            Assert.True(Kernel.GetService<IEmailSendService>().StoreMailToHardDisk(mail));
            Assert.NotEmpty(Directory.GetFiles(Folder("store"), "*.xml"));

            new EmailSenderWorker().Run(new BackgroundWorker { WorkerReportsProgress = true });

            Assert.Empty(Directory.GetFiles(Folder("store"), "*.xml"));
            var sent = Directory.GetFiles(Folder("pickup"), "*.eml").Select(File.ReadAllText).Where(t => t.Contains(subject)).ToList();
            Assert.Single(sent);
            Assert.Contains("buyer@erp.test", sent[0]);
            Assert.Contains("service@erp.test", sent[0]);
        }
    }
}
