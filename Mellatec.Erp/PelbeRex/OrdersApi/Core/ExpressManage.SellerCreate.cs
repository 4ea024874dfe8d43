/*
 * Creates a seller express order by filling in routing fields on the incoming request and passing
 * it on. The receiver's coordinates go through a CN ship-address-zone fence check, which decides
 * the package source and pick method written into the request. Sender and target warehouses are
 * then looked up from the send and receiver coordinates. Both lookups must return at least one
 * warehouse before CreateBussiessExpress is called with the changed request.
 */
using System;
using Mellatec.Api.Enums;
using System.Linq;
using Mellatec;
using Mellatec.Api.Domain;
using Mellatec.Api.Request.Express;
using Mellatec.Api.Response.Express;
using Mellatec.Basic.Services;
using Mellatec.Messages;
using PelbeRex.GrabGoods.Services;
using SellerOrdersSourceEnums = Mellatec.Api.Enums.ExpressSource;

namespace PelbeRex.OrdersApi.Core
{
    public partial class ExpressManage
    {

        /// <summary>
        /// 创建一个新的快递订单
        /// </summary>
        /// <param name="value"></param>
        /// <param name="websiteId"></param>
        /// <returns></returns>
        public static CreateExpressOrderResponse SellerCreateExpress(CreateExpressOrderRequest value, int websiteId)
        {
            //包裹来源
            var isInChina = new BusinessCitiesManager().IsLocationInFenc(value.ReceiverLatSize, value.ReceiverLngSize, Byte.Parse(LocationTypeEnum.SHIPADDRESSZONE.ToInt().ToString()), RegionIsoCodeEnum.CN.ToString());

            // Both branches overwrite any PackageSourceId or PickMethondId already on the request,
            // so callers cannot choose these values.
            if (isInChina)
            {
                value.PackageSourceId = (byte)SellerOrdersSourceEnums.TAOBAO.ToInt();
                value.PickMethondId = (byte)SellerOrdersPickMethodEnums.SENDER.ToInt();//用户自己送到门店
            }
            else
            {
                value.PackageSourceId = (byte)SellerOrdersSourceEnums.SPEC.ToInt();//默认是电商模式

                value.PickMethondId = (byte)SellerOrdersPickMethodEnums.PICKUP.ToInt();//默认是上门取货
            }
            //根据发货地址或目的地，取得对应所工作发货仓 寄件仓
            var senderWarehouse = WarehouseHelper.GetWarehouseByLatAndLng(value.SendLatSize, value.SendLngSize,
                value.Language, Int32.Parse(LEndpointType.Consumer.ToInt().ToString()), websiteId, Int32.Parse(LocationTypeEnum.CITIES.ToInt().ToString()));
            // A null or empty result stops creation before any warehouse id is written to the
            // request.
            if (null == senderWarehouse || senderWarehouse.Count <= 0)
                throw new MellatecException("获取发货仓失败！");

            //寄往的目标仓
            var targetWarehouse = WarehouseHelper.GetWarehouseByLatAndLng(value.ReceiverLatSize, value.ReceiverLngSize,
                value.Language, Int32.Parse(LEndpointType.Consumer.ToInt().ToString()), websiteId, Int32.Parse(LocationTypeEnum.SHIPADDRESSZONE.ToInt().ToString()));
            if (null == targetWarehouse || targetWarehouse.Count <= 0)
                throw new MellatecException("获取目标失败！");

            // When a lookup returns several warehouses, only the first one is used.
            value.WarehouseId = (int)senderWarehouse[0].WarehouseId;
            value.TargetWarehouseId = (int)targetWarehouse[0].WarehouseId;
            // The customer id and name come from the same request, so they are passed both as
            // arguments and inside value.
            return CreateBussiessExpress(value.CustomerId, value.CustomerName, value);
        }
    }
}
