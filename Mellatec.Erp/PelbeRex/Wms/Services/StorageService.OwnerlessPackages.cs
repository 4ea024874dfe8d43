/*
 * Creates and updates warehouse records for packages that arrive without a known owner. It adds
 * freight records, ownerless express orders, stock-in orders and stock-out orders to the caller's
 * ErpEntities context, and it can claim an ownerless express order for a customer. It also builds
 * OperaterOrder timeline entries from an express order's timestamps.
 * CreateStockOutOrderByOwnlessPackage calls SaveChanges itself, while the other shown writers only
 * add or change tracked entities, so their work reaches the database only when the caller saves
 * the same context. Stamped times are DateTime.UtcNow plus eight hours, and stamped users come
 * from MellatecContext.Current.User, so that context must be set before those methods run.
 */
using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Data.Entity;
using System.Data.SqlClient;

using PelbeRex.Wms.Core;

using Mellatec;
using Mellatec.Api;
using Mellatec.Api.Enums;
using Mellatec.Api.Domain;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services;
using Mellatec.Wms.Contracts;
using Mellatec.Utilities;
using Mellatec.Utilities.Helpers;
using StockInOrder = Mellatec.Data.SqlClient.StockInOrder;
using StockOutOrder = Mellatec.Data.SqlClient.StockOutOrder;
using StockOutMode = PelbeRex.Wms.Enums.StockOutMode;
using StockInMode = PelbeRex.Wms.Enums.StockInMode;
using FrontWebsite = Mellatec.Api.Domain.FrontWebsite;
using CustomerOrder = Mellatec.Data.SqlClient.CustomerOrder;
using WarehousePackageStatus = Mellatec.Api.Enums.ExpressOrderOwnerStatu;
using StorageLocationType = PelbeRex.Wms.Enums.LocationType;

namespace PelbeRex.Wms.Services
{
    public partial class StorageService : IStorageService
    {
        /// <summary>
        /// 创建运费账单记录
        /// </summary>
        public bool CreateExpressFreightRecord(ErpEntities db, long company_id, string express_no, long express_order_id, long? return_order_id, byte? receiver_freight_mode_id, byte? return_freight_mode_id, decimal amount, int warehouse_id, decimal extra_amount, decimal payment_amount, ExpressFreightTypes express_freight_type, bool? is_payment_vcb)
        {
            // The new record takes its key from RandomHelper rather than from the database, so the
            // row has an id before any save. Callers can link other entities to it within the same
            // unit of work.
            var record = new ExpressFreightRecord
            {
                RecordId = RandomHelper.GetRandomNumber(),
                CompanyId = company_id,
                ExpressNo = express_no,
                ExpressOrderId = express_order_id
            };

            // The nullable inputs are copied only when they carry a value, so a null argument
            // leaves the entity property at its own default and never writes an explicit null over
            // it.
            if (receiver_freight_mode_id.HasValue)
            {
                record.PackageReceiveFreightModeId = receiver_freight_mode_id;
            }

            if (return_freight_mode_id.HasValue)
            {
                record.ReturnFreightPayModeId = return_freight_mode_id;
            }

            if (return_order_id.HasValue)
            {
                record.ReturnOrderId = return_order_id;
            }

            record.FreightAmount = amount;

            if (is_payment_vcb.HasValue)
            {
                record.IsPaymentByVCB = is_payment_vcb;
            }

            record.ExtraAmount = extra_amount;
            // The currency is fixed to RMB whatever the warehouse, so amount, extra_amount and
            // payment_amount are all taken as RMB values.
            record.CurrencyCode = "RMB";
            record.WarehouseId = warehouse_id;
            record.ExpressFreightTypeId = (byte)express_freight_type;
            // The status depends only on the sign of amount. For example, amount 12.5 gives
            // Undetermined, while 0 or any negative amount gives Scheduling.
            record.FreightRecordStatuId = amount > 0 ? (byte)TransportFreightRecordStatus.Undetermined : (byte)TransportFreightRecordStatus.Scheduling;

            // UtcNow.AddHours(8) yields UTC+8 wall-clock time, but the DateTime Kind stays Utc.
            // Readers must not convert it again, or they would add the offset twice.
            record.CreatedOn = DateTime.UtcNow.AddHours(8);
            record.CreatedById = MellatecContext.Current.User.UserId;
            record.CreatedByName = MellatecContext.Current.User.NativeName;
            record.ModifiedOn = DateTime.UtcNow.AddHours(8);
            record.ModifiedById = MellatecContext.Current.User.UserId;
            record.ModifiedByName = MellatecContext.Current.User.NativeName;
            record.DeletionStateCode = (byte)DeletionStateCode.NoDeleted;
            record.UniqueId = Guid.NewGuid();
            record.PaymentAmount = payment_amount;
            
            // AddObject only queues an insert. The method always returns true because nothing can
            // fail here before the caller's SaveChanges.
            db.ExpressFreightRecords.AddObject(record);

            return true;
        }

