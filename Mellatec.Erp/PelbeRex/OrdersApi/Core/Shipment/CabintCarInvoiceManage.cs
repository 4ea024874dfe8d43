/*
 * Runs shipment declaration work through stored procedures in the MellatecPortal database via the
 * DB helper. GenerateCabintCarInvoiceDetail passes one outbound cabinet record's totals and pick
 * number to dbo.CreateDeclarationByCabinetNumber and treats a missing or empty result table as
 * failure. SyncDeclarationTime calls dbo.UpdatePackageTraceDeclarationTime once for each record
 * id.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Mellatec.Api.Request.Shipment;
using Mellatec.Data.SqlClient;

namespace PelbeRex.OrdersApi.Core.Shipment
{
    /// <summary>
    /// 拼航报单管理
    /// </summary>
    public class CabintCarInvoiceManage
    {
        /// <summary>
        /// 柜号出库 报单
        /// </summary>
        /// <param name="request"></param>
        public void GenerateCabintCarInvoiceDetail(CabintCarInvoiceDetailRequest request)
        {
            // Parameter names must match those the stored procedure declares; the outbound record
            // id is passed as @uniqueIdPara.
            SqlParameter[] storeParameters =
            {
                new SqlParameter("@uniqueIdPara",request.OutCarRecordId),
                new SqlParameter("@AllAmountPara",request.AllAmount),
                new SqlParameter("@NumberPara",request.AllNumber),
                new SqlParameter("@AllWeight",request.AllWeight),
                new SqlParameter("@PickNo", request.PickNo),
            };

            var result = DB.GetData(DB.DataBase.MellatecPortal, "dbo.CreateDeclarationByCabinetNumber", storeParameters);

            // A null table or one with zero rows both count as failure and raise a generic
            // exception.
            if (result == null || result.Rows.Count <= 0)
            {
                throw new Exception("操作失败");
            }

        }


        /// <summary>
        /// 集运报告时效同步：按 RecordId 逐个调用 dbo.UpdatePackageTraceDeclarationTime 存储过程
        /// </summary>
        /// <param name="ids">需要触发集运报告时效同步的 RecordId 列表</param>
        public void SyncDeclarationTime(List<Guid> ids)
        {
            // One procedure call per id and no transaction of its own: if a call throws, the loop
            // stops with earlier ids already processed; an empty list does nothing.
            foreach (var id in ids)
            {
                SqlParameter[] parameters =
                {
                    new SqlParameter("@RecordId", id)
                 };

                DB.ExecuteScalarWithStoreProcedure("dbo.UpdatePackageTraceDeclarationTime",
                    DB.DataBase.MellatecPortal, parameters);
            }

        }

    }

}
