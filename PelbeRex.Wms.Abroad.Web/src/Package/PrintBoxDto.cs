/*
 * Groups a box's string fields with no validation or behavior: box serial and express numbers,
 * customer, product, FrieghtName, warehouse names and group, and ReceName, ReceMobile and
 * ReceAddress.
 */
namespace PelbeRex.Wms.Abroad.Web.Package
{
    public class PrintBoxDto
    {
        public string BoxSerialNo { get; set; }
        public string ExpressNo { get; set; }
        public string CustomerCode { get; set; }
        public string ProductName { get; set; }
        public string FrieghtName { get; set; }
        public string WarehouseName { get; set; }
        /// <summary>
        /// Stored beside WarehouseName; nothing here keeps the two in step.
        /// </summary>
        public string WarehouseEnName { get; set; }
        public string WareGroup { get; set; }
        public string ReceName { get; set; }
        public string ReceMobile { get; set; }
        public string ReceAddress { get; set; }
    }
}
