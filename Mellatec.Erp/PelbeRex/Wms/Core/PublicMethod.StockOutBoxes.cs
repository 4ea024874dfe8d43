/*
 * Builds stock-out entities (boxes, collect boxes, check records and car fee rows) and attaches
 * them to the caller's ErpEntities context, so nothing reaches the database until the caller calls
 * SaveChanges. Boxes come in pairs that share a BoxSerialNo but have different UniqueIds, and the
 * lookups find a box's partner by that rule, either throwing or returning null when it is missing.
 * Other helpers format a goods title as HTML, check a return order's receiving fields and reject a
 * zero warehouse id. CalculateBoxFreight is the only method here that saves, after pricing a box,
 * charging the customer's balance and sending mail.
 */
using System;
using System.Linq;

using System.Text;
using Mellatec;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services;
using Mellatec.Server.Services.Contracts;
using Mellatec.Api.Enums;
using Mellatec.Wms.Contracts;
using NPOI.HSSF.UserModel;
using NPOI.XSSF.UserModel;
using System.Data.OleDb;
using System.Data;
using Mellatec.Web.UI.WebControls;
using Mellatec.Passport.Client;
using System.Data.Entity.SqlServer;
using System.Net;

namespace PelbeRex.Wms.Core
{
    /// <summary>
    /// 商家综合管理系统.WMS服务.公共方法.Core类库
    /// </summary>
    public partial class PublicMethod
    {
        /// <summary>
        /// 创建出库箱子
        /// </summary>
        /// <param name="db"></param>
        /// <param name="customer_code"></param>
        /// <param name="warehouse_Id"></param>
        /// <param name="user_id"></param>
        /// <param name="user_name"></param>
        /// <returns></returns>
        public static StockOutBox CreateStockOutBox(ErpEntities db, string box_serial_no, decimal? box_weight, decimal? box_volume, decimal? box_length, decimal? box_width, decimal? box_height, decimal? box_cost, string customer_code, int warehouse_Id, int? target_warehouse_id, byte in_stock_status_id, bool? is_brand, byte? box_type_id, byte? common_mode_id, string e3_sub_cata_code, string e3_sub_cata_name, bool is_normal_box, bool is_need_pay, string order_no, decimal? should_income_cn_2_th_freight, decimal? should_income_th_2_th_freight, string cabinet_no, Guid? cabinet_unique_id, DateTime? stock_out_on, long user_id, string user_name)
        {
            // BoxId is a random number from RandomHelper, separate from the Guid UniqueId set
            // below. The lookups in this file go by UniqueId and BoxSerialNo, while
            // CalculateBoxFreight joins stock-in orders by BoxId.
            StockOutBox stock_out_box = new StockOutBox();
            stock_out_box.BoxId = Mellatec.Utilities.Helpers.RandomHelper.GetRandomNumber();
            stock_out_box.BoxWeight = box_weight;
            stock_out_box.BoxVolume = box_volume;
            stock_out_box.BoxSerialNo = box_serial_no;
            stock_out_box.BoxLength = box_length;
            stock_out_box.BoxWidth = box_width;
            stock_out_box.BoxHeight = box_height;
            // The stock-out operator and time are filled only when stock_out_on is given. With
            // null they keep their defaults, so the box is created with no stock-out record.
            if (stock_out_on != null)
            {
                stock_out_box.StockOutById = user_id;
                stock_out_box.StockOutByName = user_name;
                stock_out_box.StockOutOn = stock_out_on;
            }
            stock_out_box.BoxCost = box_cost;
            stock_out_box.CustomerCode = customer_code;
            stock_out_box.TargetWarehouseId = target_warehouse_id;
            stock_out_box.WarehouseId = warehouse_Id;
            stock_out_box.InStockStatusId = in_stock_status_id;
            // Timestamps are UTC shifted forward by eight hours, as in every creator here.
            // CreatedOn and ModifiedOn come from two separate clock reads, so they can differ by a
            // few ticks.
            stock_out_box.CreatedOn = DateTime.UtcNow.AddHours(8.0);
            stock_out_box.CreatedById = user_id;
            stock_out_box.CreatedByName = user_name;
            stock_out_box.ModifiedOn = DateTime.UtcNow.AddHours(8.0);
            stock_out_box.ModifiedById = user_id;
            stock_out_box.ModifiedByName = user_name;
            stock_out_box.DeletionStateCode = 0;
            stock_out_box.UniqueId = Guid.NewGuid();
            stock_out_box.IsBrand = is_brand;
            stock_out_box.BoxTypeId = box_type_id;
            stock_out_box.CommonModeId = common_mode_id;
            stock_out_box.E3SubCataCode = e3_sub_cata_code;
            stock_out_box.E3SubCataName = e3_sub_cata_name;
            stock_out_box.IsNormalBox = is_normal_box;
            stock_out_box.IsNeedPayFreight = is_need_pay;
            stock_out_box.ShouldIncomeCN2THFreightAmount = should_income_cn_2_th_freight;
            stock_out_box.ShouldIncomeTH2THFreightAmount = should_income_th_2_th_freight;
            stock_out_box.OrderNo = order_no;
            stock_out_box.CabinetUniqueId = cabinet_unique_id;
            stock_out_box.CabinetNo = cabinet_no;
            // AddObject only registers the new box with the context, and it is inserted on the
            // caller's next SaveChanges. The same instance is returned so the caller can set more
            // fields before then.
            db.StockOutBoxes.AddObject(stock_out_box);
            return stock_out_box;
        }