        /// <summary>
        /// 创建无主包裹的快递单
        /// </summary>
        public ExpressOrder CreateOwnerlessExpressOrder(ErpEntities db, long company_id, string express_no, int warehouse_id, byte express_order_statu_id, byte freight_mode_id, decimal amount, decimal? weight, decimal? volume, int box_count, decimal payment_amount)
        {
            // The order is created already signed in by the current user, with sent and sign-in
            // times both set to now. It is flagged Ownerless, waiting for stock-out and needing
            // QC, so later claim and stock-out steps can find it by those states.
            var express_order = new ExpressOrder
            {
                ExpressOrderId = RandomHelper.GetRandomNumber(),
                SentOn = DateTime.UtcNow.AddHours(8),
                ExpressCompanyId = company_id,
                ExpressNo = express_no,
                SignInBoxCount = box_count,
                IsNormalStockOut = true,
                WarehouseId = warehouse_id,
                SignInById = MellatecContext.Current.User.UserId,
                SignInOn = DateTime.UtcNow.AddHours(8),
                SignInByName = MellatecContext.Current.User.NativeName,
                ExpressOrderStatuId = express_order_statu_id,
                OwnerStatuId = (byte)WarehousePackageStatus.Ownerless,
                ReturnPackageStatuId = (byte)ReturnPackageStatus.Normal,
                IsMultiCustomers = false,
                PrintStatusId = (byte)PrintStatus.NotPrinted,
                StockInModeId = (byte)StockInMode.NormalStockIn,
                PackageReceiveFreightModeId = freight_mode_id,
                PackageSourceId = (byte)PackageSources.Unknown,
                FreightAmount = amount,
                IsNeedQc = true,
                FreightCurrency = "RMB",
                StockOutStatuId = (byte)StockOutStatus.WaitingStockOut
            };


            //获取入库的主要信息
            var purchase_order_package = db.PurchaseOrderPackages.FirstOrDefault(p => p.ExpressCompanyId == company_id && p.ExpressSerialNumber == express_no && p.WarehouseId == warehouse_id);

            // When a purchase package with the same courier, tracking number and warehouse exists,
            // the receiver name is copied from its purchase order. When none matches, ReceiverName
            // is left unset.
            if (purchase_order_package != null)
            {
                var purchase = db.PurchaseOrders.FirstOrDefault(p => p.PurchaseOrderId == purchase_order_package.PurchaseOrderId);
                express_order.ReceiverName = purchase.ReceiveName;
            }

            
            // A null weight or volume leaves the property at its default, so a package signed in
            // without measurements keeps no value.
            if (weight.HasValue)
            {
                express_order.Weight = weight;
            }

            if (volume.HasValue)
            {
                express_order.Volume = volume;
            }

            express_order.CreatedOn = DateTime.UtcNow.AddHours(8);
            express_order.CreatedById = MellatecContext.Current.User.UserId;
            express_order.CreatedByName = MellatecContext.Current.User.NativeName;
            express_order.ModifiedById = MellatecContext.Current.User.UserId;
            express_order.ModifiedOn = DateTime.UtcNow.AddHours(8);
            express_order.ModifiedByName = MellatecContext.Current.User.NativeName;
            // The QC modification stamp is filled at creation, so the QC fields start out matching
            // the creator and creation time.
            express_order.QCLastModifiedById = MellatecContext.Current.User.UserId;
            express_order.QCLastModifiedOn = DateTime.UtcNow.AddHours(8);
            express_order.QCLastModifiedByName = MellatecContext.Current.User.NativeName;
            express_order.DeletionStateCode = (byte)DeletionStateCode.NoDeleted;
            express_order.UniqueId = Guid.NewGuid();
            express_order.PaymentAmount = payment_amount;
            // IsOwnerless mirrors the Ownerless OwnerStatuId set above.
            // CheckExpressOrderByExpressNo later switches only OwnerStatuId when the package is
            // claimed.
            express_order.IsOwnerless = true;

            db.ExpressOrders.AddObject(express_order);

            // The returned entity is the tracked instance just added, so callers can keep setting
            // fields on it or read its ExpressOrderId before saving.
            return express_order;
        }

