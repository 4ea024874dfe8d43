using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// One step of an order's timeline (who did what and when), built by the storage service's
    /// trace methods and ordered by PublicMethod.Merge.
    /// </summary>
    public class OperaterOrder
    {
        public string ProjectName { get; set; }

        public string Operater { get; set; }

        public DateTime OperaterOn { get; set; }

        public string Message { get; set; }

        public string OutPaySN { get; set; }
    }
}
