using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// A message text of the system, by main and sub code, in each language.
    /// </summary>
    [Serializable]
    public class MessageFormat
    {
        public int MainCode { get; set; }

        public int SubCode { get; set; }

        public string Code { get; set; }

        public string CnMessage { get; set; }

        public string EnMessage { get; set; }

        public string ThMessage { get; set; }
    }
}
