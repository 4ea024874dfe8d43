using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// A currency as IBasicService.GetCurrencies hands it out: its code (e.g. "USD") and its name
    /// in the language asked for.
    /// </summary>
    [Serializable]
    public class Currency
    {
        public string Code { get; set; }

        public string Name { get; set; }
    }
}
