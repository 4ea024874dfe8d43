namespace Mellatec.Email.Services.VNSMSAPIClient {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="VNSMSAPIClient.IAPISMS")]
    public interface IAPISMS {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAPISMS/PushMsg2Phone", ReplyAction="http://tempuri.org/IAPISMS/PushMsg2PhoneResponse")]
        string PushMsg2Phone(string Sender, string Msg, string Phone, string Username, string Password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAPISMS/PushMsg2Phone", ReplyAction="http://tempuri.org/IAPISMS/PushMsg2PhoneResponse")]
        System.Threading.Tasks.Task<string> PushMsg2PhoneAsync(string Sender, string Msg, string Phone, string Username, string Password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAPISMS/PushMsg2PhoneDLVR", ReplyAction="http://tempuri.org/IAPISMS/PushMsg2PhoneDLVRResponse")]
        string PushMsg2PhoneDLVR(string Sender, string Msg, string Phone, string RequestId, int idclient, string Username, string Password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAPISMS/PushMsg2PhoneDLVR", ReplyAction="http://tempuri.org/IAPISMS/PushMsg2PhoneDLVRResponse")]
        System.Threading.Tasks.Task<string> PushMsg2PhoneDLVRAsync(string Sender, string Msg, string Phone, string RequestId, int idclient, string Username, string Password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAPISMS/PushMsgAdvDirect", ReplyAction="http://tempuri.org/IAPISMS/PushMsgAdvDirectResponse")]
        string PushMsgAdvDirect(string Sender, string Msg, string Phone, string Username, string Password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAPISMS/PushMsgAdvDirect", ReplyAction="http://tempuri.org/IAPISMS/PushMsgAdvDirectResponse")]
        System.Threading.Tasks.Task<string> PushMsgAdvDirectAsync(string Sender, string Msg, string Phone, string Username, string Password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAPISMS/SendOTP", ReplyAction="http://tempuri.org/IAPISMS/SendOTPResponse")]
        string SendOTP(string Sender, string Msg, string Phone, string Username, string Password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAPISMS/SendOTP", ReplyAction="http://tempuri.org/IAPISMS/SendOTPResponse")]
        System.Threading.Tasks.Task<string> SendOTPAsync(string Sender, string Msg, string Phone, string Username, string Password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAPISMS/PushMsg2ListPhone", ReplyAction="http://tempuri.org/IAPISMS/PushMsg2ListPhoneResponse")]
        string PushMsg2ListPhone(string Sender, string Msg, string[] Phone, string Username, string Password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAPISMS/PushMsg2ListPhone", ReplyAction="http://tempuri.org/IAPISMS/PushMsg2ListPhoneResponse")]
        System.Threading.Tasks.Task<string> PushMsg2ListPhoneAsync(string Sender, string Msg, string[] Phone, string Username, string Password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAPISMS/PushMsg2ListPhoneDLVR", ReplyAction="http://tempuri.org/IAPISMS/PushMsg2ListPhoneDLVRResponse")]
        string PushMsg2ListPhoneDLVR(string Sender, string Msg, Mellatec.Email.Services.VNSMSAPIClient.ListPhone[] Phone, int idclient, string Username, string Password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAPISMS/PushMsg2ListPhoneDLVR", ReplyAction="http://tempuri.org/IAPISMS/PushMsg2ListPhoneDLVRResponse")]
        System.Threading.Tasks.Task<string> PushMsg2ListPhoneDLVRAsync(string Sender, string Msg, Mellatec.Email.Services.VNSMSAPIClient.ListPhone[] Phone, int idclient, string Username, string Password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAPISMS/PushBulkSms", ReplyAction="http://tempuri.org/IAPISMS/PushBulkSmsResponse")]
        string PushBulkSms(string Sender, Mellatec.Email.Services.VNSMSAPIClient.DataSms[] data, string Username, string Password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAPISMS/PushBulkSms", ReplyAction="http://tempuri.org/IAPISMS/PushBulkSmsResponse")]
        System.Threading.Tasks.Task<string> PushBulkSmsAsync(string Sender, Mellatec.Email.Services.VNSMSAPIClient.DataSms[] data, string Username, string Password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAPISMS/GetTelco", ReplyAction="http://tempuri.org/IAPISMS/GetTelcoResponse")]
        string GetTelco(string Phone, string Username, string Password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAPISMS/GetTelco", ReplyAction="http://tempuri.org/IAPISMS/GetTelcoResponse")]
        System.Threading.Tasks.Task<string> GetTelcoAsync(string Phone, string Username, string Password);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class APISMSClient : System.ServiceModel.ClientBase<Mellatec.Email.Services.VNSMSAPIClient.IAPISMS>, Mellatec.Email.Services.VNSMSAPIClient.IAPISMS {
        
        public APISMSClient() {
        }
        
        public APISMSClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public APISMSClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public APISMSClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public APISMSClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string PushMsg2Phone(string Sender, string Msg, string Phone, string Username, string Password) {
            return base.Channel.PushMsg2Phone(Sender, Msg, Phone, Username, Password);
        }
        
        public System.Threading.Tasks.Task<string> PushMsg2PhoneAsync(string Sender, string Msg, string Phone, string Username, string Password) {
            return base.Channel.PushMsg2PhoneAsync(Sender, Msg, Phone, Username, Password);
        }
        
        public string PushMsg2PhoneDLVR(string Sender, string Msg, string Phone, string RequestId, int idclient, string Username, string Password) {
            return base.Channel.PushMsg2PhoneDLVR(Sender, Msg, Phone, RequestId, idclient, Username, Password);
        }
        
        public System.Threading.Tasks.Task<string> PushMsg2PhoneDLVRAsync(string Sender, string Msg, string Phone, string RequestId, int idclient, string Username, string Password) {
            return base.Channel.PushMsg2PhoneDLVRAsync(Sender, Msg, Phone, RequestId, idclient, Username, Password);
        }
        
        public string PushMsgAdvDirect(string Sender, string Msg, string Phone, string Username, string Password) {
            return base.Channel.PushMsgAdvDirect(Sender, Msg, Phone, Username, Password);
        }
        
        public System.Threading.Tasks.Task<string> PushMsgAdvDirectAsync(string Sender, string Msg, string Phone, string Username, string Password) {
            return base.Channel.PushMsgAdvDirectAsync(Sender, Msg, Phone, Username, Password);
        }
        
        public string SendOTP(string Sender, string Msg, string Phone, string Username, string Password) {
            return base.Channel.SendOTP(Sender, Msg, Phone, Username, Password);
        }
        
        public System.Threading.Tasks.Task<string> SendOTPAsync(string Sender, string Msg, string Phone, string Username, string Password) {
            return base.Channel.SendOTPAsync(Sender, Msg, Phone, Username, Password);
        }
        
        public string PushMsg2ListPhone(string Sender, string Msg, string[] Phone, string Username, string Password) {
            return base.Channel.PushMsg2ListPhone(Sender, Msg, Phone, Username, Password);
        }
        
        public System.Threading.Tasks.Task<string> PushMsg2ListPhoneAsync(string Sender, string Msg, string[] Phone, string Username, string Password) {
            return base.Channel.PushMsg2ListPhoneAsync(Sender, Msg, Phone, Username, Password);
        }
        
        public string PushMsg2ListPhoneDLVR(string Sender, string Msg, Mellatec.Email.Services.VNSMSAPIClient.ListPhone[] Phone, int idclient, string Username, string Password) {
            return base.Channel.PushMsg2ListPhoneDLVR(Sender, Msg, Phone, idclient, Username, Password);
        }
        
        public System.Threading.Tasks.Task<string> PushMsg2ListPhoneDLVRAsync(string Sender, string Msg, Mellatec.Email.Services.VNSMSAPIClient.ListPhone[] Phone, int idclient, string Username, string Password) {
            return base.Channel.PushMsg2ListPhoneDLVRAsync(Sender, Msg, Phone, idclient, Username, Password);
        }
        
        public string PushBulkSms(string Sender, Mellatec.Email.Services.VNSMSAPIClient.DataSms[] data, string Username, string Password) {
            return base.Channel.PushBulkSms(Sender, data, Username, Password);
        }
        
        public System.Threading.Tasks.Task<string> PushBulkSmsAsync(string Sender, Mellatec.Email.Services.VNSMSAPIClient.DataSms[] data, string Username, string Password) {
            return base.Channel.PushBulkSmsAsync(Sender, data, Username, Password);
        }
        
        public string GetTelco(string Phone, string Username, string Password) {
            return base.Channel.GetTelco(Phone, Username, Password);
        }
        
        public System.Threading.Tasks.Task<string> GetTelcoAsync(string Phone, string Username, string Password) {
            return base.Channel.GetTelcoAsync(Phone, Username, Password);
        }
    }
}
