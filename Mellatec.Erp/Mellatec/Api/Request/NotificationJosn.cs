using System;

namespace Mellatec.Api.Request
{
    /// <summary>
    /// A web notice to send to a customer (NotifyController's POST): the customer's outside id
    /// (OutCustomerId, which holds a "/"), the title (at most 20 characters), the text and its
    /// HTML, and the language.
    /// </summary>
    [Serializable]
    public class NotificationJosn
    {
        public string customer_id { get; set; }

        public string title { get; set; }

        public string description { get; set; }

        public string html_message { get; set; }

        public string language { get; set; }
    }
}
