using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// An activity (UTM) link as read from a request: its type (stored as UtmTraces.Source) and its value.
    /// </summary>
    [Serializable]
    public class UtmOutput
    {
        public byte UtmType { get; set; }

        public string UtmValue { get; set; }
    }
}