        /// <summary>
        /// 创建出库合并箱子
        /// </summary>
        /// <param name="db"></param>
        /// <param name="serial_no"></param>
        /// <param name="warehouse_id"></param>
        /// <param name="in_stock_statu_id"></param>
        /// <param name="tranation_type_id"></param>
        /// <param name="length"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <param name="total_qty"></param>
        /// <param name="total_weight"></param>
        /// <param name="total_volume"></param>
        /// <param name="user_id"></param>
        /// <param name="user_name"></param>
        /// <returns></returns>
        public static StockOutCollectBox CreateStockOutCollectBox(ErpEntities db, string serial_no, int warehouse_id, byte in_stock_statu_id, byte? tranation_type_id, decimal? length, decimal? width, decimal? height, int total_qty, decimal total_weight, decimal total_volume, long user_id, string user_name)
        {
            StockOutCollectBox collety_box = new StockOutCollectBox();
            collety_box.UniqueId = Guid.NewGuid();
            collety_box.SerialNo = serial_no;
            collety_box.WarehouseId = warehouse_id;
            collety_box.InStockStatusId = in_stock_statu_id;
            // tranation_type_id is nullable in the signature, but .Value makes it required:
            // passing null throws InvalidOperationException before the entity is added.
            collety_box.TranationalFreightTypeId = tranation_type_id.Value;
            collety_box.BoxLength = length;
            collety_box.BoxWidth = width;
            collety_box.BoxHeight = height;
            collety_box.CreatedOn = DateTime.UtcNow.AddHours(8.0);
            collety_box.CreatedById = user_id;
            collety_box.CreatedByName = user_name;
            collety_box.ModifiedOn = DateTime.UtcNow.AddHours(8.0);
            collety_box.ModifiedById = user_id;
            collety_box.ModifiedByName = user_name;
            collety_box.DeletionStateCode = 0;
            collety_box.TotalQuantity = total_qty;
            // The totals are stored as given and are not computed here.
            collety_box.TotalWeight = total_weight;
            collety_box.TotalVolume = total_volume;
            db.StockOutCollectBoxes.AddObject(collety_box);
            return collety_box;
        }

