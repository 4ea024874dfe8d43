using System;

namespace Mellatec.Api.Response.CRM
{
    /// <summary>
    /// A customer's default sender address for a parcel source (empty when none is kept), with the warehouse it ships from: its name in the language, phone, address and position.
    /// </summary>
    [Serializable]
    public class CustomerAddressTemplateResponse
    {
        public byte ShipMethod { get; set; }

        public string UserName { get; set; }

        public string Mobile { get; set; }

        public string Address { get; set; }

        public int? WarehouseId { get; set; }

        public string LatSize { get; set; }

        public string LngSize { get; set; }

        public string WarehouseName { get; set; }

        public string WareMobile { get; set; }

        public string WareAddress { get; set; }

        public string WareLatSize { get; set; }

        public string WareLngSize { get; set; }
    }
}
