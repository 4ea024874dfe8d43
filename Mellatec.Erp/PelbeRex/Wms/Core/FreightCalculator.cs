using System;
using System.Linq;
using Mellatec.Data.SqlClient;

namespace PelbeRex.Wms.Core
{
    /// <summary>
    /// The cross-border (China to abroad) freight of boxes by a freight scheme, as 029's box price workers call it:
    /// the scheme's weight and volume amounts, which PublicMethod.GetCN2THFreightByFreightScheme works out from the
    /// same arguments. The box's freight calculation type the workers pass too does not change the scheme's price.
    /// GetTranspackageBoxInterFreight: a transport-package box's international freight (027's InterceptPackageEdit re-quotes
    /// a held box by it) by TransportPackageFreightCalculator's price for the box's freight type.
    /// </summary>
    public static class FreightCalculator
    {
        public static Mellatec.Api.Domain.Freight GetCN2AbroadFreightByFreightScheme(ErpEntities db, Guid scheme_unique_id, decimal weight, decimal volume,
            byte freight_mode_id, bool is_brand, byte? calculate_mode_id, decimal freight_discount, int calculate_freight_type_id)
        {
            return PublicMethod.GetCN2THFreightByFreightScheme(db, scheme_unique_id, weight, volume, freight_mode_id, is_brand, calculate_mode_id, freight_discount);
        }

        /// <summary>
        /// The international freight of transport-package box box_serial_no (its box without a target warehouse) at weight
        /// and volume m³ (null: length × width × height in cm, 0.0006 at least, as the box price workers floor it): the
        /// price TransportPackageFreightCalculator gives for the box's freight type, with its quote type. Throws when the
        /// box is not found.
        /// </summary>
        public static BoxCaluAmount GetTranspackageBoxInterFreight(decimal weight, decimal? volume, decimal? length, decimal? width, decimal? height, string box_serial_no)
        {
            using (var db = new ErpEntities())
            {
                var box = db.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == box_serial_no && p.TargetWarehouseId == null);
                if (box == null)
                {
                    throw new Exception("箱子不存在：" + box_serial_no);
                }
                decimal boxVolume = volume ?? Math.Max(decimal.Round((length ?? 0) * (width ?? 0) * (height ?? 0) / 1000000, 4), 0.0006m);
                return new BoxCaluAmount
                {
                    BoxSerialNo = box_serial_no,
                    BoxLength = length,
                    BoxWidth = width,
                    BoxHeight = height,
                    BoxWeight = weight,
                    BoxVolume = boxVolume,
                    QuoteTypeId = box.QuoteTypeId,
                    InterAmount = new TransportPackageFreightCalculator().GetFreightAmount(weight, boxVolume, box.TranationalFreightTypeId ?? 0)
                };
            }
        }

        /// <summary>
        /// The same quote, marked a company's (BoxCaluAmount.IsCompany) as is_company says (027's TransportBoxSettingInfo
        /// asks with false).
        /// </summary>
        public static BoxCaluAmount GetTranspackageBoxInterFreight(decimal weight, decimal? volume, decimal? length, decimal? width, decimal? height, string box_serial_no, bool is_company)
        {
            var amount = GetTranspackageBoxInterFreight(weight, volume, length, width, height, box_serial_no);
            amount.IsCompany = is_company;
            return amount;
        }
    }
}
