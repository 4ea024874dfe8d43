using System;

namespace Mellatec.Api.Domain.Finance
{
    /// <summary>
    /// A balance audit waiting for its receipt to be read (OCR), queued in the shared cache's
    /// "OcrWaitTask" list under the audit's UniqueId.
    /// </summary>
    public class OcrWaitData
    {
        public Guid BusinessId { get; set; }
    }
}
