/*
 * Static helpers for cross-border transport: they quote flash-delivery freight through stored
 * procedures in the logistics database, copy boxes and stock-out orders into a destination
 * warehouse when a collected box ships, and read back a package's shipping stage. The entity
 * helpers take an ErpEntities context and add new rows with AddObject. None of them calls
 * SaveChanges, so the caller decides when the changes are committed. A box sent abroad is
 * duplicated. The source row keeps its TargetWarehouseId and is marked TransportDeliveryOut, while
 * the copy gets the target as its warehouse and no TargetWarehouseId. GetExpressOrderStatuById and
 * CheckPackageSendForegin find that copy by serial number and a null target.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Mellatec.Api.Enums;
using BoxInstockStatus = Mellatec.Api.Enums.InStockStatus;
using StockOutInStockStatus = Mellatec.Api.Enums.InStockStatus;
using Mellatec.Data.SqlClient;
using Mellatec.Messages;
using Mellatec.Passport.Client;
using Mellatec.Utilities.Helpers;
using AuditStatuEnum = Mellatec.Api.Enums.ApplyOrderStatus;

namespace PelbeRex.Wms.Core
{
    public partial class PublicMethod
    {
        /// <summary>
        /// Quotes a flash-delivery freight for one parcel, then sets it to zero for customers
        /// flagged for reduction. The estimate uses the site, transport tool, weight and both
        /// coordinate pairs; customerId is used only by the second, reduction query. Example: Code
        /// "100" with Freight "12.50" returns 12.50, or 0 if the customer is flagged for reduction.
        /// </summary>
        public static decimal GetCustomerExpectFlashDeliveryFreightAmount(int websiteId, long customerId, string tran_tool_id, decimal weight, string send_lat_size, string send_lng_size, string receive_lat_size, string receive_lng_size, string language)
        {
            decimal freightAmount = 0M;
            try
            {
                SqlParameter[] parameters = new SqlParameter[] {
                        new SqlParameter("@WebsiteId",websiteId),
                        new SqlParameter("@TranToolId",tran_tool_id),
                        new SqlParameter("@Weight",weight),
                        new SqlParameter("@SendLatSize",send_lat_size),
                        new SqlParameter("@SendLngSize",send_lng_size),
                        new SqlParameter("@ReceiveLatSize",receive_lat_size),
                        new SqlParameter("@ReceiveLngSize",receive_lng_size),
                        new SqlParameter("@Language",language),
                    };




                // Only the first row is read, so the procedure must return at least one row with a
                // Code column.
                DataTable res =  Mellatec.Data.SqlClient.DB.GetData(Mellatec.Data.SqlClient.DB.DataBase.Logistics, "dbo.GetExpressFlashPackageEstimateFreight", parameters);

                // Codes 1, 5 and 6 all raise the same freight-calculation error, and 100 is the
                // only success code. Any other code falls through with the amount still 0, which
                // the check below turns into the same error unless the customer has a reduction.
                switch (res.Rows[0]["Code"].ToString())
                {
                    case "1":
                        throw new Mellatec.MellatecException(CommonMessage.ErrorMsg.ORDER_FAILED_CODE_300, CommonMessage.ErrorMsg.ORDER_FAILED_CODE_255, CommonMessage.ErrorMsg.CalculateFreightExceptionCode_78, language);

                    case "5":
                        throw new Mellatec.MellatecException(CommonMessage.ErrorMsg.ORDER_FAILED_CODE_300, CommonMessage.ErrorMsg.ORDER_FAILED_CODE_255, CommonMessage.ErrorMsg.CalculateFreightExceptionCode_78, language);

                    case "6":
                        throw new Mellatec.MellatecException(CommonMessage.ErrorMsg.ORDER_FAILED_CODE_300, CommonMessage.ErrorMsg.ORDER_FAILED_CODE_255, CommonMessage.ErrorMsg.CalculateFreightExceptionCode_78, language);

                    case "100":
                        // decimal.Parse uses the current culture, so the Freight text must match
                        // its number format.
                        freightAmount = decimal.Parse(res.Rows[0]["Freight"].ToString());
                        break;
                }

                bool isReduction = false;

                SqlParameter[] rdparameters = new SqlParameter[] {
                        new SqlParameter("@CustomerId",customerId),
                        new SqlParameter("@SourceId",(Byte)4),
                    };


                // This query runs only after a usable quote, because the failure codes above throw
                // first.
                DataTable rdres = Mellatec.Data.SqlClient.DB.GetData(Mellatec.Data.SqlClient.DB.DataBase.Logistics, "dbo.CheckCustomerIsReduction", rdparameters);
                // The first column must be 100 and IsReduction must be 1. The reduction then
                // replaces any quoted freight with 0.
                if ((rdres.Rows[0][0].ToString() == "100") && (rdres.Rows[0]["IsReduction"].ToString() == "1"))
                {
                    isReduction = true;
                    freightAmount = 0;
                }

                // A zero amount is accepted only with a reduction; otherwise a zero quote is
                // treated as a failed calculation.
                if ((!isReduction) && (freightAmount == 0))
                {
                    throw new Mellatec.MellatecException(CommonMessage.ErrorMsg.ORDER_FAILED_CODE_300, CommonMessage.ErrorMsg.ORDER_FAILED_CODE_255, CommonMessage.ErrorMsg.CalculateFreightExceptionCode_78, language);
                }


            }
            catch (Mellatec.MellatecException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return freightAmount;
        }

        #region 计抛相关方法
        public static decimal CalculateBoxWeightParameter
        {
            get
            {
                return 100M;
            }
        }

        public static decimal OceanParameters //每立方米兑换的运费 海运
        {
            get
            {
                return 500m;
            }
        }

        public static decimal TransportParameters //每立方米兑换的运费 陆运
        {
            get
            {
                return 800m;
            }
        }
        #endregion


        #region 海外接单、联运单  相关方法

        /// <summary>
        /// Ships every in-stock box gathered under a secondary collect box toward its target
        /// warehouse. The collect box and each child are marked TransportDeliveryOut and tagged
        /// with ctwOrderNo. Each child gets a new box row in its target warehouse and, where one is
        /// missing, a stock-out order there. Returns only the new target-warehouse boxes. Nothing
        /// is saved here, so an exception part-way leaves the earlier edits pending in the caller's
        /// context.
        /// </summary>
        public static List<StockOutBox> SendCollectBoxForeign(ErpEntities db, StockOutCollectBox collectBox, string ctwOrderNo)
        {
            if (collectBox == null)
            {
                throw new Exception("二次集包箱子不存在");
            }
            collectBox.ModifiedById = PassportContext.Current.User.UserId;
            collectBox.ModifiedByName = PassportContext.Current.User.NativeName;
            // Timestamps in these helpers are UTC shifted by eight hours, except where
            // DateTime.Now is used.
            collectBox.ModifiedOn = DateTime.UtcNow.AddHours(8);
            collectBox.InStockStatusId = (byte)BoxInstockStatus.TransportDeliveryOut;

            // Children must carry the collect box's UniqueId, be On and sit in the same warehouse
            // as the collect box; boxes in any other state are left untouched.
            List<StockOutBox> collectBoxList = db.StockOutBoxes.Where(a => a.CollectUniqueId == collectBox.UniqueId && a.InStockStatusId == (byte)BoxInstockStatus.On && a.WarehouseId == collectBox.WarehouseId).ToList();
            if (collectBoxList.Count == 0)
            {
                throw new Exception("没有在库的箱子发往海外");
            }


            List<StockOutBox> notExistCTWStockOutBoxList = new List<StockOutBox>();
            List<Mellatec.Api.Domain.StockOutOrder> stockOutOrderList = new List<Mellatec.Api.Domain.StockOutOrder>();
            foreach (var item in collectBoxList)
            {
                item.InStockStatusId = (byte)BoxInstockStatus.TransportDeliveryOut;
                item.CTWOrderNo = ctwOrderNo;
                item.CollectUniqueId = collectBox.UniqueId;
                item.ModifiedOn = DateTime.UtcNow.AddHours(8);
                item.ModifiedById = PassportContext.Current.User.UserId;
                item.ModifiedByName = PassportContext.Current.User.NativeName;

                item.StockOutOn = DateTime.UtcNow.AddHours(8);
                item.StockOutById = PassportContext.Current.User.UserId;
                item.StockOutByName = PassportContext.Current.User.NativeName;

                // A box with the same serial already in the target warehouse stops the whole call,
                // so a box is not copied to its destination twice. TargetWarehouseId must be set,
                // because .Value throws when it is null.
                var s = db.StockOutBoxes.FirstOrDefault(p => p.WarehouseId == item.TargetWarehouseId.Value && p.BoxSerialNo == item.BoxSerialNo);
                if (s != null)
                {

                    throw new Exception(string.Format("箱子 {0} 已经由 {1} 在 {2} 发往 {3}。", item.BoxSerialNo, s.CreatedByName, s.CreatedOn, s.Warehouse.WareHouseName));
                }
                else
                {
                    // The copy starts Off in the target warehouse with a new random BoxId and
                    // UniqueId. Cost, weight, volume and the codes carry over, but the freight and
                    // payment fields that CreateTransportBox copies are not copied here.
                    StockOutBox newStockOutBox = new StockOutBox()
                    {
                        BoxId = Mellatec.Utilities.Helpers.RandomHelper.GetRandomNumber(),
                        BoxCost = item.BoxCost,
                        BoxCostCurrencyCode = item.BoxCostCurrencyCode,
                        BoxSerialNo = item.BoxSerialNo,
                        BoxWeight = item.BoxWeight,
                        BoxVolume = item.BoxVolume,
                        CTWOrderNo = item.CTWOrderNo,
                        WarehouseId = int.Parse(item.TargetWarehouseId.Value.ToString()),
                        CustomerCode = item.CustomerCode,
                        InStockStatusId = (byte)BoxInstockStatus.Off,
                        CreatedOn = DateTime.UtcNow.AddHours(8),
                        CreatedById = PassportContext.Current.User.UserId,
                        CreatedByName = PassportContext.Current.User.NativeName,
                        ModifiedOn = DateTime.UtcNow.AddHours(8),
                        ModifiedById = PassportContext.Current.User.UserId,
                        ModifiedByName = PassportContext.Current.User.NativeName,
                        CollectUniqueId = item.CollectUniqueId,
                        DeletionStateCode = (byte)DeleteStatus.default_,
                        UniqueId = Guid.NewGuid(),
                        VipCode = item.VipCode,
                    };
                    db.StockOutBoxes.AddObject(newStockOutBox);
                    if (!notExistCTWStockOutBoxList.Contains(newStockOutBox))
                    {
                        notExistCTWStockOutBoxList.Add(newStockOutBox);
                    }
                    // Each distinct stock-out order that fed this box through its stock-in rows is
                    // handled once per box. The same order can come up again from another box, and
                    // the checks below cover that case.
                    foreach (var OutorderId in db.StockInOrders.Where(e => e.BoxId == item.BoxId).Select(e => e.StockOutOrderId).Distinct().ToList())
                    {
                        var re = db.StockOutOrders.FirstOrDefault(p => p.StockOutOrderId == OutorderId);
                        // Skips orders that already exist in the target warehouse under the same
                        // serial number. This query reads the database, so it does not see orders
                        // added earlier in this call and not yet saved.
                        if (db.StockOutOrders.FirstOrDefault(p => p.StockOutSerialNo == re.StockOutSerialNo && p.WarehouseId == re.TargetWarehouseId) == null)
                        {
                            // The local list catches those unsaved orders, keyed by serial number
                            // and target warehouse, so each order is copied at most once per call.
                            if (stockOutOrderList.ToList().Where(a => a.OrderNo == re.StockOutSerialNo && a.CurrentWarehouseId == re.TargetWarehouseId).Count() <= 0)
                            {
                                Mellatec.Api.Domain.StockOutOrder st = new Mellatec.Api.Domain.StockOutOrder() { OrderNo = re.StockOutSerialNo, CurrentWarehouseId = (int)re.TargetWarehouseId };
                                stockOutOrderList.Add(st);

                                // The source order is marked shipped and a copy is made in the
                                // target warehouse as OnTheWay. This matches CreateStockOutOrder,
                                // except that the timestamps here use DateTime.Now.
                                re.InStockStatusId = (byte)BoxInstockStatus.TransportDeliveryOut;
                                var stockOutOrder = new StockOutOrder()
                                {
                                    StockOutOrderId = RandomHelper.GetRandomNumber(),
                                    StockOutSerialNo = re.StockOutSerialNo,
                                    CustomerCode = re.CustomerCode,
                                    WarehouseId = int.Parse(re.TargetWarehouseId.ToString()),
                                    InStockStatusId = (byte)StockOutInStockStatus.OnTheWay,
                                    DistrictId = re.DistrictId,
                                    BoxUpStatuId = re.BoxUpStatuId,
                                    PrintStatusId = re.PrintStatusId,
                                    StockOutModeId = re.StockOutModeId,
                                    Address = re.Address,
                                    Postalcode = re.Postalcode,
                                    ReceiverName = re.ReceiverName,
                                    Mobile = re.Mobile,
                                    Phone = re.Phone,
                                    CreatedOn = DateTime.Now,
                                    CreatedById = PassportContext.Current.User.UserId,
                                    CreatedByName = PassportContext.Current.User.NativeName,
                                    ModifiedOn = DateTime.Now,
                                    ModifiedById = PassportContext.Current.User.UserId,
                                    ModifiedByName = PassportContext.Current.User.NativeName,
                                    DeletionStateCode = (byte)DeleteStatus.default_,
                                    UniqueId = Guid.NewGuid(),
                                    IsAssign = true,
                                };

                                db.StockOutOrders.AddObject(stockOutOrder);
                            }
                        }
                    }
                }
            }
            return notExistCTWStockOutBoxList;//新增箱子
        }

        /// <summary>
        /// Copies a box into its target warehouse as a new Off row and adds it to the context
        /// without saving. It carries over cost, freight, goods payment, forklift fee, order number
        /// and the pay-freight flag. stockOutBox.TargetWarehouseId must be set, because .Value
        /// throws when it is null.
        /// </summary>
        public static StockOutBox CreateTransportBox(ErpEntities db, StockOutBox stockOutBox)
        {
            var newStockOutBox = new StockOutBox()
            {
                BoxId = RandomHelper.GetRandomNumber(),
                BoxCost = stockOutBox.BoxCost,
                BoxFreight = stockOutBox.BoxFreight,
                BoxGoodPayment = stockOutBox.BoxGoodPayment,
                CNForkliftFee = stockOutBox.CNForkliftFee,
                BoxCostCurrencyCode = stockOutBox.BoxCostCurrencyCode,
                BoxSerialNo = stockOutBox.BoxSerialNo,
                IsNormalBox = stockOutBox.IsNormalBox,
                BoxWeight = stockOutBox.BoxWeight,
                BoxVolume = stockOutBox.BoxVolume,
                CTWOrderNo = stockOutBox.CTWOrderNo,
                WarehouseId = int.Parse(stockOutBox.TargetWarehouseId.Value.ToString()),
                CustomerCode = stockOutBox.CustomerCode,
                InStockStatusId = (byte)BoxInstockStatus.Off,
                CreatedOn = DateTime.UtcNow.AddHours(8),
                CreatedById = PassportContext.Current.User.UserId,
                CreatedByName = PassportContext.Current.User.NativeName,
                ModifiedOn = DateTime.UtcNow.AddHours(8),
                ModifiedById = PassportContext.Current.User.UserId,
                ModifiedByName = PassportContext.Current.User.NativeName,
                CollectUniqueId = stockOutBox.CollectUniqueId,
                DeletionStateCode = (byte)DeleteStatus.default_,
                UniqueId = Guid.NewGuid(),
                IsNeedPayFreight = stockOutBox.IsNeedPayFreight,
                OrderNo = stockOutBox.OrderNo,
                VipCode = stockOutBox.VipCode
            };
            db.StockOutBoxes.AddObject(newStockOutBox);

            return newStockOutBox;
        }
        /// <summary>
        /// Copies a stock-out order into re.TargetWarehouseId as an OnTheWay, assigned order with a
        /// new random id, and adds it without saving. A null TargetWarehouseId becomes an empty
        /// string that int.Parse rejects, so the source order must have a target warehouse.
        /// </summary>
        public static StockOutOrder CreateStockOutOrder(ErpEntities db, StockOutOrder re)
        {
            var stockOutOrder = new StockOutOrder()
            {
                StockOutOrderId = RandomHelper.GetRandomNumber(),
                StockOutSerialNo = re.StockOutSerialNo,
                CustomerCode = re.CustomerCode,
                WarehouseId = int.Parse(re.TargetWarehouseId.ToString()),
                InStockStatusId = (byte)StockOutInStockStatus.OnTheWay,
                DistrictId = re.DistrictId,
                BoxUpStatuId = re.BoxUpStatuId,
                PrintStatusId = re.PrintStatusId,
                StockOutModeId = re.StockOutModeId,
                Address = re.Address,
                Postalcode = re.Postalcode,
                ReceiverName = re.ReceiverName,
                Mobile = re.Mobile,
                Phone = re.Phone,
                CreatedOn = DateTime.UtcNow.AddHours(8),
                CreatedById = PassportContext.Current.User.UserId,
                CreatedByName = PassportContext.Current.User.NativeName,
                ModifiedOn = DateTime.UtcNow.AddHours(8),
                ModifiedById = PassportContext.Current.User.UserId,
                ModifiedByName = PassportContext.Current.User.NativeName,
                DeletionStateCode = (byte)DeleteStatus.default_,
                UniqueId = Guid.NewGuid(),
                IsAssign = true,
            };
            db.StockOutOrders.AddObject(stockOutOrder);
            return stockOutOrder;
        }

        /// <summary>
        /// Maps an express order to its shipping stage by following its stock-in row, then its box,
        /// then the box's copy in the destination warehouse. With no stock-in the result is
        /// Created. A stock-in with neither a box nor a stock-out order gives PackageIsStorage. A
        /// stock-out order without a box gives PackageIsCollected. A box with no destination copy
        /// gives BoxIsStorage.
        /// </summary>
        public static int GetExpressOrderStatuById(ErpEntities db, long express_order_id)
        {
            var stockIn = db.StockInOrders.FirstOrDefault(p => p.ExpressOrderId == express_order_id);
            if (stockIn != null)
            {
                if (stockIn.BoxId != null)
                {
                    var box = db.StockOutBoxes.FirstOrDefault(p => p.BoxId == stockIn.BoxId);
                    // Only the first stock-in row for the express order is used. The destination
                    // copy is matched by box serial number and a null TargetWarehouseId, which is
                    // the shape of the rows that SendCollectBoxForeign and CreateTransportBox
                    // create.
                    var stockOutBox = db.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == box.BoxSerialNo && p.TargetWarehouseId == null);
                    if (stockOutBox != null)
                    {
                        // The copy's own status decides the stage. TransportDeliveryOut gives
                        // BoxIsLoading and On gives BoxIsStockOut. Every other value, including
                        // the Off status a new copy starts with, gives BoxIsArrived.
                        if (stockOutBox.InStockStatusId == (byte)BoxInstockStatus.TransportDeliveryOut)
                        {
                            return (int)CustomerExpressStatus.BoxIsLoading;
                        }
                        else if (stockOutBox.InStockStatusId == (byte)BoxInstockStatus.On)
                        {
                            return (int)CustomerExpressStatus.BoxIsStockOut;
                        }
                        else
                        {
                            return (int)CustomerExpressStatus.BoxIsArrived;
                        }
                    }
                    else
                    {
                        return (int)CustomerExpressStatus.BoxIsStorage;
                    }
                }
                else if (stockIn.StockOutOrderId != null)
                {
                    return (int)CustomerExpressStatus.PackageIsCollected;
                }
                else
                {
                    return (int)CustomerExpressStatus.PackageIsStorage;
                }
            }
            return (int)CustomerExpressStatus.Created;
        }
        #endregion

        #region 运输工具相关

        /// <summary>
        /// Picks the freight type from codes found in the order number, checked in the fixed order
        /// CE, ET, AT, with LT as the fallback. Matching is by substring anywhere in the text, so
        /// "AT12CE" yields CE because CE is tested first. The number must not be null.
        /// </summary>
        public static string GetTransportFreightType(string customer_order_no)
        {
            if (customer_order_no.Contains("CE"))
            {
                return TransnationalFreightTypeEnum.CE.ToString();
            }
            else if (customer_order_no.Contains("ET"))
            {
                return TransnationalFreightTypeEnum.ET.ToString();
            }
            else if (customer_order_no.Contains("AT"))
            {
                return TransnationalFreightTypeEnum.AT.ToString();
            }
            else
            {
                return TransnationalFreightTypeEnum.LT.ToString();
            }
        }
        #endregion

        /// <summary>
        /// 添加重量调整记录
        /// </summary>
        public static SerialBasicInfoSetting CreateSettingInfo(ErpEntities db, int warehouse_id,
            string serial_no, Mellatec.Api.Enums.SettingType setType, decimal? last_height, decimal? last_length, decimal? last_width, decimal? last_weight, decimal? last_volume, string currency_code,
            decimal? last_freight_amount, decimal height, decimal length, decimal width, decimal? weight, decimal? volume, long user_id, string user_name, string remark)
        {
            // Stores the old and new measurements side by side for review. The Last values are
            // optional, while height, length and width are required. The record starts in
            // ToExamine, with the given user as both creator and modifier, and is added to the
            // context unsaved.
            SerialBasicInfoSetting setting = new SerialBasicInfoSetting
            {
                UniqueId = Guid.NewGuid(),
                WarehouseId = warehouse_id,
                SerialNo = serial_no,
                TypeId = (byte)setType,
                LastWeight = last_weight,
                LastVolume = last_volume,
                CurrencyCode = currency_code,
                LastInterFreightAmount = last_freight_amount,

                Height = height,
                Length = length,
                Width = width,

                Weight = weight,
                Volume = volume,

                LastHeight = last_height,
                LastWidth = last_width,
                LastLength = last_length,

                CreatedById = user_id,
                CreatedByName = user_name,
                CreatedOn = DateTime.Now,
                ModifiedById = user_id,
                ModifiedByName = user_name,
                ModifiedOn = DateTime.Now,
                DeletionStateCode = (byte)DeleteStatus.default_,
                AuditStatuId = (int)AuditStatuEnum.ToExamine,
                Remark = remark

            };
            db.SerialBasicInfoSettings.AddObject(setting);
            return setting;
        }

        /// <summary>
        /// 获取运输工具类型
        /// </summary>
        /// <param name="db"></param>
        /// <param name="purchase_order_no"></param>
        /// <returns></returns>
        public static string GetTransportFreightType(ErpEntities db, string purchase_order_no)
        {
            // LT is the default and is kept whenever the purchase order, its source order or the
            // freight type cannot be found.
            string transFreightType = TransnationalFreightTypeEnum.LT.ToString();
            var po = db.PurchaseOrders.FirstOrDefault(p => p.PurchaseOrderNo == purchase_order_no);
            if (po != null)
            {
                // For any source other than NET, the customer order is looked up and the code is
                // read through its TransnationalFreightType navigation. NET orders go through the
                // stocking application and a separate freight-type lookup by id.
                if (po.PurchaseOrderSourceId != (int)PurchaseOrderSources.NET)
                {
                    var customer_order = db.CustomerOrders.FirstOrDefault(p => p.OrderNo == po.CustomerOrderNo);
                    if (customer_order != null)
                    {
                        transFreightType = customer_order.TransnationalFreightType.Code;
                    }
                }
                else
                {
                    var app_order = db.ApplyForStockingOrders.FirstOrDefault(p => p.OrderNo == po.CustomerOrderNo);
                    if (app_order != null)
                    {
                        var freight_type = db.TransnationalFreightTypes.FirstOrDefault(p => p.ID == app_order.TransnationalFreightTypeId);
                        if (freight_type != null)
                        {
                            transFreightType = freight_type.Code;
                        }
                    }
                }
            }

            return transFreightType;
        }


        /// <summary>
        /// Ids转换为long类型列表
        /// </summary>
        /// <param name="ids">Ids</param>
        /// <returns>long类型Id结果列表</returns>
        public static List<long> GetLongIdList(string ids)
        {
            // Empty pieces are skipped, so "1,,3," gives [1, 3]. Every other piece must parse as a
            // long; surrounding spaces are allowed, but any other text throws. A null ids throws
            // at Split.
            List<string> idList = ids.Split(',').ToList();
            List<long> longIds = new List<long>();
            idList.ForEach(o =>
            {
                if (!string.IsNullOrEmpty(o))
                {
                    longIds.Add(Int64.Parse(o));
                }
            });
            return longIds;
        }

        /// <summary>
        /// 检查国家编号返回国家名称
        /// </summary>
        /// <param name="website_id"></param>
        /// <returns></returns>
        public static string GetCountryName(int website_id)
        {
            // Only ids 2, 3, 6, 8 and 9 have a name; any other id returns the empty string.
            string country_name = string.Empty;

            switch (website_id)
            {
                case 2:
                    country_name = "越南";
                    break;
                case 3:
                    country_name = "本地";
                    break;
                case 8:
                    country_name = "印尼";
                    break;
                case 6:
                    country_name = "泰国";
                    break;
                case 9:
                    country_name = "柬埔寨";
                    break;
            }
            return country_name;
        }

        /// <summary>
        /// 验证快递单能否发往国外
        /// </summary>
        /// <param name="db"></param>
        /// <param name="express_no"></param>
        /// <returns></returns>
        public static bool CheckPackageSendForegin(ErpEntities db, string express_no)
        {
            // Returns true only when all of these exist: the express order, its stock-in row with
            // a box, that box, and a non-deleted destination copy with the same serial and no
            // TargetWarehouseId. Any missing step returns false. Unlike GetExpressOrderStatuById,
            // this skips deleted express orders and stock-ins and does not check the copy's
            // status.
            var expressOrder = db.ExpressOrders.FirstOrDefault(p => p.ExpressNo == express_no && p.DeletionStateCode == (byte)DeleteStatus.default_);
            if (expressOrder != null)
            {
                var stockIn = db.StockInOrders.FirstOrDefault(p => p.ExpressOrderId == expressOrder.ExpressOrderId && p.DeletionStateCode == (byte)DeleteStatus.default_ && p.BoxId != null);
                if (stockIn != null)
                {
                    var stockOutBox = db.StockOutBoxes.FirstOrDefault(p => p.BoxId == stockIn.BoxId.Value);
                    if (stockOutBox != null)
                    {
                        var stockOutBoxAry = db.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == stockOutBox.BoxSerialNo && p.DeletionStateCode == (byte)DeleteStatus.default_ && p.TargetWarehouseId == null);
                        if (stockOutBoxAry != null)
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            return false;
        }

        public static decimal CompareAmount(decimal start_amount, decimal end_amount)
        {
            // Returns the larger amount, and start_amount on a tie; for example, (3, 5) gives 5
            // and (5, 5) gives 5.
            if (start_amount < end_amount)
            {
                return end_amount;
            }
            else
            {
                return start_amount;
            }
        }

        public static List<TransportPackage> GetTransportPackageAddress(ErpEntities db, string express_order_ids)
        {
            List<long> listLongId = new List<long>();
            // Empty entries are dropped, so a trailing comma is harmless; each remaining piece
            // must convert to a long.
            foreach (string item in express_order_ids.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).ToList())
            {
                listLongId.Add(Convert.ToInt64(item));
            }
            // The join on ExpressNo yields one row per matching express order, so a package can
            // appear more than once. Only non-deleted packages are kept, while express orders are
            // not filtered by deletion state. Distinct runs in memory after ToList, and
            // TransportCompare decides which packages count as the same.
            return db.TransportPackages.Join(db.ExpressOrders, a => a.ExpressNo, b => b.ExpressNo, (a, b) => new { a, b })
                .Where(h => listLongId.Contains(h.b.ExpressOrderId) && h.a.DeletionStateCode == (int)DeleteStatus.default_).Select(h => h.a).ToList().Distinct(new TransportCompare()).ToList();
        }
    }
}
