/*
 * Adds the transport-box and package operations of the storage service. A transport box is matched
 * to its stock-in order through another box row that shares its serial number, has a target
 * warehouse and a different id; freight charging and the box detail query both use that match.
 * Other methods store the actual freight read from an Oracle query, build a pending stock-in order
 * for a transport package, choose the least-filled location from a stored procedure, build a claim
 * trace for an express order, and look up an express company. Only the freight-charging and
 * actual-freight methods call SaveChanges; the stock-in order builder leaves saving to its caller.
 */
using PelbeRex.Wms.Enums;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using Mellatec;
using Mellatec.Api.Domain;
using Mellatec.Api.Enums;
using Mellatec.Data.OracleClient;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services;
using Mellatec.Server.Services.Contracts;
using Mellatec.Utilities.Helpers;
using PackingOrder = PelbeRex.Wms.Core.Domain.PackingOrder;

namespace PelbeRex.Wms.Services
{
    public partial class StorageService : Mellatec.Wms.Contracts.IStorageService
    {
        /// <summary>
        /// Charges a transport box's freight to its customer. It checks the box, finds the customer
        /// and the linked customer order, creates a consume for the CN2TH plus TH2TH amounts,
        /// copies the expected amounts into the actual ones, stamps who paid and when, and saves.
        /// It returns a TransportBox built from the box and the customer.
        /// </summary>
        public Mellatec.Api.Domain.TransportBox CutTransportBoxFreightAmount(Mellatec.Data.SqlClient.ErpEntities db,Mellatec.Data.SqlClient.StockOutBox transport_box)
        {
            if (transport_box == null)
            {
                throw new MellatecException(300, 36, 8, MellatecContext.Current.User.Language, transport_box?.BoxSerialNo);
            }
            if (string.IsNullOrEmpty(transport_box.CustomerCode))
            {
                throw new MellatecException(300, 36, 9, MellatecContext.Current.User.Language, transport_box.BoxSerialNo);
            }
            if ((!transport_box.ShouldIncomeCN2THFreightAmount.HasValue) || (!transport_box.ShouldIncomeTH2THFreightAmount.HasValue))
            {
                throw new MellatecException(300, 36, 10, MellatecContext.Current.User.Language, transport_box.BoxSerialNo);
            }
            if ((!transport_box.AuditedOn.HasValue) || (!transport_box.th2thAudietdOn.HasValue))
            {
                throw new MellatecException(300, 36, 11, MellatecContext.Current.User.Language, transport_box.BoxSerialNo);
            }
            // PayFreightOn is set further down when the charge is made, so a box that has already
            // been charged is rejected here and cannot be charged twice.
            if(transport_box.PayFreightOn.HasValue)
            {
                throw new MellatecException(300, 36, 12, MellatecContext.Current.User.Language, transport_box.BoxSerialNo);
            }

            Mellatec.Data.SqlClient.Customer customer = db.Customers.FirstOrDefault(p => p.CustomerCode == transport_box.CustomerCode);
            if (customer == null)
            {
                throw new MellatecException(300, 36, 13, MellatecContext.Current.User.Language, transport_box.CustomerCode);
            }
            // Finds the stock-in order that has a customer order number and whose BoxId belongs to
            // another row with the same BoxSerialNo, a target warehouse and a different BoxId.
            // GetTransportBoxDetail uses the same match.
            var stock_in_order = db.StockInOrders.Where(a => !string.IsNullOrEmpty(a.CustomerOrderNo) && a.BoxId.HasValue
                && db.StockOutBoxes.Where(b => b.BoxSerialNo == transport_box.BoxSerialNo && b.TargetWarehouseId.HasValue && b.BoxId != transport_box.BoxId).Select(b => b.BoxId).Contains(a.BoxId.Value)).FirstOrDefault();
            var order_no2 = "";
            if (stock_in_order != null)
            {
                order_no2 = stock_in_order.CustomerOrderNo;
            }
            // Reached both when no stock-in order matches and when the matched order's
            // CustomerOrderNo is empty; either way a plain Exception is thrown.
            if (string.IsNullOrEmpty(order_no2))
            {
                throw new Exception("该箱子未关联到订单，请联系技术支持");
            }
            var order = db.CustomerOrders.Where(a=>a.OrderNo== order_no2).FirstOrDefault();

            // 更新财务相关
            ICustomerBalanceService pay = Kernel.GetService<ICustomerBalanceService>();

            // Both values are known to be present from the earlier check; for example, CN2TH 120
            // plus TH2TH 30 gives a consume of 150 in the order's currency.
            var total_amount =transport_box.ShouldIncomeCN2THFreightAmount.Value+ transport_box.ShouldIncomeTH2THFreightAmount.Value;
            var consume = pay.CreateConsume(db, customer.FrontWebsiteId, customer.CustomerId, customer.CustomerName,
                Mellatec.Api.Enums.PaymentModes.TransportFreight, total_amount
                , 0, order.CustomerCurrencyCode, order_no2);
            // Set after CreateConsume returns and before the single SaveChanges below, so it is
            // written in the same save as the box changes.
            consume.BoxSerialNo = transport_box.BoxSerialNo;
            // 更新集运单状态
            transport_box.CN2THFreightAmount = transport_box.ShouldIncomeCN2THFreightAmount;
            transport_box.TH2THFreightAmount= transport_box.ShouldIncomeTH2THFreightAmount;
            transport_box.PayFreightById = MellatecContext.Current.User.UserId;
            transport_box.PayFreightByName = MellatecContext.Current.User.NativeName;
            // Stored as UTC plus a fixed eight hours, the same convention
            // CreateStockInOrderByTransportPackage uses for its timestamps.
            transport_box.PayFreightOn = DateTime.UtcNow.AddHours(8);
            Mellatec.Api.Domain.TransportBox transportBox = new Mellatec.Api.Domain.TransportBox()
            {
                Serail = transport_box.BoxSerialNo,
                CustomerCode = transport_box.CustomerCode,
                CustomerName = customer.CustomerName,
                CustomerOrderNo = order_no2,
                Weight = transport_box.BoxWeight ?? 0,
                Size = transport_box.BoxVolume ?? 0,

                ShouldIncomeCN2THFreightAmount = transport_box.ShouldIncomeCN2THFreightAmount,
                ShouldIncomeTH2THFreightAmount = transport_box.ShouldIncomeTH2THFreightAmount,

                CN2THFreightAmount =transport_box.CN2THFreightAmount,
                TH2THFreightAmount = transport_box.TH2THFreightAmount
            };
            // The only save in this method. If it throws, none of the box changes are persisted
            // and the built TransportBox is not returned.
            db.SaveChanges();
            return transportBox;
        }
        /// <summary>
        /// Looks up the check-info row for the order number whose CTWActualFreightAmount is still
        /// empty. It sums the carriage from the Oracle tables for that bill code, stores the sum on
        /// the row and returns it. Once the amount has been stored, a second call for the same
        /// order no longer finds the row and throws.
        /// </summary>
        public decimal CTWOrderNoActualPaymentFreightAmount(Mellatec.Data.SqlClient.ErpEntities db, string ctw_order_no)
        {

            StockOutCheckInfo entity = db.StockOutCheckInfoes.FirstOrDefault(p => p.OrderNo == ctw_order_no && p.CTWActualFreightAmount.HasValue == false);
            if (entity == null)
            {
                throw new Exception("没有找到国际订单号相关信息");
            }

            decimal amount = 0;

            OracleDb db_oracle = new OracleDb();
            StringBuilder sb_sql = new StringBuilder();
            sb_sql.Append(" select sum(a.carriage) as total_amount from E3TEST.TAB_POIN a ");
            sb_sql.Append("  inner join E3TEST.TAB_POINFO b on a.PO_ID = b.POID");
            // A null order number becomes empty, and single quotes are doubled so the value stays
            // inside the SQL string literal; for example, O'1 becomes O''1.
            sb_sql.AppendFormat("   where b.billcode='{0}' ", (ctw_order_no ?? string.Empty).Replace("'", "''"));
            sb_sql.Append("  group by b.billcode ");
            DataTable tab_orders = db_oracle.ExecuteFillToDataTable(sb_sql.ToString());
            if (tab_orders.Rows.Count > 0)
            {
                // Goes through the text of the summed value; if the sum comes back as DBNull its
                // text is empty and decimal.Parse throws a FormatException.
                amount = decimal.Parse(tab_orders.Rows[0]["total_amount"].ToString());
            }
            else
            {
                throw new Exception($"国际订单号{ctw_order_no} 在E3系统中没有找到数据");
            }

            // A zero sum is treated the same as no freight found, so a zero amount is never
            // stored.
            if (amount == 0)
            {
                throw new Exception($"国际订单号{ctw_order_no} 没有得到实际支付的中泰运费金额");
            }

            entity.CTWActualFreightAmount = amount;
            // SaveChanges returns the number of entries written; zero means the amount was not
            // persisted, and that is reported as an error rather than returning the amount.
            if (db.SaveChanges() > 0)
            {
                return amount;
            }
            else
            {
                throw new Exception($"获取国际订单实际支付中泰运费，保存失败");
            }

        }
        /// <summary>
        /// 获取集运箱明细
        /// </summary>
        /// <param name="db"></param>
        /// <param name="transport_box_unique_id">集运箱唯一标识</param>
        /// <returns></returns>
        public List<PackingOrder> GetTransportBoxDetail(Mellatec.Data.SqlClient.ErpEntities db, Guid transport_box_unique_id)
        {
            // Every failure, including the MellatecException thrown inside, reaches the caller as
            // a plain Exception that carries only the message; the original type and stack trace
            // are dropped.
            try
            {
                Mellatec.Data.SqlClient.StockOutBox boxEntity = db.StockOutBoxes.FirstOrDefault(p => p.UniqueId == transport_box_unique_id);
                if (boxEntity == null)
                {
                    throw new MellatecException(300, 36, 14, MellatecContext.Current.User.Language, transport_box_unique_id);
                }
                // The row found by UniqueId is not the one that holds the stock-in orders. The
                // sibling row with the same serial number and a target warehouse is used instead,
                // as in CutTransportBoxFreightAmount.
                Mellatec.Data.SqlClient.StockOutBox box = (from b in db.StockOutBoxes
                                                      where b.BoxSerialNo == boxEntity.BoxSerialNo && b.TargetWarehouseId.HasValue && b.BoxId != boxEntity.BoxId
                                                      select b).FirstOrDefault();
                if (box != null)
                {
                    // One PackingOrder for each stock-in detail of that sibling box, each tagged
                    // as a package, taking its weight from the customer order item's charged
                    // weight and its tracking number from the express order.
                    List<PackingOrder> input_details = (from e in db.StockInOrderDetails.Include("PurchaseItem.CustomerOrderItem").Include("StockInOrder.ExpressOrder")
                                                        where e.StockInOrder.BoxId == box.BoxId
                                                        select new PackingOrder
                                                        {
                                                            OrderSort = (int)OrderSort.Packages,
                                                            Weight = e.PurchaseItem.CustomerOrderItem.ChargedWeight,
                                                            PurchaseQuantity = e.PurchaseItem.PurchaseQuantity,
                                                            Quantity = e.Quantity,
                                                            GoodsUrl = e.PurchaseItem.GoodUrl,
                                                            GoodsImgUrl = e.PurchaseItem.GoodImgUrl,
                                                            GoodsName = e.PurchaseItem.GoodName,
                                                            ExpressNo = e.StockInOrder.ExpressOrder.ExpressNo
                                                        }).ToList();
                    return input_details;
                }
                else
                {
                    throw new MellatecException(300, 36, 15, MellatecContext.Current.User.Language, boxEntity.BoxSerialNo);
                }
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }

        }


