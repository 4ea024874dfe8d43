using System;
using System.Collections.Generic;

namespace Mellatec.Api.Domain.Notify
{
    /// <summary>
    /// A message to push through the message center (posted as JSON to the PushMsg address): the
    /// ways it goes ("1,2": text message and mail), the user it goes to, the site, and one entry
    /// per way.
    /// </summary>
    [Serializable]
    public class MessageImportDoEntity
    {
        public string SendTypeId { get; set; }

        public string UserToId { get; set; }

        public int SiteID { get; set; }

        public List<MesssageImportData> data { get; set; }
    }
}