        /// <summary>
        /// 创建出库3单核销信息
        /// </summary>
        /// <param name="db"></param>
        /// <param name="tranation_type_id"></param>
        /// <param name="warehouse_id"></param>
        /// <param name="order_no"></param>
        /// <param name="pcs"></param>
        /// <param name="qty"></param>
        /// <param name="weight"></param>
        /// <param name="volume"></param>
        /// <returns></returns>
        public static StockOutCheckInfo CreateStockOutCheckInfo(ErpEntities db, byte? tranation_type_id, int warehouse_id, int target_warehouse_id, string order_no, int? pcs, int? qty, decimal? weight, decimal? volume, string company_name, string express_no, decimal? fregith_amount, int user_id, string user_name)
        {

            var stock_out_info = new StockOutCheckInfo();
            stock_out_info.UniqueId = Guid.NewGuid();
            stock_out_info.FreightTypeId = tranation_type_id;
            // Location and customer code are always set to empty strings here, never to caller
            // values.
            stock_out_info.LocationPosition = string.Empty;
            stock_out_info.LocationBlock = string.Empty;
            stock_out_info.CustomerCode = string.Empty;
            stock_out_info.OrderNo = order_no;
            stock_out_info.TotalPcs = pcs;
            stock_out_info.TotalQuantity = qty;
            stock_out_info.TotalWeight = weight;
            stock_out_info.TotalVolume = volume;
            stock_out_info.CreatedById = user_id;
            stock_out_info.CreatedByName = user_name;
            stock_out_info.CreatedOn = DateTime.UtcNow.AddHours(8.0);
            stock_out_info.DeletionStateCode = 0;
            stock_out_info.ModifiedOn = DateTime.UtcNow.AddHours(8.0);
            stock_out_info.ModifiedById = user_id;
            stock_out_info.ModifiedByName = user_name;
            stock_out_info.ExpressCompany = company_name;
            stock_out_info.ExpressNo = express_no;
            stock_out_info.FreightAmount = fregith_amount;
            stock_out_info.WarehouseId = warehouse_id;
            stock_out_info.TargetWarehouseId = target_warehouse_id;           
            db.StockOutCheckInfoes.AddObject(stock_out_info);
            return stock_out_info;
        }

        /// <summary>
        /// 获取海外出库箱子对应得国内出库箱子
        /// </summary>
        /// <param name="db"></param>
        /// <param name="uniqueId"></param>
        public static StockOutBox FindChinaBoxFromAbroadBox(ErpEntities db, Guid uniqueId)
        {
            // The box is resolved by UniqueId first, so a missing box fails with its id in the
            // message; the entity overload then finds the partner.
            StockOutBox abroadBox = db.StockOutBoxes.FirstOrDefault(c => c.UniqueId == uniqueId);
            if (abroadBox == null)
            {
                throw new Exception("传入的海外的箱子不存在。uniqueId:" + uniqueId.ToString());
            }

            return FindChinaBoxFromAbroadBox(db, abroadBox);            
        }

        /// <summary>
        /// 获取海外出库箱子对应得国内出库箱子
        /// </summary>
        /// <param name="db"></param>
        /// <param name="abroadBox"></param>
        public static StockOutBox FindChinaBoxFromAbroadBox(ErpEntities db, StockOutBox abroadBox)
        {
            // The partner is any other box with the same BoxSerialNo, and excluding the box's own
            // UniqueId keeps it from matching itself. For a box with serial B1 and UniqueId X,
            // this returns a row with serial B1 and a UniqueId other than X. No order is applied
            // when more than one row qualifies.
            StockOutBox model = db.StockOutBoxes.FirstOrDefault(c => c.BoxSerialNo == abroadBox.BoxSerialNo && c.UniqueId != abroadBox.UniqueId);

            if (model == null)
            {
                // Unlike GetTransportBoxByUniqueId, a missing partner is an exception here, and
                // the message carries the serial number.
                throw new Exception("找不到原来的箱子。BoxSerialNo:" + abroadBox.BoxSerialNo);
            }

            return model;       
        }

