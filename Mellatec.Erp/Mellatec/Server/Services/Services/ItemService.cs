using System;
using System.Linq;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services.Contracts;

namespace Mellatec.Server.Services.Services
{
    /// <summary>
    /// IItemService over the ERP's ItemSkus: a sku is found by its item's and its own unique id, its name being the
    /// properties' names it was saved with (the table holds no weight or volume, so none is told).
    /// </summary>
    public class ItemService : IItemService
    {
        public Mellatec.Api.Domain.SkuCnName GetSkuCnName(string productUniqueId, Guid? skuUniqueId)
        {
            Guid itemId;
            if (!Guid.TryParse(productUniqueId, out itemId) || skuUniqueId == null) return null;
            using (var db = new ErpEntities())
            {
                var sku = db.ItemSkus.FirstOrDefault(s => s.ItemId == itemId && s.ItemSkuId == skuUniqueId.Value);
                return sku == null ? null : new Mellatec.Api.Domain.SkuCnName { SKU = sku.PropertiesName };
            }
        }
    }
}
