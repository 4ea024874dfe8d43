/*
 * Reads warehouse records through the Db context and maps them onto the API contract types
 * returned by the storage service. GetPackage and IsPackageExist look up one express order by
 * express company and tracking number, with an optional status filter, and fill a
 * PackageGetResponse whose Package stays unset when nothing matches. GetTransportBox resolves a
 * stock-out box by its unique id, requires a stock-in order linked to it, and flattens both into a
 * TransportBox. The four path properties return folder settings from the shared Xb2b
 * configuration. Each lookup opens and disposes its own Db, so no state is shared between calls.
 */
using System;
using System.Linq;
using Mellatec.Api;
using Mellatec.Api.Response;
using Mellatec.Data.SqlClient;
using Mellatec.Utilities.Helpers;
using Mellatec.Wms.Contracts;
using Mellatec.Api.Domain;
using StockInOrder = Mellatec.Data.SqlClient.StockInOrder;
using Newtonsoft.Json;

namespace PelbeRex.Wms.Services
{
    /// <summary>
    /// 仓储服务器端
    /// </summary>
    public partial class StorageService : IStorageService
    {
        /// <summary>
        /// Returns the full package view for an express order in the given warehouse; callers test
        /// response.Package for null to tell "not found" from "found".
        /// </summary>
        public PackageGetResponse GetPackage(int warehouse_id, long express_company_id, string express_no, int? reception_status_id)
        {
            using (Db db = new Db(true))
            {
                PackageGetResponse response = new PackageGetResponse();
                // The status test only applies when reception_status_id has a value: passing 3
                // matches only orders whose ExpressOrderStatuId is 3, while passing null accepts
                // any status. No ordering is applied, so if several rows match, which one comes
                // first is left to the database.
                var model = db.ExpressOrders.FirstOrDefault(a => a.WarehouseId == warehouse_id && a.ExpressCompanyId == express_company_id && a.ExpressNo == express_no &&
                    (reception_status_id.HasValue ? reception_status_id == a.ExpressOrderStatuId : true));

                // On no match the response goes back with Package unset rather than throwing.
                if (model != null)
                {

                    // Display names come from related rows (company, owner status, freight mode,
                    // order status); city, district and province names fall back to an empty
                    // string when their related row or id is null, and the SignIn fields feed the
                    // Received values.
                    response.Package = new Package
                    {
                        Address = model.Address,
                        CityId = model.CityId.GetLong(0).Value,
                        CityName = model.City == null ? string.Empty : model.City.CityName,
                        CreatedById = model.CreatedById,
                        CreatedByName = model.CreatedByName,
                        CreatedOn = model.CreatedOn,
                        DistrictId = model.DistrictId.GetLong(0).Value,
                        DistrictName = model.DistrictId == null ? string.Empty : model.District.CnName,
                        ExpressCompanyId = model.ExpressCompanyId,
                        ExpressCompanyName = model.Company.CnName,
                        ExpressNo = model.ExpressNo,
                        FreightAmount = model.FreightAmount,
                        FreightCurrency = model.FreightCurrency,
                        Mobel = model.Mobile,
                        ModifiedById = model.ModifiedById,
                        ModifiedByName = model.ModifiedByName,
                        ModifiedOn = model.ModifiedOn,
                        OwnerStatus = model.OwnerStatu.CnName,
                        PackageId = model.ExpressOrderId,
                        PackageReceiveFreightMode = model.PackageReceiveFreightMode.CnName,
                        PackageReceiveFreightModeId = model.PackageReceiveFreightModeId,
                        Postalcode = model.PostalCode,
                        ProvinceId = model.ProvinceId.GetLong(0).Value,
                        ProvinceName = model.ProvinceId == null ? string.Empty : model.Province.CnName,
                        ReceiverName = model.ReceiverName,
                        ExpressOrderStatuId = model.ExpressOrderStatuId,
                        ExpressOrderStatus = model.ExpressOrderStatu.CnName,
                        Tel = model.Tel,
                        Volume = model.Volume.GetDecimal(),
                        WarehouseId = model.WarehouseId,
                        Weight = model.Weight.GetDecimal(),
                        ReceivedOn = model.SignInOn,
                        ReceivedById = model.SignInById,
                        ReceivedByName = model.SignInByName
                    };
                }
                return response;
            }
        }

