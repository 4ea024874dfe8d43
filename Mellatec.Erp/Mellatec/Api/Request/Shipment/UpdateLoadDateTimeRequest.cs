using System;

namespace Mellatec.Api.Request.Shipment
{
    /// <summary>
    /// The car-loading record whose boxes take its load date.
    /// </summary>
    [Serializable]
    public class UpdateLoadDateTimeRequest
    {
        public Guid RecordId { get; set; }
    }
}