        /// <summary>
        /// 获取商品标题：海外中文标题+备注
        /// </summary>
        /// <param name="purchaseItem"></param>
        /// <returns></returns>
        public static string GetGoodSkuTitle(PurchaseItem purchaseItem)
        {
            // The result is an HTML fragment for display (styled span, image tag), not plain text.
            StringBuilder builder = new StringBuilder();
            // A null item throws at once. The branches below choose by the source the item is
            // linked to, checking OrderGoodId before StockOrderItemID, so an item with both uses
            // the customer-order text.
            if (purchaseItem == null)
            {
                throw new Exception("");
            }
            else if (purchaseItem.OrderGoodId != null)
            {
                // The customer title, translation, remark and image path are HTML-encoded before
                // being placed in the fragment. The remark and the image each start on a new line.
                builder.Append(WebUtility.HtmlEncode(purchaseItem.CustomerOrderItem.OutSkuTitle));
                if (!string.IsNullOrEmpty(purchaseItem.CustomerOrderItem.SkuCnTitle))
                {
                    builder.Append("人工翻译：" + WebUtility.HtmlEncode(purchaseItem.CustomerOrderItem.SkuCnTitle));
                }
                if (!string.IsNullOrEmpty(purchaseItem.CustomerOrderItem.Remark))
                {
                    builder.Append("<br>备注：<span style=\"font:900;color:red;font-weight:900;\">" + WebUtility.HtmlEncode(purchaseItem.CustomerOrderItem.Remark) + "</span>");
                }
                if (!string.IsNullOrEmpty(purchaseItem.CustomerOrderItem.RemarkImg))
                {
                    builder.Append("<br>图片备注：<img style='width:50px;height:50px;' src='" + WebUtility.HtmlEncode(purchaseItem.CustomerOrderItem.RemarkImg) + "' />");
                }
            }
            else if (purchaseItem.StockOrderItemID != null)
            {
                // Stock-order items show the purchase title and the stocking item's remark joined
                // by "->", and this path reads ApplyForStockingOrderItem.
                builder.Append("人工翻译：" + purchaseItem.PurchaseSkuTitle + "->" + purchaseItem.ApplyForStockingOrderItem.Remark);
            }
            else
            {
                // Items tied to neither source show only the purchase title after the translation
                // label.
                builder.Append("人工翻译：" + purchaseItem.PurchaseSkuTitle);
            }

            return builder.ToString();
        }

        /// <summary>
        /// 检查退货单退货收货地址信息
        /// </summary>
        /// <param name="return_order"></param>
        /// <returns></returns>
        public static bool CheckReturnOrderInfo(ReturnOrder return_order)
        {
            // Every receiving field must be present. A null express company or district, or a null
            // or empty name, mobile or address, gives false; whitespace-only strings still pass.
            if (return_order.ReturnExpressCompanyId == null || string.IsNullOrEmpty(return_order.ReceiverName) || string.IsNullOrEmpty(return_order.ReceiverMobile) ||
                string.IsNullOrEmpty(return_order.ReceiverAddress) || return_order.ReceiverDistrict == null)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 获取箱子（转运）
        /// </summary>
        /// <param name="db"></param>
        /// <param name="uniqueId"></param>
        /// <returns></returns>
        public static StockOutBox GetTransportBoxByUniqueId(ErpEntities db, Guid uniqueId)
        {
            // Uses the same pairing rule as FindChinaBoxFromAbroadBox. A missing box or a missing
            // partner gives null instead of an exception, so callers must check the result.
            StockOutBox box = db.StockOutBoxes.FirstOrDefault(p => p.UniqueId == uniqueId);
            if (box != null)
            {
                return db.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == box.BoxSerialNo && p.UniqueId != uniqueId);
            }
            return null;
        }

        /// <summary>
        /// 验证操作员仓库
        /// </summary>
        /// <param name="wareId"></param>
        public static void CheckWarehouse(int wareId)
        {
            // A zero warehouse id is rejected. The exception is built from PassportContext's
            // current user, so a signed-in user is needed and supplies the message's language and
            // name.
            if (wareId == 0)
            {
                throw new MellatecException(300, 86, 1, Mellatec.Passport.Client.PassportContext.Current.User.Language, new object[]
                {
                    Mellatec.Passport.Client.PassportContext.Current.User.NativeName
                });
            }
        }