        /// <summary>
        /// Lighter variant of GetPackage used as an existence check: it returns only address and
        /// city data, leaving every other Package field at its default.
        /// </summary>
        public PackageGetResponse IsPackageExist(int warehouse_id, long express_company_id, string express_no, int? reception_status_id)
        {
            using (Db db = new Db(true))
            {
                PackageGetResponse response = new PackageGetResponse();
                // Matches on express company, tracking number and the optional status alone, so an
                // order in any warehouse satisfies the check.
                var model = db.ExpressOrders.FirstOrDefault(a => a.ExpressCompanyId == express_company_id && a.ExpressNo == express_no &&
                    (reception_status_id.HasValue ? reception_status_id == a.ExpressOrderStatuId : true));

                if (model != null)
                {
                    response.Package = new Package
                    {
                        Address = model.Address,
                        CityId = model.CityId.GetLong(0).Value,
                        CityName = model.City == null ? string.Empty : model.City.CityName
                    };
                }
                return response;
            }
        }




      
        /// <summary>
        /// Each root path getter reads the configuration again on every access; nothing is cached
        /// in this class.
        /// </summary>
        public string RootPath
        {
            get { return Mellatec.Configuration.Xb2b.Xb2bConfig.GetConfig().LocalWarehouseManagementRootPath; }
        }
        public string AgentRootPath
        {
            get { return Mellatec.Configuration.Xb2b.Xb2bConfig.GetConfig().AgentWarehouseRootPath; }
        }
        public string ExpressRootPath
        {
            get { return Mellatec.Configuration.Xb2b.Xb2bConfig.GetConfig().ExpressWarehouseRootPath; }
        }

        public string AbroadRootPath
        {
            get { return Mellatec.Configuration.Xb2b.Xb2bConfig.GetConfig().AbroadWarehouseManagementRootPath; }
        }


        /// <summary>
        /// Builds a TransportBox for the stock-out box with the given unique id, throwing when the
        /// box is missing or has no stock-in order attached.
        /// </summary>
        public TransportBox GetTransportBox(Guid unique_id)
        {
            using (Db db = new Db(true))
            {
                StockOutBox box = db.StockOutBoxes.FirstOrDefault(p => p.UniqueId == unique_id);
                if (box == null)
                {
                    throw new Exception("箱子不存在，请检查数据");
                }
                // A stock-in order is first sought by the box's own BoxId; if none points at this
                // box row, any stock-in order whose box has the same serial number is accepted
                // instead.
                StockInOrder inorder = db.StockInOrders.FirstOrDefault(p => p.BoxId == box.BoxId);
                if (inorder == null)
                {
                    inorder = db.StockInOrders.Where(a => a.StockOutBox.BoxSerialNo == box.BoxSerialNo).FirstOrDefault();
                }
                // Reaching here with no order means the box exists but holds no received goods,
                // which is reported as an exception rather than an empty result.
                if (inorder == null)
                {
                    throw new Exception("箱子中还没有装什么货物");
                }


                // Null volume or weight becomes 0; the target warehouse name is empty when
                // TargetWarehouseId is null, and the source warehouse name comes through the
                // Warehouse1 relation while the target uses Warehouse.
                var response = new TransportBox()
                {
                    CreatedById = box.CreatedById,
                    CreatedByName = box.CreatedByName,
                    CreatedOn = box.CreatedOn,
                    CustomerCode = box.CustomerCode,
                    ModifiedById = box.ModifiedById,
                    ModifiedByName = box.ModifiedByName,
                    ModifiedOn = box.ModifiedOn,
                    CTWOrderNo = box.CTWOrderNo,
                    Remark = box.Remark,
                    Serail = box.BoxSerialNo,
                    Size = box.BoxVolume == null ? 0 : box.BoxVolume.Value,
                    Weight = box.BoxWeight == null ? 0 : box.BoxWeight.Value,
                    UniqueId = box.UniqueId,
                    WarehouseId = box.WarehouseId,
                    WarehouseName = box.Warehouse1.WareHouseName,
                    TargetWarehouseName = box.TargetWarehouseId.HasValue ? box.Warehouse.WareHouseName : string.Empty,
                    TargetWarehouseId = box.TargetWarehouseId,
                    ReceivedOn = box.ReceivedOn,
                    StockOutOn = box.StockOutOn,
                    InStockStatus = box.InStockStatu.CnName,
                    CustomerOrderNo = inorder.CustomerOrderNo,
                };

                response.CustomerOrderNo = inorder.CustomerOrderNo;
                return response;
            }
        }
    }
}
