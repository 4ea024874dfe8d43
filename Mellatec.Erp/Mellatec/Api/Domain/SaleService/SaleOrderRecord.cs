using System;
using System.Collections.Generic;

namespace Mellatec.Api.Domain.SaleService
{
    /// <summary>
    /// An operation on an after-sale order as its detail shows it, with the parcel sent and the pictures given.
    /// </summary>
    [Serializable]
    public class SaleOrderRecord
    {
        public Guid Id { get; set; }

        public string CreationName { get; set; }

        public string CreationTime { get; set; }

        public string OperationType { get; set; }

        public string Remark { get; set; }

        public string Company { get; set; }

        public string ExpressNo { get; set; }

        public List<string> ImgUrlList { get; set; }
    }
}