        /// <summary>
        /// 创建费用结算（废除）
        /// </summary>
        /// <param name="record_id"></param>
        /// <param name="feeItem"></param>
        /// <param name="amount"></param>
        /// <param name="currency_code"></param>
        /// <param name="db"></param>
        /// <returns></returns>
        public static void CreateCarFinanceDetails(Guid record_id, byte feeItem, decimal amount, string currency_code, ErpEntities db)
        {
            // Upserts by record, fee item and currency among rows that have a credit. If such a
            // row exists and a FinanceAmountDetails entry already points at it through FeeId, the
            // fee counts as settled and the change is refused; otherwise its Credit is
            // overwritten. With no matching row, a new credit row is added with Debit null.
            var record = db.CarRecord2FinanceDetails.FirstOrDefault(p => p.RecordId == record_id && p.FeeItem == feeItem && p.Credit != null && p.CurrencyCode == currency_code);
            if (record != null)
            {
                var amount_detail = db.FinanceAmountDetails.FirstOrDefault(p => p.FeeId == record.ID);
                if (amount_detail != null)
                {
                    throw new Exception("该费用已经结算，请勿更改");
                }
                record.Credit = amount;
            }
            else
            {
                CarRecord2FinanceDetails model = new CarRecord2FinanceDetails()
                {
                    ID = Guid.NewGuid(),
                    RecordId = record_id,
                    Credit = amount,
                    CurrencyCode = currency_code,
                    FeeItem = feeItem,
                    OperationTime = DateTime.UtcNow.AddHours(8.0),
                    Debit = null
                };
                db.CarRecord2FinanceDetails.AddObject(model);
            }
        }

        /// <summary>
        /// 创建费用明细
        /// </summary>
        /// <param name="record_id"></param>
        /// <param name="feeItem"></param>
        /// <param name="amount"></param>
        /// <param name="currency_code"></param>
        /// <param name="db"></param>
        /// <param name="transportCompanyId"></param>
        /// <param name="transportCompanyServiceStage"></param>
        public static void CreateCarFinanceDetails(Guid record_id, byte feeItem, decimal amount, string currency_code, ErpEntities db, int transportCompanyId = 0, short transportCompanyServiceStage = 0)
        {
            // Runs the same settled check but then always adds a new row, even when an unsettled
            // matching row exists, so repeated calls leave several rows. A call with only the five
            // common arguments binds to the overload above, since C# prefers the candidate that
            // needs no default values. This one is reached only when a transport company or stage
            // is passed.
            var record = db.CarRecord2FinanceDetails.FirstOrDefault(p => p.RecordId == record_id && p.FeeItem == feeItem && p.Credit != null && p.CurrencyCode == currency_code);
            if (record != null)
            {
                var amount_detail = db.FinanceAmountDetails.FirstOrDefault(p => p.FeeId == record.ID);
                if (amount_detail != null)
                {
                    throw new Exception("该费用已经结算，请勿更改");
                }
            }
            CarRecord2FinanceDetails model = new CarRecord2FinanceDetails()
            {
                ID = Guid.NewGuid(),
                RecordId = record_id,
                Credit = amount,
                CurrencyCode = currency_code,
                FeeItem = feeItem,
                OperationTime = DateTime.UtcNow.AddHours(8.0),
                Debit = null,
                TransportCompanyId = transportCompanyId,
                TransportCompanyServiceStage = transportCompanyServiceStage
            };
            db.CarRecord2FinanceDetails.AddObject(model);
        }

