using System;

namespace Mellatec.Api.Eto
{
    /// <summary>A big bag in a linehaul status message: its id and when.</summary>
    [Serializable]
    public class BigBagIdEto
    {
        public string BigBagId { get; set; }
        public DateTime OpTime { get; set; }
    }
}
