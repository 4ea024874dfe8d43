using System;

namespace Mellatec.Api.Request.Express
{
    /// <summary>
    /// The signed query of an express number's traces; Type tells the number's kind (0 EMS, 1 domestic express,
    /// 2 international express, 3 international passed on to a domestic one).
    /// </summary>
    [Serializable]
    public class ExpressTracesRequest
    {
        public string App_Key { get; set; }

        public string Sign { get; set; }

        public Guid UniqueId { get; set; }

        public string Language { get; set; }

        public string ExpressNo { get; set; }

        public int Type { get; set; }
    }
}
