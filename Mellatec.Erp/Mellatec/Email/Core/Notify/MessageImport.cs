/*
 * One recipient entry of a push request: send type, addressing and site, plus its message items.
 * The list starts empty so items can be added directly.
 */
using System.Collections.Generic;

namespace Mellatec.Email.Core.Notify
{
    public class MessageImport
    {
        public string SendTypeId { get; set; }
        public string UserToId { get; set; }
        public string Mobile { get; set; }
        public string Email { get; set; }
        public string WeChatTemplate { get; set; }
        public int SiteID { get; set; }
        public List<MesssageImportData> data { get; set; } = new List<MesssageImportData>();
    }
}