        /// <summary>
        /// 客户余额发送邮件
        /// </summary>
        public bool sendMaill(MailClass MailClass, string language, CustomerOrder customer_order, List<StockInOrderDetail> stock_in_order_detail, StockOutBox transport_box, bool is_consum_freight, decimal cn_2_th_freight, decimal th_2_th_freight, decimal balance)
        {
            // Both inputs are checked before any template work, so a missing box or an empty
            // detail list fails with an exception instead of producing a mail with no item table.
            if (transport_box == null)
            {
                throw new Exception("请重新检索数据");
            }

            if (stock_in_order_detail.Count() == 0)
            {
                throw new Exception("箱子详情不存在，请重新检索数据");
            }

            var email_send_service = Kernel.GetService<Mellatec.Basic.Contracts.IEmailSendService>();
            // The template is chosen by the order's website, the mail class and the language. The
            // two placeholders filled below, {CustomerName} and {ItemList}, must appear in that
            // template, or they stay as literal text.
            var mail = email_send_service.GetTemplate(customer_order.WebsiteId, MailClass, language);
            mail.HtmlMsg = mail.HtmlMsg.Replace("{CustomerName}", customer_order.CustomerName);

            // The item table HTML is built from the stock-in details, the box and the freight and
            // balance figures passed in. This method only inserts that HTML.
            var item_list_html = Core.SendMail.GetStockOutBoxDetailHtml(customer_order, stock_in_order_detail, transport_box, is_consum_freight, cn_2_th_freight, th_2_th_freight, balance);
            mail.HtmlMsg = mail.HtmlMsg.Replace("{ItemList}", item_list_html);
            mail.Website = new FrontWebsite { WebsiteId = customer_order.WebsiteId };

            //收件地址
            mail.To = new List<MailAddress>();

            // Only the first login account of the customer receives the mail. A customer with no
            // login account makes the method throw after the HTML has already been built.
            var login_account = customer_order.Customer.MemberLoginAccounts.FirstOrDefault();
            if (login_account == null)
            {
                throw new Exception("找不到会员的登入账号");
            }
            mail.To.Add(new MailAddress(login_account.Email, login_account.CustomerCode));

            //邮件存盘
            if (email_send_service.StoreMailToHardDisk(mail) == false)
            {
                // The result mirrors StoreMailToHardDisk, so false means the mail could not be
                // stored, and true means it was handed over successfully.
                return false;
            }

            return true;
        }

        /// <summary>
        /// 获取客户出货时间信息
        /// </summary>
        public List<TransportBox> GetTransportBoxes(ErpEntities db, long customer_id, DateTime? date_from, DateTime? date_to, string language)
        {
            // An unknown customer id throws before the stored procedure runs, so an empty result
            // list always means a known customer with no matching boxes.
            if (db.Customers.FirstOrDefault(p => p.CustomerId == customer_id) == null)
            {
                throw new Exception("没有找到对应的客户信息，请检查数据");
            }

            if (date_to.HasValue)
            {
                // The end date is pushed one day later. An end value at midnight of day D becomes
                // midnight of D+1, so rows timed during day D itself can fall inside the range
                // sent to the procedure. A null end date is passed through unchanged.
                date_to = date_to.Value.AddDays(1);
            }

            // The variable min stays null, so rows with no ReceivedOn produce a TransportBox whose
            // ReceivedOn is null.
            DateTime? min = null;

            SqlParameter[] parms = new SqlParameter[] {
                       new SqlParameter ("@CustomerId",customer_id),
                       new SqlParameter("@DateFrom", date_from),
                       new SqlParameter("@DateTo",date_to)
           };

            // The boxes come from the GetTransportBoxFromCustomer stored procedure in the Freight
            // database, not from the ErpEntities context passed in. Changes pending in db are
            // therefore not seen here.
            var dt = DB.GetData(DB.DataBase.Freight, "[dbo].[GetTransportBoxFromCustomer]", parms);

            List<TransportBox> ret_transport_box_list = new List<TransportBox>();

            foreach (var item in dt.DefaultView)
            {
                // Only rows with more than one column are mapped, so a result set that returns a
                // single-column row adds nothing to the list.
                if (((DataRowView)item).Row.ItemArray.Count() > 1)
                {
                    TransportBox transport_box = new TransportBox
                    {
                        OrderNo = ((DataRowView)item)["OrderNo"].ToString(),
                        CustomerCode = ((DataRowView)item)["CustomerCode"].ToString(),
                        Serail = ((DataRowView)item)["BoxSerialNo"].ToString(),
                        ReceivedOn = String.IsNullOrEmpty(((DataRowView)item)["ReceivedOn"].ToString()) ? min : (DateTime)((DataRowView)item)["ReceivedOn"]
                    };
                    ret_transport_box_list.Add(transport_box);
                }
            }

            // Rows are kept in the order the procedure returns them, and no further filtering or
            // sorting happens here.
            return ret_transport_box_list;
        }

