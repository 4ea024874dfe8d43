using System;
using Mellatec.Data.SqlClient;

namespace PelbeRex.Wms.Core
{
    /// <summary>
    /// The cross-border (China to abroad) freight of boxes by a freight scheme, as 029's box price workers call it:
    /// the scheme's weight and volume amounts, which PublicMethod.GetCN2THFreightByFreightScheme works out from the
    /// same arguments. The box's freight calculation type the workers pass too does not change the scheme's price.
    /// </summary>
    public static class FreightCalculator
    {
        public static Mellatec.Api.Domain.Freight GetCN2AbroadFreightByFreightScheme(ErpEntities db, Guid scheme_unique_id, decimal weight, decimal volume,
            byte freight_mode_id, bool is_brand, byte? calculate_mode_id, decimal freight_discount, int calculate_freight_type_id)
        {
            return PublicMethod.GetCN2THFreightByFreightScheme(db, scheme_unique_id, weight, volume, freight_mode_id, is_brand, calculate_mode_id, freight_discount);
        }
    }
}
