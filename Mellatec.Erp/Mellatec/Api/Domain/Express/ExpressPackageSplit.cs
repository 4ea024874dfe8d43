using System;

namespace Mellatec.Api.Domain.Express
{
    /// <summary>
    /// One parcel of an express order split into several: its order and number (the order number with "-n").
    /// </summary>
    [Serializable]
    public class ExpressPackageSplit
    {
        public int Sort { get; set; }

        public string SplitNo { get; set; }
    }
}
