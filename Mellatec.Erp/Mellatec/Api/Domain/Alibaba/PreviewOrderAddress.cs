namespace Mellatec.Api.Domain.Alibaba
{
    /// <summary>The receiver of a 1688 order: name, address, post code, mobile, and the province, city and area as text.</summary>
    public class PreviewOrderAddress
    {
        public string FullName { get; set; }

        public string Address { get; set; }

        public string PostCode { get; set; }

        public string Mobile { get; set; }

        public string ProvinceText { get; set; }

        public string CityText { get; set; }

        public string AreaText { get; set; }
    }
}