        /// <summary>
        /// 获取快递订单QC拆包检查轨迹
        /// </summary>
        public OperaterOrder GetExpressOrderCheckInEndTrace(ExpressOrder express_order)
        {
            if (express_order != null)
            {
                // Every trace builder checks SignInOn and also the time field it actually reads,
                // such as QCCheckInEndOn or CsIntervenedOn, before reading it with .Value.
                if (express_order.SignInOn.HasValue && express_order.QCCheckInEndOn.HasValue)
                {
                    // Operater shows the QC check-in name while the message carries
                    // QCCheckInEndById. The end trace therefore pairs the check-in user's name
                    // with the end user's id.
                    return new OperaterOrder
                    {
                        ProjectName = "QC拆包检查",
                        Operater = express_order.QCCheckInByName,
                        OperaterOn = express_order.QCCheckInEndOn.Value,
                        Message = string.Format("快递单号：{0},用户ID:{1}", express_order.ExpressNo, express_order.QCCheckInEndById)
                    };
                }
            }
            // Null means either no express order or a missing timestamp. Callers that build a
            // timeline from several trace methods must skip null entries.
            return null;
        }

        /// <summary>
        /// 获取快递订单进入详情入库轨迹
        /// </summary>
        public OperaterOrder GetExpressOrderCheckInStartTrace(ExpressOrder express_order)
        {
            if (express_order != null)
            {
                if (express_order.SignInOn.HasValue && express_order.QCCheckInStartOn.HasValue)
                {
                    // The start trace uses the same name field as the end trace but reads
                    // QCCheckInStartOn and QCCheckInById. For one order both entries show the same
                    // operator name.
                    return new OperaterOrder
                    {
                        ProjectName = "进入详情入库",
                        Operater = express_order.QCCheckInByName,
                        OperaterOn = express_order.QCCheckInStartOn.Value,
                        Message = string.Format("快递单号：{0},用户ID:{1}", express_order.ExpressNo, express_order.QCCheckInById)
                    };
                }
            }
            return null;
        }

        /// <summary>
        /// 获取快递订单签收详细信息
        /// </summary>
        public OperaterOrder GetExpressOrderSignInTrace(ExpressOrder express_order)
        {
            if (express_order != null)
            {
                // Only SignInOn is needed here, since the sign-in time is the value shown. Any
                // signed-in order yields this entry.
                if (express_order.SignInOn.HasValue)
                {
                    // string.Format prints a null Weight as an empty string, so an order signed in
                    // without a weight still produces a message, just with an empty weight slot.
                    return new OperaterOrder
                    {
                        ProjectName = "签收",
                        Operater = express_order.SignInByName,
                        OperaterOn = express_order.SignInOn.Value,
                        Message = string.Format("快递单号：{0} 重量：{1},签收包裹数：{2}", express_order.ExpressNo, express_order.Weight, express_order.SignInBoxCount)
                    };
                }
            }
            return null;

        }

        /// <summary>
        /// 获取采购CS介入完成轨迹
        /// </summary>
        public OperaterOrder GetPurchaseCsInterveneEndTrace(ExpressOrder express_order)
        {
            if (express_order != null)
            {
                if (express_order.SignInOn.HasValue && express_order.CsIntervenedEndOn.HasValue)
                {
                    // The message is a fixed text. string.Format with no arguments returns the
                    // format string as it is, so no order data appears in this entry.
                    return new OperaterOrder
                    {
                        ProjectName = "CS介入完成时间",
                        Operater = express_order.CsIntervenedByName,
                        OperaterOn = express_order.CsIntervenedEndOn.Value,
                        Message = string.Format("转正常")
                    };
                }
            }
            return null;
        }

