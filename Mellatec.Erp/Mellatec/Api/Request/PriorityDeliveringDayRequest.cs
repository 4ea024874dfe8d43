using System;

namespace Mellatec.Api.Request
{
    /// <summary>
    /// The day on which the customer wants an order's parcel delivered first (0 is refused).
    /// </summary>
    [Serializable]
    public class PriorityDeliveringDayRequest
    {
        public string App_Key { get; set; }

        public string Sign { get; set; }

        public Guid UniqueId { get; set; }

        public string Language { get; set; }

        public long OrderID { get; set; }

        public int? PriorityDeliveringDay { get; set; }
    }
}
