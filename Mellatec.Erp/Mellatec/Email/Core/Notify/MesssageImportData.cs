/*
 * Payload of one message item: template, parameters, device token, run and timing fields, and send
 * settings. MessageSendWorker fills it and serializes it within the request.
 */
using System;

namespace Mellatec.Email.Core.Notify
{
    public class MesssageImportData
    {
        public string Title { get; set; }
        public int SendTypeId { get; set; }
        public string SendStaue { get; set; }
        public Guid TemplateId { get; set; }
        public string Country { get; set; }
        public int Is_Run { get; set; }
        public DateTime? Executiontime { get; set; }
        public string TemplateInfoData { get; set; }
        public string ParametersValue { get; set; }
        public string DeviceToken { get; set; }
        public int MobileDeviceType { get; set; }
        public int SendConfigType { get; set; }
    }
}
