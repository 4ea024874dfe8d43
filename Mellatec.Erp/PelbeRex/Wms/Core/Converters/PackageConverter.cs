/*
 * Copies an ExpressOrder into a new Package field by field, giving callers the flatter Package
 * shape. Related names come from the CnName of the linked company, city, province, district, owner
 * status and order status.
 */
using Mellatec.Api.Domain;
using Mellatec.Data.SqlClient;

namespace PelbeRex.Wms.Core.Converters
{
    public class PackageConverter
    {
        /// <summary>
        /// Company, OwnerStatu and ExpressOrderStatu are read without null checks, so each must be
        /// loaded or the call throws NullReferenceException; city, province and district may be
        /// missing.
        /// </summary>
        public static Package ToPackage(ExpressOrder expressOrder)
        {
            // Missing nullable ids become 0, missing volume and weight become decimal.Zero, and a
            // missing city, province or district gives an empty name; ExpressOrderStatuId alone
            // stays null when absent. ReceiverName takes SignInByName and Mobel takes Mobile.
            var package = new Package
            {
                PackageId = expressOrder.ExpressOrderId,
                ExpressNo = expressOrder.ExpressNo,
                ExpressCompanyId = expressOrder.ExpressCompanyId,
                ExpressCompanyName = expressOrder.Company.CnName,
                UniqueId = expressOrder.UniqueId,
                ModifiedOn = expressOrder.ModifiedOn,
                ModifiedByName = expressOrder.ModifiedByName,
                ModifiedById = expressOrder.ModifiedById,
                CreatedById = expressOrder.CreatedById,
                CreatedByName = expressOrder.CreatedByName,
                CreatedOn = expressOrder.CreatedOn,
                Tel = expressOrder.Tel,
                Address = expressOrder.Address,
                CityId = expressOrder.CityId != null ? expressOrder.CityId.Value : 0,
                CityName = expressOrder.City == null ? string.Empty : expressOrder.City.CnName,
                ProvinceId = expressOrder.ProvinceId != null ? expressOrder.ProvinceId.Value : 0,
                ProvinceName = expressOrder.Province == null ? string.Empty : expressOrder.Province.CnName,
                ReceiverName = expressOrder.SignInByName,
                DistrictId = expressOrder.DistrictId != null ? expressOrder.DistrictId.Value : 0,
                DistrictName = expressOrder.District == null ? string.Empty : expressOrder.District.CnName,
                OwnerStatus = expressOrder.OwnerStatu.CnName,
                Postalcode = expressOrder.PostalCode,
                Mobel = expressOrder.Mobile,
                ExpressOrderStatus = expressOrder.ExpressOrderStatu.CnName,
                ExpressOrderStatuId = expressOrder.ExpressOrderStatuId != null ? (int)expressOrder.ExpressOrderStatuId : null,
                Volume = expressOrder.Volume != null ? expressOrder.Volume.Value : decimal.Zero,
                Weight = expressOrder.Weight != null ? expressOrder.Weight.Value : decimal.Zero,
                CustomerCode = expressOrder.CustomerCode
            };
            return package;
        }
    }
}
