namespace PelbeRex.OrdersApi.Core
{
    /// <summary>
    /// A temporary express order kept for a receiving address (dbo.PackageTempExpressOrders): the packing fee and the
    /// extra tax that a package sent there pays beside its freight, and the package template's fee that pays it
    /// instead of the balance (0: none).
    /// </summary>
    public class PackageTempExpressOrder
    {
        public long UniqueId { get; set; }

        public int TemplateFeeId { get; set; }

        public decimal PackageBagTaxCost { get; set; }

        public decimal PackageAmplifyTax { get; set; }
    }
}
