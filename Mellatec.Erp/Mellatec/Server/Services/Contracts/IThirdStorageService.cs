using System;
using Mellatec.Api.Enums;
using Mellatec.Data.SqlClient;

namespace Mellatec.Server.Services.Contracts
{
    /// <summary>
    /// Transport packages of the third-party warehouses (ThirdStorageService in PelbeRex.Wms.Services).
    /// </summary>
    public interface IThirdStorageService
    {
        /// <summary>
        /// Adds the customer's transport package for the express number to the context (saved by the caller):
        /// the receiving and target warehouses, the stage dates known so far, the address the warehouse
        /// describes, its status, remark, count, address id, freight and delivery type.
        /// </summary>
        Mellatec.Api.Domain.TransportPackage CreateTransportPackage(ErpEntities db, int warehouse_id, int target_warehouse_id, long? company_id, string express_no, long customer_id, string customer_name, string customer_code,
            DateTime? china_sign_in_on, DateTime? china_stock_in_on, DateTime? china_stock_out_on, DateTime? china_send_abroad, DateTime? abroad_sign_in_on, DateTime? abroad_stock_out_on,
            bool is_need_qc, string e3_cata_code, string product_url, string cn2th_freight_type,
            Mellatec.Api.Domain.Warehouse warehouse, long local_company_id, TransportPackageStatus transport_statu_id = TransportPackageStatus.已收货, string remark = "", DateTime? syn_customer_on = null, int? quantity = null, long address_id = 0, byte freight_type_id = 1, byte delivery_type_id = 1);

        /// <summary>
        /// The same, entered by the program itself or not (027's CreateStockOutBox enters it for staff).
        /// </summary>
        Mellatec.Api.Domain.TransportPackage CreateTransportPackage(ErpEntities db, int warehouse_id, int target_warehouse_id, long? company_id, string express_no, long customer_id, string customer_name, string customer_code,
            DateTime? china_sign_in_on, DateTime? china_stock_in_on, DateTime? china_stock_out_on, DateTime? china_send_abroad, DateTime? abroad_sign_in_on, DateTime? abroad_stock_out_on,
            bool is_need_qc, string e3_cata_code, string product_url, string cn2th_freight_type,
            Mellatec.Api.Domain.Warehouse warehouse, long local_company_id, TransportPackageStatus transport_statu_id, string remark, DateTime? syn_customer_on, int? quantity, long address_id, byte freight_type_id, byte delivery_type_id, bool is_create_by_self);

        /// <summary>
        /// The same, made by the program itself or not, of a package type and category (029's
        /// AutoPackageStockInRecordByRedis), and whether the package is to be boxed (AutoSyncOpenPlatformByOrder).
        /// </summary>
        Mellatec.Api.Domain.TransportPackage CreateTransportPackage(ErpEntities db, int warehouse_id, int target_warehouse_id, long? company_id, string express_no, long customer_id, string customer_name, string customer_code,
            DateTime? china_sign_in_on, DateTime? china_stock_in_on, DateTime? china_stock_out_on, DateTime? china_send_abroad, DateTime? abroad_sign_in_on, DateTime? abroad_stock_out_on,
            bool is_need_qc, string e3_cata_code, string product_url, string cn2th_freight_type,
            Mellatec.Api.Domain.Warehouse warehouse, long local_company_id, TransportPackageStatus transport_statu_id, string remark, DateTime? syn_customer_on, int? quantity, long address_id, byte freight_type_id, byte delivery_type_id, bool is_create_by_self, byte package_type_id, byte? PackageCategoryId);

        Mellatec.Api.Domain.TransportPackage CreateTransportPackage(ErpEntities db, int warehouse_id, int target_warehouse_id, long? company_id, string express_no, long customer_id, string customer_name, string customer_code,
            DateTime? china_sign_in_on, DateTime? china_stock_in_on, DateTime? china_stock_out_on, DateTime? china_send_abroad, DateTime? abroad_sign_in_on, DateTime? abroad_stock_out_on,
            bool is_need_qc, string e3_cata_code, string product_url, string cn2th_freight_type,
            Mellatec.Api.Domain.Warehouse warehouse, long local_company_id, TransportPackageStatus transport_statu_id, string remark, DateTime? syn_customer_on, int? quantity, long address_id, byte freight_type_id, byte delivery_type_id,
            bool is_create_by_self, byte package_type_id, byte? PackageCategoryId, bool isNeedBox);

        /// <summary>
        /// For the live transport package of the express number, adds an express order (through the storage
        /// service's ownerless one) that belongs to the package's customer, and marks the package picked up;
        /// null when no such package exists.
        /// </summary>
        ExpressOrder CreateExpressOrderByTransportPackage(ErpEntities db, string express_no, long company_id, int warehouse_id, byte express_order_statu_id,
            byte freight_mode_id, decimal amount, decimal? weight, decimal? volume, int box_count, decimal payment_amount);
    }
}
