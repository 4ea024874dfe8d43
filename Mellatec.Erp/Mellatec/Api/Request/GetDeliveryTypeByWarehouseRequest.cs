/*
 * Asks which delivery types a warehouse supports, with the warehouse named by an int id.
 */
using System;

namespace Mellatec.Api.Request
{
    [Serializable]
    public class GetDeliveryTypeByWarehouseRequest
    {
        public string App_Key { get; set; }

        public string Language { get; set; }

        public string Sign { get; set; }

        public int WarehouseId { get; set; }
    }
}
