using System;

namespace Mellatec.Api.Eto
{
    /// <summary>
    /// A value of a PushFinanceBusinessEto (StatusNodeValueList): its text.
    /// </summary>
    [Serializable]
    public class PushFinanceBusinessStatusNodeValueObjectEto
    {
        public string ValueString { get; set; }
    }
}
