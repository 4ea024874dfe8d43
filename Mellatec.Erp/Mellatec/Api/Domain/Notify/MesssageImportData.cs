using System;

namespace Mellatec.Api.Domain.Notify
{
    /// <summary>
    /// One way of a pushed message: how it goes, its template, language and the text filling the
    /// template, when to run it and whether it ran, its title, and the order or number it is about
    /// (NumberNoTypeId 1 a credit adjustment, 2 an after-sale order).
    /// </summary>
    [Serializable]
    public class MesssageImportData
    {
        public int SendTypeId { get; set; }

        public int TemplateId { get; set; }

        public string language { get; set; }

        public string TemplateInforData { get; set; }

        public string Title { get; set; }

        public int Is_Run { get; set; }

        public DateTime Executiontime { get; set; }

        public string NumberNo { get; set; }

        public int NumberNoTypeId { get; set; }

        public string OrderNo { get; set; }
    }
}
