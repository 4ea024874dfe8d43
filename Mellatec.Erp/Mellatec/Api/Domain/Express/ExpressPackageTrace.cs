using System;
using System.Collections.Generic;

namespace Mellatec.Api.Domain.Express
{
    /// <summary>
    /// A step of an express order: the status it reached, when, its name, who did it, where from and to, and the pictures taken then.
    /// </summary>
    [Serializable]
    public class ExpressPackageTrace
    {
        public int ExpressStatuId { get; set; }

        public DateTime OperationTime { get; set; }

        public string OperationType { get; set; }

        public string OperationName { get; set; }

        public string WarehouseName { get; set; }

        public string TarWarehouseName { get; set; }

        public List<string> Images { get; set; }
    }
}