        #region 计算运费
        /// <summary>
        /// 这是废除的运费计算方法（废除）
        /// </summary>
        /// <param name="db"></param>
        /// <param name="transport_out_box"></param>
        /// <returns></returns>
        public static void CalculateBoxFreight(ErpEntities db, StockOutBox transport_out_box)
        {
            // Holds the rate per unit of box weight, chosen below from the customer order's
            // freight type.
            decimal CN2THFreightAmount = 0m;
            bool isPay = false;
            // transport_out_box is the abroad box. Its partner with the same serial number carries
            // the BoxId that links to the stock-in order details.
            StockOutBox box = db.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == transport_out_box.BoxSerialNo && p.UniqueId != transport_out_box.UniqueId);
            if (box == null)
            {
                throw new Exception("箱子不存在，请重新检索");
            }
            // Loads all details of stock-in orders on the partner box. The first detail supplies
            // the stock-in order, whose CustomerOrderNo finds the customer order. An empty list or
            // a missing customer order throws before anything is changed.
            var d = db.StockInOrderDetails.Where(p => p.StockInOrder.BoxId == box.BoxId).ToList();
            if (d.Count() == 0)
            {
                throw new Exception("箱子详情不存在，请重新检索数据");
            }
            var StockInOrder = d.FirstOrDefault().StockInOrder;
            var e = StockInOrder.CustomerOrderNo;
            var customerOrder = db.CustomerOrders.FirstOrDefault(p => p.OrderNo == e);
            if (customerOrder == null)
            {
                throw new Exception("会员订单不存在，请重新检索");
            }
            // Freight type 1 takes TransportParameters as the rate, and any other value takes
            // OceanParameters.
            if (customerOrder.TransnationalFreightTypeId == 1)
            {
                CN2THFreightAmount = TransportParameters;
            }
            else
            {
                CN2THFreightAmount = OceanParameters;
            }
            decimal I = 0;
            decimal J = 0;
            decimal balance = 0;
            if (customerOrder.IsFreightDelayCharge != null && customerOrder.IsFreightDelayCharge == true)//延期运费，客户余额变更
            {
                // BoxWeight.Value throws when the box has no weight. Example: a rate of 20 and a
                // weight of 3.5 give I = 70, stored as the box's CN2TH amount in the customer's
                // currency.
                I = CN2THFreightAmount * transport_out_box.BoxWeight.Value;
                transport_out_box.CN2THFreightAmount = I;
                transport_out_box.FreightCurrencyCode = customerOrder.CustomerCurrencyCode;
                if (customerOrder.NativeLogisticsCompanyId == 10)
                {
                    transport_out_box.TH2THFreightAmount = J;
                }
                else
                {
                    var warehouse = db.Warehouses.First(p => p.WarehouseId == customerOrder.WarehouseId);
                    var company = db.Companies.First(p => p.CompanyId == customerOrder.NativeLogisticsCompanyId);
                    transport_out_box.TH2THFreightAmount = J;
                }
                // The customer's newest BalanceDetails row by CreatedOn gives the balance to check
                // against.
                var model = db.BalanceDetails.Where(o => o.CustomerId == customerOrder.CustomerId).OrderByDescending(p => p.CreatedOn).FirstOrDefault();
                if (model == null)
                {
                    throw new Exception("客户没有收支记录，请检索数据正确性");
                }
                decimal sum = I + J;
                balance = model.Balance;
                var autopay = Kernel.GetService<ICustomerBalanceService>();
                // Because && short-circuits, Consume is attempted only when the balance covers I +
                // J. Example: with balance 100 and sum 70 the charge is tried; with balance 50 it
                // is skipped and isPay stays false. The payer fields are stamped only when Consume
                // also returns true.
                if (model.Balance >= sum && autopay.Consume(db, customerOrder.WebsiteId, customerOrder.CustomerId, customerOrder.CustomerName, PaymentModes.Abroad2Domestic, sum, 0, customerOrder.CustomerCurrencyCode, orderNo: e))
                {
                    isPay = true;
                    transport_out_box.PayFreightById = PassportContext.Current.User.UserId;
                    transport_out_box.PayFreightByName = PassportContext.Current.User.NativeName;
                    transport_out_box.PayFreightOn = DateTime.Now;
                }
            }
            else
            {
                // Orders without delayed charging record zero freight and copy the payer from the
                // order's payment audit. PayAuditOn.Value throws if the order has no audit time.
                transport_out_box.CN2THFreightAmount = 0;
                transport_out_box.TH2THFreightAmount = 0;
                transport_out_box.FreightCurrencyCode = customerOrder.CustomerCurrencyCode;
                transport_out_box.PayFreightOn = customerOrder.PayAuditOn.Value;
                transport_out_box.PayFreightById = customerOrder.PayAuditById;
                transport_out_box.PayFreightByName = customerOrder.PayAuditByName;
            }
            // Mail goes out in both branches with the amounts and whether payment succeeded. The
            // sender fields are set only when sendMaill returns true.
            if (Kernel.GetService<IStorageService>().sendMaill(MailClass.发送转运费用, customerOrder.Country, customerOrder, d, transport_out_box, isPay, I, J, balance))
            {
                transport_out_box.SendEmailById = PassportContext.Current.User.UserId;
                transport_out_box.SendEmailByName = PassportContext.Current.User.NativeName;
                transport_out_box.SendEmailOn = DateTime.Now;
            }
            // Writes everything pending on db, including the box fields set above and any changes
            // Consume made through the db it was given.
            db.SaveChanges();
        }
        #endregion
    }
}
