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
        TransportPackage CreateTransportPackage(ErpEntities db, int warehouse_id, int target_warehouse_id, long? company_id, string express_no, long customer_id, string customer_name, string customer_code,
            DateTime? china_sign_in_on, DateTime? china_stock_in_on, DateTime? china_stock_out_on, DateTime? china_send_abroad, DateTime? abroad_sign_in_on, DateTime? abroad_stock_out_on,
            bool is_need_qc, string e3_cata_code, string product_url, string cn2th_freight_type,
            Mellatec.Api.Domain.Warehouse warehouse, long local_company_id, TransportPackageStatus transport_statu_id = TransportPackageStatus.已收货, string remark = "", DateTime? syn_customer_on = null, int? quantity = null, long address_id = 0, byte freight_type_id = 1, byte delivery_type_id = 1);
    }
}
