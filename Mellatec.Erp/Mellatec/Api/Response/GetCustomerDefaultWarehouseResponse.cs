/*
 * Returns a customer's default warehouse id and name, with IsNeedSetting as a separate flag.
 */
using System;

namespace Mellatec.Api.Response
{
    [Serializable]
    public class GetCustomerDefaultWarehouseResponse
    {
        public long CustomerId { get; set; }

        public int DefaultWareId { get; set; }

        public string DefaultWareName { get; set; }

        public bool IsNeedSetting { get; set; }
    }
}