        /// <summary>
        /// 获取采购CS介入开始轨迹
        /// </summary>
        public OperaterOrder GetPurchaseCsInterveneStartTrace(ExpressOrder express_order)
        {
            if (express_order != null)
            {
                if (express_order.SignInOn.HasValue && express_order.CsIntervenedOn.HasValue)
                {
                    // This start entry and the end entry above share CsIntervenedByName, so both
                    // show the same person. They differ only in the timestamp and the fixed
                    // message.
                    return new OperaterOrder
                    {
                        ProjectName = "CS介入开始时间",
                        Operater = express_order.CsIntervenedByName,
                        OperaterOn = express_order.CsIntervenedOn.Value,
                        Message = string.Format("采购CS介入")
                    };
                }
            }
            return null;

        }

        /// <summary>
        /// 检查快递单号并认领无主包裹
        /// </summary>
        public Package CheckExpressOrderByExpressNo(ErpEntities db, string express_no, int warehouse_id, string customer_code, string customer_name)
        {
            // The returned Package starts empty and is filled only when an ownerless order is
            // claimed. Callers can tell "nothing claimed" from a claim because ExpressOrderId is
            // then left at its default.
            var express_order_package = new Package();
            long comCustomerId = 1304665;
            // Transport packages whose CustomerId equals comCustomerId are left out of this
            // duplicate check, so a tracking number registered only under that id does not block
            // the claim.
            var transport_package = db.TransportPackages.FirstOrDefault(p => p.ExpressNo == express_no && p.DeletionStateCode == (byte)DeletionStateCode.NoDeleted && p.CustomerId != comCustomerId);

            if (transport_package != null)
            {
                throw new Exception(string.Format("转运包裹{0},已经在系统登记，请选择其他的快递单号", express_no));
            }
            
            // Only the first non-deleted express order with this tracking number is examined,
            // whatever its warehouse. The warehouse_id argument is not used in any lookup here.
            var express_order = db.ExpressOrders.FirstOrDefault(p => p.ExpressNo == express_no && p.DeletionStateCode == (byte)DeletionStateCode.NoDeleted);

            if (express_order != null)
            {
                // An order already marked Owner throws. The same happens for any order that has a
                // CustomerCode, whatever its status, so only a code-less order can reach the claim
                // branch.
                if (express_order.OwnerStatuId == (byte)WarehousePackageStatus.Owner)
                {
                    throw new Exception(string.Format("包裹{0}已在系统存在，请输入正确包裹号", express_no));
                }
                else
                {
                    if (!string.IsNullOrEmpty(express_order.CustomerCode))
                    {
                        throw new Exception(string.Format("包裹{0}已经有客户的货了", express_no));
                    }
                    else
                    {
                        // A code-less order whose status is neither Owner nor Ownerless is left
                        // untouched, and the empty Package is returned without an error.
                        if (express_order.OwnerStatuId == (byte)WarehousePackageStatus.Ownerless)
                        {
                            express_order_package.ExpressOrderId = express_order.ExpressOrderId;
                            express_order_package.UniqueId = express_order.UniqueId;
                            express_order_package.ExpressCompanyId = express_order.ExpressCompanyId;
                            express_order_package.ExpressNo = express_order.ExpressNo;
                            // The package's received time is the express order's sign-in time,
                            // which can be null.
                            express_order_package.ReceivedOn = express_order.SignInOn;

                            // The claim changes the tracked entity only. It turns it into an Owner
                            // order for the given customer with a ManualAdd source, and becomes
                            // permanent only when the caller saves the context.
                            express_order.OwnerStatuId = (byte)WarehousePackageStatus.Owner;
                            express_order.CustomerCode = customer_code;
                            express_order.CustomerName = customer_name;
                            express_order.PackageSourceId = (byte)PackageSources.ManualAdd;
                        }

                    }
                }
            }

            return express_order_package;
        }

