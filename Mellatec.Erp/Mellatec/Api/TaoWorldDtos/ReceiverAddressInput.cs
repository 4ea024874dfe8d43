namespace Mellatec.Api.TaoWorldDtos
{
    /// <summary>
    /// Where a purchase order is delivered (a warehouse of ours) and who receives it.
    /// </summary>
    public class ReceiverAddressInput
    {
        public string Country { get; set; }

        public string ProvinceName { get; set; }

        public string CityName { get; set; }

        public string DistrictName { get; set; }

        public string Address { get; set; }

        public string Zipcode { get; set; }

        public string Receiver { get; set; }

        public string Telephone { get; set; }
    }
}
