using System;

namespace Mellatec.Api.Response
{
    /// <summary>
    /// A package of a combined shipment (GetCombinePackageListById's rows): its express number, status name and box.
    /// </summary>
    [Serializable]
    public class CombinePackage
    {
        public string ExpressNo { get; set; }

        public string StatuName { get; set; }

        public string BoxSerialNo { get; set; }
    }
}