        /// <summary>
        /// Returns a CS claim trace only for an express order that has been signed in; a null order
        /// or one with no SignInOn gives null. If CsClaimOn is empty, the interpolated message
        /// shows nothing for the claim time.
        /// </summary>
        public OperaterOrder GetExpressOrderClaimTrace(Mellatec.Data.SqlClient.ExpressOrder express_order)
        {
            if (express_order != null)
            {
                if (express_order.SignInOn.HasValue)
                {
                    var trace = new OperaterOrder()
                    {
                      ProjectName = "CS认领",
                      Operater = express_order.SignInByName,
                      OperaterOn = express_order.SignInOn.Value,
                      Message = $"无主快递单号：{express_order.ExpressNo}。买手：{express_order.CsClaimByName},认领时间：{express_order.CsClaimOn}转入正常包裹",
                    };
                    return trace;
                }
                else
                {
                    return null;
                }

            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Builds a pending-packing stock-in order for a transport package and adds it to the
        /// context without saving, so the caller must call SaveChanges. A null location_id throws
        /// InvalidOperationException when the object is built.
        /// </summary>
        public Mellatec.Data.SqlClient.StockInOrder CreateStockInOrderByTransportPackage(Mellatec.Data.SqlClient.ErpEntities db, int warehouse_id, long? location_id,  long express_order_id,string customer_code, string freight_type, string country_code,string employee_no)
        {
            var order_no_header = "StockInNo" + country_code + "Z";
            if (!string.IsNullOrEmpty(employee_no))
            {
                // Keeps the characters at positions 1 and 2, so E0123 becomes 01. An employee
                // number shorter than three characters throws ArgumentOutOfRangeException.
                employee_no = employee_no.Substring(1, 2);
                // With an employee number, the serial comes from the StockInOrders sequence under
                // that extended prefix. Without one, the serial is only the fixed prefix StockInNo
                // plus the country code plus Z.
                order_no_header = Mellatec.Data.SqlClient.DB.GetSequenceNo<string>("StockInOrders", "StockInNo" + country_code + "Z"+ employee_no);
            }
            
            Mellatec.Data.SqlClient.StockInOrder stock_in_order = new Mellatec.Data.SqlClient.StockInOrder()
            {
                StockInOrderId = RandomHelper.GetRandomNumber(),
                StockInSerialNo = order_no_header,
                WarehouseId = warehouse_id,
                LocationId = 2,                 // 出库库区
                NewLocationId = location_id.Value,
                IsNormalOrder = true,
                IsNormalStockOut=true,
                TotalQuantity = 0,
                CustomerCode = customer_code,
                PrintStatusId = (byte)Mellatec.Api.Enums.PrintStatus.NotPrinted,
                ExpressOrderId = express_order_id,
                StockOutStatuId = (byte)StockOutStatus.PendingPacking,
                CreatedOn = DateTime.UtcNow.AddHours(8),
                CreatedById = MellatecContext.Current.User.UserId,
                CreatedByName = MellatecContext.Current.User.NativeName,
                ModifiedOn = DateTime.UtcNow.AddHours(8),
                ModifiedById = MellatecContext.Current.User.UserId,
                ModifiedByName = MellatecContext.Current.User.NativeName,
                DeletionStateCode = (byte)Mellatec.Api.DeletionStateCode.Undeleted,
                UniqueId = Guid.NewGuid(),
                TransnationalFreightTypes = freight_type
            };
            db.StockInOrders.AddObject(stock_in_order);
            return stock_in_order;
        }

        /// <summary>
        /// Calls dbo.GetPackageLocationId for the warehouse, website and freight type, and returns
        /// the location whose num count is lowest. It throws when the procedure returns no rows.
        /// </summary>
        public Mellatec.Api.Domain.StorageLocation GetTransportPackageNewLocation(int website_id, int warehouse_id, string freight_type)
        {
            long? newLocationId = null;
            var param = new SqlParameter[]
      {
                new SqlParameter("@WarehouseId",warehouse_id),
                new SqlParameter("@WebsiteId",website_id),
                new SqlParameter("@FreightType",freight_type),
      };
            var data = Mellatec.Data.SqlClient.DB.GetData(Mellatec.Data.SqlClient.DB.DataBase.MainDataBase, "dbo.GetPackageLocationId", param);

            List<Mellatec.Api.Domain.StockInOrder> location_details = new List<Mellatec.Api.Domain.StockInOrder>();

            foreach (System.Data.DataRowView row in data.DefaultView)
            {
                if (row.Row.ItemArray.Count() > 0)
                {
                    Mellatec.Api.Domain.StockInOrder entity = new Mellatec.Api.Domain.StockInOrder()
                    {
                        LocationId = int.Parse(row["locationId"].ToString()),
                        TotalQuantity = int.Parse(row["num"].ToString()),
                        LocationName = row["LocationName"].ToString()
                    };
                    location_details.Add(entity);
                }
            }
            if(location_details.Count() >0)
            {
                // OrderBy keeps the input order for equal keys, so if two locations have the same
                // count, the one the procedure returned first wins. For counts 5, 2 and 2, the
                // first location with 2 is chosen.
                newLocationId = location_details.OrderBy(p=>p.TotalQuantity).FirstOrDefault().LocationId;
            }
            if (!newLocationId.HasValue)
            {
                throw new Mellatec.MellatecException(300, (short)Mellatec.Api.Enums.Services.CsStorage, 3, MellatecContext.Current.User.Language);
            }

            return new Mellatec.Api.Domain.StorageLocation()
            {
                LocationId = newLocationId.Value
            };
        }

        /// <summary>
        /// Trims the number and asks KdApiOrderDistinguish for the carrier. A null express_no fails
        /// on Trim, and every failure is rethrown as a plain Exception that keeps only the message.
        /// </summary>
        public string GetCompanyNameByExpressNo(string express_no)
        {
            try
            {
                KdApiOrderDistinguish helper = new KdApiOrderDistinguish();
                express_no = express_no.Trim();
                return helper.GetExpressCompanyByExpressNo(express_no);
            }
            catch(Exception ex)
            {
                throw new Exception(ex.Message);
            }
            
        }
    }
}