        /// <summary>
        /// 获取无主包裹出库轨迹
        /// </summary>
        public OperaterOrder GetOwnerLessStockOutTrace(ExpressOrder express_order)
        {
            if (express_order != null)
            {
                // Both the sign-in and stock-out times are required. The message repeats the
                // stock-out time and operator name already held in OperaterOn and Operater.
                if (express_order.SignInOn.HasValue && express_order.StockOutOn.HasValue)
                {
                    return new OperaterOrder
                    {
                        ProjectName = "无主包裹出库",
                        Operater = express_order.StockOutByName,
                        OperaterOn = express_order.StockOutOn.Value,
                        Message = string.Format("仓库QC无主出库时间：{0}，仓库QC：{1}", express_order.StockOutOn.Value, express_order.StockOutByName)
                    };
                }
            }
            return null;
        }

        /// <summary>
        /// 检查快递订单是否已完成入库流程
        /// </summary>
        public StockInOrder CheckStockInOrderByExpressOrder(ErpEntities db, long express_order_id)
        {
            // Only a non-deleted stock-in order whose storage location has the Seal location type
            // counts. Include loads StorageLocation with it, and null is returned when no such
            // order exists.
            var stock_in_order = db.StockInOrders.Include("StorageLocation").FirstOrDefault(p => p.ExpressOrderId == express_order_id && p.DeletionStateCode == (byte)DeletionStateCode.NoDeleted && p.StorageLocation.LocationTypeId == (byte)StorageLocationType.Seal);

            return stock_in_order;

        }

        /// <summary>
        /// 无订单生单
        /// </summary>
        public StockInOrder CreateStockInOrderByNoExpressOrderItems(ErpEntities db, int warehouse_id, long? location_id, long express_order_id, string customer_code, string freight_type, string e3_sub_cata_code)
        {
            // location_id must carry a value, because .Value throws InvalidOperationException on
            // null before the entity is built. The order starts with zero total quantity and waits
            // for stock-out, so item quantities are expected to be added afterwards.
            var stock_in_order = new StockInOrder
            {
                StockInOrderId = RandomHelper.GetRandomNumber(),
                StockInSerialNo = DB.GetSequenceNo<string>("StockInOrders", "StockInSerialNo"),
                WarehouseId = warehouse_id,
                LocationId = location_id.Value,
                IsNormalOrder = true,
                IsNormalStockOut = true,
                TotalQuantity = 0,
                CustomerCode = customer_code,
                PrintStatusId = (byte)PrintStatus.NotPrinted,
                ExpressOrderId = express_order_id,
                StockOutStatuId = (byte)StockOutStatus.WaitingStockOut,
                CreatedOn = DateTime.UtcNow.AddHours(8),
                CreatedById = MellatecContext.Current.User.UserId,
                CreatedByName = MellatecContext.Current.User.NativeName,
                ModifiedOn = DateTime.UtcNow.AddHours(8),
                ModifiedById = MellatecContext.Current.User.UserId,
                ModifiedByName = MellatecContext.Current.User.NativeName,
                DeletionStateCode = (byte)DeletionStateCode.NoDeleted,
                UniqueId = Guid.NewGuid(),
                TransnationalFreightTypes = freight_type,
                E3CataCode = e3_sub_cata_code
            };

            // The order is only queued for insert, so it is not visible to queries against the
            // database until the caller saves.
            db.StockInOrders.AddObject(stock_in_order);

            return stock_in_order;
        }

