/*
 * Creates business express orders and provides the database lookups they depend on.
 * VehicleCarBussiessExpress stamps a package source on the request and hands it to
 * CreateBussiessExpress. CreateBussiessExpressByNew validates the request and, for source 1,
 * checks the route with CheckExpressTransportLineIsExist. It then takes an express number from
 * GetExpressPackageOrderNo and stages the order, contact, image, trace and optional finance rows
 * in one ErpEntities context so that a single SaveChanges writes them together.
 * GetExpressPackageOrderNo, CheckExpressTransportLineIsExist and GetFreightAmount each call a
 * stored procedure and turn its first-row return code into a value or a MellatecException.
 */
using PelbeRex.BasicApi.BLL;
using System;
using System.Linq;
using System.Data;
using System.Data.Entity.Core.Objects;
using System.Data.SqlClient;
using Mellatec;
using Mellatec.Api;
using Mellatec.Api.Enums;
using Mellatec.Api.Response.Express;
using Mellatec.Api.Request.Express;
using Mellatec.Api.Response;
using Mellatec.Data;
using Mellatec.Data.SqlClient;
using Mellatec.Portal.ApiClient;

namespace PelbeRex.OrdersApi.Core
{
    public partial class ExpressManage
    {	
        /// <summary>
        /// 运载车快递业务
        /// </summary>
        public static CreateExpressOrderResponse VehicleCarBussiessExpress(long custId, string custName, CreateExpressOrderRequest value)
        {
            // The request object passed in is changed in place, so the caller's instance also
            // carries source 5 after this call.
            value.PackageSourceId = 5;
			return CreateBussiessExpress(custId, custName, value);
        }
        /// <summary>
        /// 获取业务快递单号(根据提货仓库)
        /// </summary>
        public static string GetExpressPackageOrderNo(int ware_id, byte package_source_id, string language)
        {
            // The procedure must return at least one row, because Rows[0] is read directly for
            // both the code and the number.
            SqlParameter[] parm = new SqlParameter[] {
                new SqlParameter("@WareId", ware_id),
                new SqlParameter("@PackageSourceId", package_source_id), 
                new SqlParameter("@Language", language)
            };
            DataTable dt = Mellatec.Data.SqlClient.DB.GetData(Mellatec.Data.SqlClient.DB.DataBase.YeebuyErp, "dbo.GetBusinessExpressNoByWare", parm);
            string code = dt.Rows[0]["Code"].ToString();
            string express_no = string.Empty;
            // Code "0" and any unlisted code throw. "100" takes ExpressNo from the same row. "5"
            // calls this method again with the same arguments and uses whatever that call returns,
            // so the lookup repeats until the procedure answers with some other code.
            switch (code)
            {
                case "0":
                    throw new MellatecException(100, (int)MellatecTable.PackageErp, 225, language);
                case "5":
                    express_no = GetExpressPackageOrderNo(ware_id, package_source_id, language);
                    break;
                case "100":
                    express_no = dt.Rows[0]["ExpressNo"].ToString();
                    break;
                default:
                    throw new MellatecException(100, (int)MellatecTable.PackageErp, 226, language);
            }
            // Even on "100" the number can be empty, for example when ExpressNo is DBNull, whose
            // ToString gives an empty string, so this check throws instead of returning an empty
            // number.
            if (string.IsNullOrEmpty(express_no))
            {
                throw new MellatecException(100, (int)MellatecTable.Config, 14, language);
            }
            return express_no;
        }
        /// <summary>
        /// 检测线路是否存在(是否能建立试图提交申请快递单)
        /// </summary>
        public static bool CheckExpressTransportLineIsExist(int from_ware_id, int to_ware_id, string language)
        {
            SqlParameter[] parm = new SqlParameter[] {
                new SqlParameter("@FromWareId", from_ware_id),
                new SqlParameter("@ToWareId", to_ware_id), 
                new SqlParameter("@Language", language)
            };
            DataTable dt = Mellatec.Data.SqlClient.DB.GetData(Mellatec.Data.SqlClient.DB.DataBase.YeebuyErp, "dbo.CheckExpressTransportLineIsExist", parm);
            // Codes "0", "1" and "2" each throw their own message, "10" yields true, and any other
            // code yields false. Callers must therefore handle both an exception and a false
            // result.
            string code = dt.Rows[0]["ReturnCode"].ToString();
            bool exit = false;
            switch (code)
            {
                case "0":
                    throw new MellatecException(100, (int)MellatecTable.PackageErp, 220, language);
                case "1":
                    throw new MellatecException(100, (int)MellatecTable.PackageErp, 221, language);
                case "2":
                    throw new MellatecException(100, (int)MellatecTable.PackageErp, 222, language);
                case "10":
                    exit = true;
                    break;
                default:
                    exit = false;
                    break;
            }
            return exit;
        }
        /// <summary>
        /// 客户的下单处理
        /// </summary>
        public static CreateExpressOrderResponse CreateBussiessExpressByNew(long custId, string custName, CreateExpressOrderByNewRequest value)
        {
            // ExpressId and ExpressNo are filled in only after a successful save, so on success
            // the response carries just these two fields.
            CreateExpressOrderResponse response = new CreateExpressOrderResponse();
            try
            {
                using (var erpdb = new ErpEntities())
                {
                    // The customer is loaded first because its DefaultCurrencyCode sets the order
                    // currency and the finance row's currency.
                    Customer customer_obj = erpdb.Customers.FirstOrDefault(p => p.CustomerId == custId);//用户
                    if (string.IsNullOrEmpty(value.SendMobile))
                    {
                        throw new Exception("寄件人的电话不能为空");
                    }
                    if (string.IsNullOrEmpty(value.ReceiverMobile))
                    {
                        throw new Exception("收件人的电话不能为空");
                    }
                    #region yj验证
                    // Both mobiles are required for every source. Source 1 also needs a sending
                    // and a pickup warehouse and an existing route between them. Every other
                    // source needs the receiver's name and address instead.
                    if (value.SourceId == 1)
                    {
                        if (value.WarehouseId == 0)
                        {
                            throw new Exception("请选择寄件点");
                        }
                        else if (value.TargetWarehouseId == 0)
                        {
                            throw new Exception("请选择提货点");
                        }
                        else
                        {
                            // The boolean result is discarded here, so only the exceptions thrown
                            // for codes "0", "1" and "2" stop the order. A false result lets
                            // creation continue.
                            CheckExpressTransportLineIsExist(value.WarehouseId, value.TargetWarehouseId, value.Language);
                        }
                    }
                    else
                    {
                        if (string.IsNullOrEmpty(value.ReceiverName))
                        {
                            throw new Exception("收件人不能为空");
                        }
                        if (string.IsNullOrEmpty(value.ReceiverAddress))
                        {
                            throw new Exception("收件人的地址不能为空");
                        }
                    }
                    #endregion
                    BusinessExpress businessExpress = new BusinessExpress();
                    businessExpress.ExpressId = Guid.NewGuid();
                    businessExpress.CustomerId = custId;
                    businessExpress.CustomerName = custName;
                    // The number is always requested with package source 1 and the request's
                    // WarehouseId, whatever the request's SourceId is.
                    businessExpress.ExpressNo = GetExpressPackageOrderNo(value.WarehouseId, 1, value.Language);
                    businessExpress.ExpressModeId = value.ExpressModeId;
                    // The stored status is WaitReceiveOrder, while the trace row added below
                    // records the Create status for the same moment.
                    businessExpress.ExpressStatuId = (byte)ExpressStatus.WaitReceiveOrder;
                    businessExpress.ExpressTranTypeId = value.FreightTypeId;
                    businessExpress.CreatedOn = DateTime.Now;
                    // ModifiedOn copies CreatedOn, so both timestamps start out identical.
                    businessExpress.ModifiedOn = businessExpress.CreatedOn;
                    businessExpress.CreatedByName = custName;
                    businessExpress.CreatedById = custId;
                    businessExpress.CurrencyCode = customer_obj.DefaultCurrencyCode;
                    businessExpress.PayTypeId = value.PayTypeId;
                    businessExpress.CustomerRemark = value.CustomerRemark;
                    businessExpress.WarehouseId = value.WarehouseId;//出库仓库
                    businessExpress.TargetWarehouseId = value.TargetWarehouseId;//自提仓库
                    // SourceId is fixed to App2 for every order made here. The caller's own
                    // SourceId is kept separately in ExpressSourceId below.
                    businessExpress.SourceId = (byte)ExpressSource.App2;
                    // Each image path becomes one image row with TypeId 1, linked by ExpressId.
                    // Each row is only added to the context and is saved with the order.
                    if (value.ImageList != null && value.ImageList.Count() > 0)
                    {
                        AliYunBasicOssUploadFile uploadFile = new AliYunBasicOssUploadFile(Mellatec.Api.Enums.CatalogType.BasicApi);
                        foreach (string s in value.ImageList)
                        {
                            string netUrl = uploadFile.GetOssUrl(s);
                            //填充图片部分的信息
                            Express2ImageInfos ef = new Express2ImageInfos { UniqueId = Guid.NewGuid(), ExpressId = businessExpress.ExpressId, ImageUrl = netUrl, TypeId = 1 };
                            erpdb.Express2ImageInfos.AddObject(ef);
                        }
                    }
                    // A finance row is created only for a positive goods amount, and the fee
                    // business id is chosen from SourceId. For example, SourceId 3 with GoodAmount
                    // 200 gives bus_id 10, and the fee for 200 is priced in the customer's
                    // currency. SourceId 1 gives 5, and any other source keeps 1.
                    if (value.GoodAmount != null && value.GoodAmount > 0)
                    {
                        businessExpress.GoodAmount = value.GoodAmount;
                        byte bus_id = 1;
                        if (value.SourceId == 1)
                        {
                            bus_id = 5;
                        }
                        else if (value.SourceId == 3)
                        {
                            bus_id = 10;
                        }
                        TransportPackageManage transportPackageManage = new TransportPackageManage();
                        decimal goodAmountYuanFeeAmount = transportPackageManage.GetTransportPackageFeeAmount(erpdb, bus_id, value.GoodAmount.Value, customer_obj.DefaultCurrencyCode);
                        // The finance row gets the same ExpressId and ExpressNo as the order, so
                        // it is saved in the same SaveChanges call.
                        CreatePackageItem2FinanceDetails(erpdb, businessExpress.ExpressId, businessExpress.ExpressNo, (byte)FinancialCategory.PackageGoodsAmount, value.GoodAmount, goodAmountYuanFeeAmount, customer_obj.DefaultCurrencyCode);
                    }
                    businessExpress.ExpressTypeId = value.ExpressTypeId;
                    // The byte cast keeps only the low eight bits of SourceId, so values above 255
                    // wrap.
                    businessExpress.ExpressSourceId = (byte)value.SourceId;
                    //填充寄件方收件方的信息
                    Express2ContactInfoes ee = new Express2ContactInfoes
                    {
                        UniqueId = Guid.NewGuid(), ExpressId = businessExpress.ExpressId, SendName = value.SendName, SendMobile = value.SendMobile, SendAddress = value.SendAddress,
                        ReceiverName = value.ReceiverName, ReceiverMobile = value.ReceiverMobile, ReceiverAddress = value.ReceiverAddress
                    };
                    // Nothing reaches the database until SaveChanges. The order, contact, image,
                    // trace and finance rows are all staged first and then written by the one
                    // call.
                    erpdb.BusinessExpresses.AddObject(businessExpress);
                    erpdb.Express2ContactInfoes.AddObject(ee);
                    //填充操作记录
                    ExpressOperationTrace trace = new ExpressOperationTrace { UniqueId = Guid.NewGuid(), ExpressId = businessExpress.ExpressId, ExpressStatuId = (byte)ExpressStatus.Create, OperationName = custName, OperationOn = DateTime.Now, WarehouseId = null, TargetWarehouseId = null };
                    erpdb.ExpressOperationTraces.AddObject(trace);
                    // SaveChanges returns the number of rows written. A result of zero is treated
                    // as a failure and raises a MellatecException rather than returning an empty
                    // response.
                    if (erpdb.SaveChanges() > 0)
                    {
                        response.ExpressId = businessExpress.ExpressId.ToString();
                        response.ExpressNo = businessExpress.ExpressNo;
                    }
                    else
                    {
                        throw new MellatecException(300, (int)MellatecTable.PackageErp, 60, value.Language);
                    }
                }
            }
            catch (MellatecException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return response;
        }
        /// <summary>
        /// Builds a finance detail with PackageId set to the express id, Credit set to the given
        /// amount, no fee rate and business type 2. It only adds the entity to the given context
        /// and returns it, so the caller's SaveChanges persists it.
        /// </summary>
        public static PackageItem2FinanceDetails CreatePackageItem2FinanceDetails(ErpEntities db, Guid express_id, string express_no, byte fee_item_id, decimal? good_amount, decimal amount, string currency_code)
        {
            PackageItem2FinanceDetails ef = new PackageItem2FinanceDetails();
            ef.ID = Guid.NewGuid();
            ef.PackageId = express_id;
            ef.ExpressNo = express_no;
            ef.FeeItem = fee_item_id;
            ef.GoodAmount = good_amount;
            ef.FeeRate = null;
            ef.Credit = amount;
            ef.CurrencyCode = currency_code;
            ef.OperationTime = DateTime.Now;
            ef.BusinessTypeId = 2;
            db.PackageItem2FinanceDetails.AddObject(ef);
            return ef;
        }
        /// <summary>
        /// 获取运费
        /// </summary>
        public static decimal GetFreightAmount(long FromAddressId, long ToAddressId, decimal? weight, decimal? volume, byte transType, string language, long? customer_id, byte source_id)
        {
            // Amount stays 0 when the procedure returns a code that none of the cases lists, so
            // such a code gives a zero freight rather than an exception.
            decimal amount = 0;
            try
            {
                SqlParameter[] parm = new SqlParameter[] {
                new SqlParameter("@FromAddressId", FromAddressId),
                new SqlParameter("@ToAddressId", ToAddressId), 
                new SqlParameter("@Weight",weight),
                new SqlParameter("@Volume",volume),
                new SqlParameter("@FreghtTypeId",transType),
                 new SqlParameter("@CustomerId", customer_id),
                 new SqlParameter("@SourceId", source_id)
            };
                // The procedure receives the from and to address ids, weight, volume, freight
                // type, customer and source. Pricing therefore depends on all of them, not just on
                // the route.
                DataTable dt = Mellatec.Data.SqlClient.DB.GetData(Mellatec.Data.SqlClient.DB.DataBase.YeebuyErp, "dbo.GetExpressPackageEstimateFreight", parm);
                // The result is read by position: column 0 holds the code and, on "100", column 1
                // holds the amount.
                string code = dt.Rows[0][0].ToString();
                // Codes "1" through "5" each throw a distinct message, and only "100" yields a
                // price.
                switch (code)
                {
                    case "1":
                        throw new MellatecException(300, (int)MellatecTable.PackageErp, 74, language);
                    case "2":
                        throw new MellatecException(300, (int)MellatecTable.PackageErp, 75, language);
                    case "3":
                        throw new MellatecException(300, (int)MellatecTable.PackageErp, 76, language);
                    case "4":
                        throw new MellatecException(300, (int)MellatecTable.PackageErp, 77, language);
                    case "5":
                        throw new MellatecException(300, (int)MellatecTable.PackageErp, 78, language);
                    case "100":
                        // decimal.Parse uses the current culture. An amount text of "12.50"
                        // returns 12.50 where the dot is the decimal separator.
                        amount = decimal.Parse(dt.Rows[0][1].ToString());
                        break;
                }
            }
            catch (MellatecException e)
            {
                throw e;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return amount;
        }
    }
}
