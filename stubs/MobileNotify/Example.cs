// Stand-in for the JPush (Aurora push) client that NotifyService.AuroraPush calls, whose server
// can't be reached here. ExecutePushExample records the notice to the registration ids in
// PushOutbox and answers 200 with the message id it gave; with no registration id it answers 400,
// as the push server refuses a push without an audience.
using System;
using System.Net;
using Mellatec.Api.Domain;
using Newtonsoft.Json;

namespace Mellatec.Mobile.Notify
{
    public class Example
    {
        public PushResult ExecutePushExample(string messages, int Type, registration registration_Id, string Title, string orderid, string notice, int MobilePhone)
        {
            return ExecutePushExample(messages, Type, registration_Id, Title, orderid, notice, null, MobilePhone);
        }

        public PushResult ExecutePushExample(string messages, int Type, registration registration_Id, string Title, string orderid, string notice, string box, int MobilePhone)
        {
            if (registration_Id == null || registration_Id.registration_id == null || registration_Id.registration_id.Count == 0)
            {
                return new PushResult { StatusCode = HttpStatusCode.BadRequest, Content = "{\"error\":{\"code\":1011,\"message\":\"cannot find user by this audience\"}}" };
            }
            string payload = JsonConvert.SerializeObject(new { title = Title, alert = messages, extras = new { type = Type, orderid, notice, box, platform = MobilePhone } });
            PushOutbox.Record("jpush", string.Join(",", registration_Id.registration_id), payload);
            return new PushResult { StatusCode = HttpStatusCode.OK, Content = "{\"msg_id\":\"" + Guid.NewGuid().ToString("N") + "\"}" };
        }
    }
}
