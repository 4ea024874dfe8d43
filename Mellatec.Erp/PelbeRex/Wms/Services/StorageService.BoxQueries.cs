/*
 * Two read-only storage lookups, each opening its own database context in a using block and
 * finishing all reads before it is disposed. The first inner-joins stock-in records to stock-out
 * boxes on BoxId and filters by optional order, box and stock-in serial numbers. The second
 * resolves a box's unique id to its serial number, finds a stock-out order linked through stock-in
 * records in boxes with that serial, and copies the receiver details.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using Mellatec.Api.Domain;
using Mellatec.Utilities;
using Mellatec.Wms.Contracts;
using System.Data.Entity.Core.Objects;
using System.Linq.Expressions;

namespace PelbeRex.Wms.Services
{
    /// <summary>
    /// 供仓储使用的接口
    /// </summary>
    public partial class StorageService : IStorageService
    {
        /// <summary>
        /// 通过单号，箱号和子单号来查询入库记录
        /// </summary>
        /// <param name="order_no"></param>
        /// <param name="box_label"></param>
        /// <param name="package_label"></param>
        /// <returns></returns>
        public List<StockInOrder> GetStockInOrdersList(string order_no, string box_label, string package_label)
        {
            // The query is only built against this context, so it must be materialized at the
            // ToList call while the context is still open.
            using (var db = new Mellatec.Data.SqlClient.Db(true))
            {
                //这里通过内连接把入库记录和箱子表查询出来，然后过滤。
                //先把入库记录联合状态表和出库状态表查询出来
                var tempDb = db.StockInOrders.Include("StockOutStatu").Include("PrintStatu");
                //为了关联箱子表，必须先把箱子表的物理表提取出来
                var bObSet = db.StockOutBoxes;
                //再构建一个匿名表
                var ret =
                            from item in tempDb
                            join b in bObSet
                            on item.BoxId.Value equals b.BoxId
                            where
                           (string.IsNullOrEmpty(order_no) ? true : b.CTWOrderNo == order_no)
                            && (string.IsNullOrEmpty(box_label) ? true : b.BoxSerialNo == box_label)
                            && (string.IsNullOrEmpty(package_label) ? true : item.StockInSerialNo == package_label)
                            select new Mellatec.Api.Domain.StockInOrder()
                            {
                                // Empty or null filter arguments turn their condition into true,
                                // so passing all three empty returns every stock-in record that
                                // has a matching box. Records whose BoxId has no matching box row
                                // drop out of the inner join.
                                CtwOrderNo = b.CTWOrderNo,
                                BoxNo = b.BoxSerialNo,
                                OrderNo = item.StockInSerialNo,
                                CreatedOn = item.CreatedOn,
                                StockInByName = item.CreatedByName,
                                ExpressOrder = item.ExpressOrderId,
                                CustomerCode = item.CustomerCode,
                                StockOutStatus = item.StockOutStatu.CnName,
                                PurchaseCsName = item.PurchaseCsName,
                                StockOutByName = item.StockOutByName
                            };
                // ToList runs the SQL here, inside the using block.
                return ret.ToList();
            }
        }

        /// <summary>
        /// 通过箱子的唯一号来查询收件人信息
        /// </summary>
        /// <param name="box_id"></param>
        /// <returns></returns>
        public ReceiveInformation GetReceiveInformationByBoxId(Guid box_id)
        {
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                //通过箱子Id查询箱子实体类
                var box = db.StockOutBoxes.FirstOrDefault(o => o.UniqueId == box_id);
                // Only the first box with this unique id is used.
                if (box == null)
                {
                    // A missing box raises a plain Exception rather than returning null.
                    throw new Exception("找不到这个箱子。");
                }

                //通过箱子实体类上面的箱号关联单号
                var oo = db.StockOutOrders;

                //通过单号箱号表关联到单号。
                var ret = oo
                        .Where(s =>
                                    (from d in db.StockInOrders
                                     join f in db.StockOutBoxes
                                     on d.BoxId.Value equals f.BoxId
                                     where f.BoxSerialNo == box.BoxSerialNo
                                     select d.StockOutOrderId
                                    ).Contains(s.StockOutOrderId)
                                    )
                        .FirstOrDefault();

                // Null means no stock-in record in any box sharing this box's serial number points
                // to a stock-out order. The match is by serial number, so other boxes with the
                // same serial can supply the order.
                if (ret == null)
                {
                    throw new Exception("箱子里面是空的，无法提取收件人信息。");
                }

                //这是要输出的值
                var o = new ReceiveInformation();

                //关联区域
                if (ret.DistrictId != 0)
                {
                    // Navigates District → City → Province for the region ids; this runs only when
                    // DistrictId is set, so orders without a district leave all four ids at
                    // their defaults.
                    o.RegionId = ret.District.City.Province.RegionId;
                    o.ProvinceId = ret.District.City.ProvinceId;
                    o.CityId = ret.District.CityId;
                    o.DistrictId = ret.DistrictId;
                }
                // Contact fields are copied whether or not a district was set.
                o.Address = ret.Address;
                o.Tel = ret.Phone;
                o.Mobile = ret.Mobile;
                o.Postalcode = ret.Postalcode;
                o.ReceiverName = ret.ReceiverName;

                // The result is a new object filled from the order, not an entity tracked by the
                // context.
                return o;
            }
        }
    }
}
