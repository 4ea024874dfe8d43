// Stand-in for the Vietnamese SMS gateway (the SOAP service behind 041's VNSMSAPIClient.IAPISMS),
// which can't be reached here. Start hosts it with WCF at an address of this machine that the
// program's client endpoint names; PushMsg2Phone, the one operation the ERP calls, writes each
// message as a line "phone<TAB>sender<TAB>text" into Outbox (a file, when set) and keeps it in
// Sent, and answers with the id it gave the message. The other operations are not called.
using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.Threading.Tasks;
using Mellatec.Email.Services.VNSMSAPIClient;

namespace VnSmsGateway
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class VnSmsGateway : IAPISMS
    {
        public static readonly List<string[]> Sent = new List<string[]>();

        public string Outbox { get; set; }

        public static IDisposable Start(string address, string outbox)
        {
            var host = new ServiceHost(new VnSmsGateway { Outbox = outbox }, new Uri(address));
            host.AddServiceEndpoint(typeof(IAPISMS), new BasicHttpBinding(), "");
            host.Open();
            return host;
        }

        /// <summary>
        /// Username and Password are ignored in this stub, and no SMS reaches a phone: the message
        /// is only kept in Sent and appended to the Outbox file. The real gateway takes those
        /// credentials and delivers the text to the phone.
        /// </summary>
        public string PushMsg2Phone(string Sender, string Msg, string Phone, string Username, string Password)
        {
            if (string.IsNullOrEmpty(Phone) || string.IsNullOrEmpty(Msg))
                throw new FaultException("Phone and Msg are required");
            string id = Guid.NewGuid().ToString("N");
            lock (Sent)
            {
                Sent.Add(new[] { Phone, Sender, Msg, id });
                if (!string.IsNullOrEmpty(Outbox))
                    File.AppendAllText(Outbox, Phone + "\t" + Sender + "\t" + Msg.Replace("\n", " ") + Environment.NewLine);
            }
            return id;
        }

        public Task<string> PushMsg2PhoneAsync(string Sender, string Msg, string Phone, string Username, string Password) { return Task.FromResult(PushMsg2Phone(Sender, Msg, Phone, Username, Password)); }
        /// <summary>
        /// These operations of the contract only answer with a fault in this stub, while the real
        /// gateway's service offers them as working calls.
        /// </summary>
        public string PushMsg2PhoneDLVR(string Sender, string Msg, string Phone, string RequestId, int idclient, string Username, string Password) { throw NotCalled(); }
        public Task<string> PushMsg2PhoneDLVRAsync(string Sender, string Msg, string Phone, string RequestId, int idclient, string Username, string Password) { throw NotCalled(); }
        public string PushMsgAdvDirect(string Sender, string Msg, string Phone, string Username, string Password) { throw NotCalled(); }
        public Task<string> PushMsgAdvDirectAsync(string Sender, string Msg, string Phone, string Username, string Password) { throw NotCalled(); }
        public string SendOTP(string Sender, string Msg, string Phone, string Username, string Password) { throw NotCalled(); }
        public Task<string> SendOTPAsync(string Sender, string Msg, string Phone, string Username, string Password) { throw NotCalled(); }
        public string PushMsg2ListPhone(string Sender, string Msg, string[] Phone, string Username, string Password) { throw NotCalled(); }
        public Task<string> PushMsg2ListPhoneAsync(string Sender, string Msg, string[] Phone, string Username, string Password) { throw NotCalled(); }
        public string PushMsg2ListPhoneDLVR(string Sender, string Msg, ListPhone[] Phone, int idclient, string Username, string Password) { throw NotCalled(); }
        public Task<string> PushMsg2ListPhoneDLVRAsync(string Sender, string Msg, ListPhone[] Phone, int idclient, string Username, string Password) { throw NotCalled(); }
        public string PushBulkSms(string Sender, DataSms[] data, string Username, string Password) { throw NotCalled(); }
        public Task<string> PushBulkSmsAsync(string Sender, DataSms[] data, string Username, string Password) { throw NotCalled(); }
        public string GetTelco(string Phone, string Username, string Password) { throw NotCalled(); }
        public Task<string> GetTelcoAsync(string Phone, string Username, string Password) { throw NotCalled(); }

        private static Exception NotCalled()
        {
            return new FaultException("not called by the ERP, not in this stand-in");
        }
    }
}
