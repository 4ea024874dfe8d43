using System;

namespace Mellatec.Api.Eto
{
    /// <summary>
    /// A product of a PSI stock-out (PSIStockOutETO.ProductsInfo): name, SKU, quantity and unit, its manufacture date,
    /// size (cm) and weight (g).
    /// </summary>
    [Serializable]
    public class PSIStockOutProductETO
    {
        public string ProductName { get; set; }

        public string ProductSKU { get; set; }

        public int Quantity { get; set; }

        public string ProductUnit { get; set; }

        public string DateOfManufacture { get; set; }

        public decimal Length { get; set; }

        public decimal Width { get; set; }

        public decimal Height { get; set; }

        public decimal Weight { get; set; }
    }
}