        /// <summary>
        /// 创建无主包裹的出库单
        /// </summary>
        public bool CreateStockOutOrderByOwnlessPackage(ErpEntities db, Guid stock_in_unique_id, int target_warehouse_id, StockOutTypes stock_out_type)
        {
            // Stock-in orders are matched by UniqueId, not by StockInOrderId. A missing order or a
            // missing target warehouse throws before anything is added.
            var stock_in_order = db.StockInOrders.FirstOrDefault(p => p.UniqueId == stock_in_unique_id);

            if (stock_in_order == null)
            {
                throw new Exception("没有找到入库单的信息");
            }

            var warehouse = db.Warehouses.FirstOrDefault(p => p.WarehouseId == target_warehouse_id);

            if (warehouse == null)
            {
                throw new Exception("没有找到仓库信息");
            }

            // The stock-out order leaves from the stock-in order's warehouse. Its address, postal
            // code, receiver name, mobile, phone and district all come from the target warehouse,
            // so the shipment is addressed to that warehouse.
            var stock_out_order = new StockOutOrder
            {
                StockOutOrderId = RandomHelper.GetRandomNumber(),
                StockOutSerialNo = DB.GetSequenceNo<string>("StockOutOrders", "StockOutSerialNo", DB.DataBase.Erp),
                WarehouseId = stock_in_order.WarehouseId,
                InStockStatusId = (byte)InStockStatus.FinishedInStock,
                TargetWarehouseId = target_warehouse_id,
                DistrictId = warehouse.DistrictId,
                BoxUpStatuId = (byte)BoxUpStatus.WaitingBoxUp,
                PrintStatusId = (byte)PrintStatus.NotPrinted,
                StockOutModeId = (byte)StockOutMode.NormalStockOut,
                Address = warehouse.Address,
                Postalcode = warehouse.Postalcode,
                ReceiverName = warehouse.WareHouseName,
                Mobile = warehouse.Mobile,
                Phone = warehouse.Tel,
                StockOutTypeId = (byte)stock_out_type,
                CreatedOn = DateTime.UtcNow.AddHours(8),
                CreatedById = MellatecContext.Current.User.UserId,
                CreatedByName = MellatecContext.Current.User.NativeName,
                ModifiedOn = DateTime.UtcNow.AddHours(8),
                ModifiedById = MellatecContext.Current.User.UserId,
                ModifiedByName = MellatecContext.Current.User.NativeName,
                DeletionStateCode = (byte)DeletionStateCode.NoDeleted,
                UniqueId = Guid.NewGuid(),
                IsAssign = true
            };

            db.StockOutOrders.AddObject(stock_out_order);

            // The stock-in order is marked finished and linked to the new stock-out order in the
            // same unit of work as the insert. The save below therefore writes both changes
            // together.
            stock_in_order.StockOutStatuId = (byte)StockOutStatus.FinishedStockOut;
            stock_in_order.StockOutOrderId = stock_out_order.StockOutOrderId;
            stock_in_order.StockOutOn = DateTime.UtcNow.AddHours(8);
            stock_in_order.StockOutById = MellatecContext.Current.User.UserId;
            stock_in_order.StockOutByName = MellatecContext.Current.User.NativeName;

            // This method saves the whole context itself, so any other pending changes in db are
            // written too. It reports failure by exception rather than by returning false.
            if (db.SaveChanges() > 0)
            {
                return true;
            }

            throw new Exception("创建无主包裹出库失败");
        }

