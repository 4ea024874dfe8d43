namespace Mellatec.Server.Services.Contracts
{
    /// <summary>
    /// The marketplace items' skus kept in the ERP (ItemSkus), of which this holds what 023's order sync asks for.
    /// </summary>
    public interface IItemService
    {
        /// <summary>The Chinese name of the item's sku (with its weight and volume where known), null when the item has no such sku.</summary>
        Mellatec.Api.Domain.SkuCnName GetSkuCnName(string productUniqueId, System.Guid? skuUniqueId);
    }
}
