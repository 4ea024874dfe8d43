/*
 * Checks four outgoing-message paths: one run of EmailSenderWorker moving a mail stored on disk
 * into the pickup folder as an .eml, the tail trimming of DeployDataWorker.GetLastStr, the
 * property order and colour of the WxNoticeUtils.DeliveryNotice data, and the payload
 * NotifyService writes to PushOutbox for each device type. EmailService is registered in Kernel
 * before IEmailSendService is resolved. PushOutbox.Sent is a list shared by every caller.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using Mellatec;
using Mellatec.Api.Domain;
using Mellatec.Basic.Contracts;
using Mellatec.Email.Services.Services;
using Mellatec.Email.Services;
using Mellatec.Email.Services.Sms;
using Mellatec.Mobile.Notify;
using Mellatec.Trace.Services;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Erp.Tests
{
    public class Part041EmailTests
    {
        /// <summary>
        /// Resolves a folder under "mail" beside the test binaries; the assertions treat these as
        /// the store and pickup folders the worker's configuration names.
        /// </summary>
        private static string Folder(string name)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "mail", name);
        }

        [Fact]
        public void StoredMailIsSentIntoThePickupDirectoryByTheMailWorker()
        {
            ExeConfiguration.Keep();
            Kernel.AddService<IEmailSendService, EmailService>();
            // A fresh GUID in "N" form makes the subject unique, so this run's .eml can be told
            // apart from files earlier runs left in the pickup folder.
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

            // As the worker server runs it, with the program's App.config (its store and pickup folders).
            WorkerServerRun.Run(null, typeof(EmailSenderWorker).FullName);

            // No .xml may remain, so one worker run takes every stored mail, not only this one.
            Assert.Empty(Directory.GetFiles(Folder("store"), "*.xml"));
            var sent = Directory.GetFiles(Folder("pickup"), "*.eml").Select(File.ReadAllText).Where(t => t.Contains(subject)).ToList();
            Assert.Single(sent);
            Assert.Contains("buyer@erp.test", sent[0]);
            // No sender is set on the Mail, so this address is filled in on the sending side.
            Assert.Contains("service@erp.local", sent[0]);
        }

        [Fact]
        public void PushTextTakesTheLastDigitsOfANumberAndLeavesAShortOneWhole()
        {
            var worker = new DeployDataWorker(0);

            // A 12-character number keeps its last 5 characters; a 3-character string shorter than
            // the count comes back whole.
            Assert.Equal("67890", worker.GetLastStr("SF1234567890", 5));
            Assert.Equal("ABC", worker.GetLastStr("ABC", 5));
        }

        [Fact]
        public void WeChatDeliveryNoticeFillsTheTemplateKeywordsInOrderInBlack()
        {
            var data = JObject.FromObject(WxNoticeUtils.DeliveryNotice("您的订单已发货", "SO1001", "2026-12-14 10:00", "2 件", "已发货", "谢谢"));

            // The order must be first, keyword1 to keyword4, then remark, the order of
            // DeliveryNotice's arguments.
            Assert.Equal(new[] { "first", "keyword1", "keyword2", "keyword3", "keyword4", "remark" }, data.Properties().Select(p => p.Name).ToArray());
            Assert.Equal("SO1001", (string)data["keyword1"]["value"]);
            Assert.Equal("已发货", (string)data["keyword4"]["value"]);
            Assert.All(data.Properties(), p => Assert.Equal("#000", (string)p.Value["color"]));
        }

        [Fact]
        public void BaiduPushSendsAnIosDeviceTheApsNoticeAndAnAndroidDeviceTheTitledOne()
        {
            string ios = "ios-" + Guid.NewGuid().ToString("N");
            string android = "android-" + Guid.NewGuid().ToString("N");
            var service = new NotifyService();

            service.SendNotificationByBaidu(ios, 11, 2, "Box", "Your box has arrived");
            service.SendNotificationByBaidu(android, 12, 1, "Box", "Your box has arrived");

            string[] sent;
            // Sent is copied while locked on itself, so the searches below run without the lock;
            // Single on a per-test GUID ignores lines other tests added.
            lock (PushOutbox.Sent) sent = PushOutbox.Sent.ToArray();
            // Each outbox line is tab-separated: field 1 joins the first two arguments with "/",
            // and field 2 is the JSON payload.
            var toIos = sent.Single(l => l.Contains(ios)).Split('\t');
            var toAndroid = sent.Single(l => l.Contains(android)).Split('\t');
            Assert.Equal(ios + "/11", toIos[1]);
            // Type 2 gets an aps payload whose alert is the title and the text joined by a space.
            Assert.Equal("Box Your box has arrived", (string)JObject.Parse(toIos[2])["aps"]["alert"]);
            Assert.Equal(android + "/12", toAndroid[1]);
            Assert.Equal("Box", (string)JObject.Parse(toAndroid[2])["title"]);
            // Type 1 gets the title as its own field and no aps object.
            Assert.Null(JObject.Parse(toAndroid[2])["aps"]);
        }
    }
}