        /// <summary>
        /// 创建无主包裹出库
        /// </summary>
        public bool CreateStockOutOrderByOwnerless(ErpEntities db, List<Guid> stock_in_unique_ids, int warehouse_id, int target_warehouse_id, StockOutTypes stock_out_type)
        {
            // An empty id list throws, but a list that matches no eligible order returns false.
            // Callers must handle both outcomes.
            if (stock_in_unique_ids.Count() == 0)
            {
                throw new Exception("没有数据出库，请检查数据");
            }

            // Only orders still waiting for stock-out and not yet linked to a stock-out order are
            // picked, so ids already shipped are skipped without an error.
            var stock_in_order_list = db.StockInOrders.Where(a => stock_in_unique_ids.Contains(a.UniqueId) && a.StockOutStatuId == (byte)StockOutStatus.WaitingStockOut && !a.StockOutOrderId.HasValue).ToList();

            if (stock_in_order_list.Count() == 0)
            {
                return false;
            }

            if (!stock_in_order_list.All(p => p.StockOutStatuId == (byte)StockOutStatus.WaitingStockOut))
            {
                throw new Exception("传入的数据不全部都是等待出库");
            }

            // The stock-in orders are grouped by express order id. The loop below then walks each
            // express order's stock-in orders in turn.
            var express_order_list = stock_in_order_list.Select(p => p.ExpressOrderId).Distinct().ToList();

            if (express_order_list.Count() == 0)
            {
                throw new Exception("包裹信息有误，请联系管理员");
            }

            var warehouse = db.Warehouses.FirstOrDefault(p => p.WarehouseId == target_warehouse_id);


            // One stock-out order covers every selected stock-in order. It leaves from
            // warehouse_id and is addressed with the target warehouse's contact and address
            // fields.
            var stock_out_order = new StockOutOrder
            {
                StockOutOrderId = RandomHelper.GetRandomNumber(),
                StockOutSerialNo = DB.GetSequenceNo<string>("StockOutOrders", "StockOutSerialNo", DB.DataBase.Erp),
                WarehouseId = warehouse_id,
                InStockStatusId = (byte)InStockStatus.FinishedInStock,
                TargetWarehouseId = target_warehouse_id,
                DistrictId = warehouse.DistrictId,
                BoxUpStatuId = (byte)BoxUpStatus.WaitingBoxUp,
                PrintStatusId = (byte)PrintStatus.NotPrinted,
                StockOutModeId = (byte)StockOutMode.NormalStockOut,
                Address = warehouse.Address,
                Postalcode = warehouse.Postalcode,
                ReceiverName = warehouse.WareHouseName,
                Mobile = warehouse.Mobile,
                Phone = warehouse.Tel,
                StockOutTypeId = (byte)stock_out_type,
                CreatedOn = DateTime.UtcNow.AddHours(8),
                CreatedById = MellatecContext.Current.User.UserId,
                CreatedByName = MellatecContext.Current.User.NativeName,
                ModifiedOn = DateTime.UtcNow.AddHours(8),
                ModifiedById = MellatecContext.Current.User.UserId,
                ModifiedByName = MellatecContext.Current.User.NativeName,
                DeletionStateCode = (byte)DeletionStateCode.NoDeleted,
                UniqueId = Guid.NewGuid(),
                IsAssign = true
            };

            db.StockOutOrders.AddObject(stock_out_order);

            //快递订单要出库，相关的入库单也要出库
            string customer_code = "";
            // customer_code is overwritten for each express order, so the stock-out order keeps
            // the code of the first stock-in order in the last group. For example, groups A with
            // customer C1 and then B with C2 leave C2, following the order in which Distinct first
            // saw the ids.
            foreach (var id in express_order_list)
            {
                var stock_in_order_collection = stock_in_order_list.Where(p => p.ExpressOrderId == id);
                if (stock_in_order_collection.Count() != 0)
                {
                    customer_code = stock_in_order_collection.FirstOrDefault().CustomerCode;
                    foreach (var stock_in_order in stock_in_order_collection)
                    {
                        // Every matched stock-in order is marked finished and linked to the one
                        // new stock-out order. The same time is stamped on each, with the current
                        // user as operator.
                        stock_in_order.StockOutStatuId = (byte)StockOutStatus.FinishedStockOut;
                        stock_in_order.StockOutOrderId = stock_out_order.StockOutOrderId;
                        stock_in_order.StockOutOn = DateTime.UtcNow.AddHours(8);
                        stock_in_order.StockOutById = MellatecContext.Current.User.UserId;
                        stock_in_order.StockOutByName = MellatecContext.Current.User.NativeName;
                    }
                }
            }
            stock_out_order.CustomerCode = customer_code;
            
            // Nothing is saved here. The insert and the status changes stay pending until the
            // caller calls SaveChanges on db.
            return true;

        }

        /// <summary>
        /// 无主包裹认领
        /// </summary>
        public bool ClaimPurchaseItemByExpressOrder(ErpEntities db, long express_order_id, List<PurchaseOrderItem> purchase_item_list, string customer_code, string customer_name, string shop_name, string order_no, DateTime customer_order_create_on, string purchase_no, DateTime purchase_order_create_no, string purchase_cs_name, int flag)
        {
            // The customer order is looked up by order number before any update and can be null
            // when the number is unknown. It is used only by the stock-out update step.
            var customer_order = db.CustomerOrders.FirstOrDefault(p => p.OrderNo == order_no);

            //更新入库单
            var stock_in_order_list = UpdateStockInOrder(db, express_order_id, purchase_item_list, customer_code, customer_name, shop_name, order_no, customer_order_create_on, purchase_no, purchase_order_create_no, purchase_cs_name, flag);

            // flag is compared numerically with the byte value of PackageStockOuted, so any flag
            // at or above that value also updates stock-out orders and boxes. Lower flags update
            // stock-in orders only.
            if (flag >= (byte)UpdatePackageInfoFlag.PackageStockOuted)
            {
                //更新出库单和出库箱子的信息
                UpdateStockOutOrdersAndBoxesInfo(db, stock_in_order_list, customer_order);
            }

            // The method always returns true, so failures in the update calls surface only as
            // exceptions they throw.
            return true;
        }
    }
}
