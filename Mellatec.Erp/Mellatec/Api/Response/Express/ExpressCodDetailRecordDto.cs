using System;

namespace Mellatec.Api.Response.Express
{
    /// <summary>
    /// A customer's request for a COD detail file (ExpressCodDetailRecords): its period and filters, when it was asked for and made, and the file.
    /// </summary>
    [Serializable]
    public class ExpressCodDetailRecordDto
    {
        public Guid UniqueId { get; set; }

        public long CustomerId { get; set; }

        public DateTime? StartTime { get; set; }

        public DateTime? EndTime { get; set; }

        public bool? IsSettlement { get; set; }

        public string Filtering { get; set; }

        public DateTime ApplyOn { get; set; }

        public DateTime? GenerateOn { get; set; }

        public string FileUrl { get; set; }

        public bool? IsDownload { get; set; }

        public DateTime? CreateOn { get; set; }

        public string CreatedByName { get; set; }
    }
}
