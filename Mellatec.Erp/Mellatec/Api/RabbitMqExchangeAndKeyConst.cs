namespace Mellatec.Api
{
    /// <summary>
    /// The RabbitMQ exchanges, queues and routing keys that the services publish to, one nested class a message kind, with
    /// the members its callers read. No code here tells their names: each value is a plain chosen one, made of
    /// "Mellatec.", the class's name and the member's ("Mellatec.CreateFeeService.Queue"), and used everywhere.
    /// </summary>
    public static class RabbitMqExchangeAndKeyConst
    {
        /// <summary>
        /// The fee service's messages (CreateFeeServiceEto), routed by the queue's name.
        /// </summary>
        public static class CreateFeeService
        {
            public const string Exchange = "Mellatec.CreateFeeService.Exchange";
            public const string Queue = "Mellatec.CreateFeeService.Queue";
        }

        /// <summary>
        /// The messages between the ERP and the PSI (stock) system: fee items, logistics nodes and business pushes.
        /// </summary>
        public static class ERPAndPSIMessageConstant
        {
            public const string ERPAndPSIExchange = "Mellatec.ERPAndPSIMessageConstant.ERPAndPSIExchange";
            public const string PushFeeItemsKey = "Mellatec.ERPAndPSIMessageConstant.PushFeeItemsKey";
            public const string PushLogisticsRoutingKey = "Mellatec.ERPAndPSIMessageConstant.PushLogisticsRoutingKey";
            public const string PushBusinessKey = "Mellatec.ERPAndPSIMessageConstant.PushBusinessKey";
        }

        /// <summary>
        /// An end parcel's linehaul (big bag) status callbacks.
        /// </summary>
        public static class EndParcelLinehaulStatusCallback
        {
            public const string Exchange = "Mellatec.EndParcelLinehaulStatusCallback.Exchange";
            public const string Queue = "Mellatec.EndParcelLinehaulStatusCallback.Queue";
            public const string RoutingKey = "Mellatec.EndParcelLinehaulStatusCallback.RoutingKey";
        }

        /// <summary>
        /// An end parcel's last-mile status callbacks.
        /// </summary>
        public static class EndParcelLastmileStatusCallback
        {
            public const string Exchange = "Mellatec.EndParcelLastmileStatusCallback.Exchange";
            public const string Queue = "Mellatec.EndParcelLastmileStatusCallback.Queue";
            public const string RoutingKey = "Mellatec.EndParcelLastmileStatusCallback.RoutingKey";
        }

        /// <summary>
        /// An end parcel whose signing failed.
        /// </summary>
        public static class EndParcelSignFailed
        {
            public const string Exchange = "Mellatec.EndParcelSignFailed.Exchange";
            public const string Queue = "Mellatec.EndParcelSignFailed.Queue";
            public const string RoutingKey = "Mellatec.EndParcelSignFailed.RoutingKey";
        }

        /// <summary>
        /// A Temu parcel's status callbacks (TemuParcelStatusEto).
        /// </summary>
        public static class TemuParcelStatusCallBack
        {
            public const string Exchange = "Mellatec.TemuParcelStatusCallBack.Exchange";
            public const string Queue = "Mellatec.TemuParcelStatusCallBack.Queue";
            public const string RoutingKey = "Mellatec.TemuParcelStatusCallBack.RoutingKey";
        }

        /// <summary>
        /// The warehouses sent to a third party (SyncAllWarehousEto).
        /// </summary>
        public static class SyncWarehouseToThirdParty
        {
            public const string Exchange = "Mellatec.SyncWarehouseToThirdParty.Exchange";
            public const string Queue = "Mellatec.SyncWarehouseToThirdParty.Queue";
            public const string RoutingKey = "Mellatec.SyncWarehouseToThirdParty.RoutingKey";
        }

        /// <summary>
        /// A consolidated Pinduoduo outbound (SyncPDDOutboundEto).
        /// </summary>
        public static class SendPopConsoOutbound
        {
            public const string Exchange = "Mellatec.SendPopConsoOutbound.Exchange";
            public const string Queue = "Mellatec.SendPopConsoOutbound.Queue";
            public const string RoutingKey = "Mellatec.SendPopConsoOutbound.RoutingKey";
        }

        /// <summary>
        /// An express order's COD details to generate.
        /// </summary>
        public static class ExpressGenerateCodDetail
        {
            public const string Exchange = "Mellatec.ExpressGenerateCodDetail.Exchange";
            public const string Queue = "Mellatec.ExpressGenerateCodDetail.Queue";
            public const string RoutingKey = "Mellatec.ExpressGenerateCodDetail.RoutingKey";
        }

        /// <summary>
        /// A transfer load car's GPS track to sync.
        /// </summary>
        public static class AsyncTransferLoadGpsTrack
        {
            public const string Exchange = "Mellatec.AsyncTransferLoadGpsTrack.Exchange";
            public const string Queue = "Mellatec.AsyncTransferLoadGpsTrack.Queue";
            public const string RoutingKey = "Mellatec.AsyncTransferLoadGpsTrack.RoutingKey";
        }

        /// <summary>
        /// The Pinduoduo boxes' tracks (PopParcelTrackEto).
        /// </summary>
        public static class SendPopTrack
        {
            public const string Exchange = "Mellatec.SendPopTrack.Exchange";
            public const string Queue = "Mellatec.SendPopTrack.Queue";
            public const string RoutingKey = "Mellatec.SendPopTrack.RoutingKey";
        }

        /// <summary>
        /// A Taobao order's new waybill number and express company (TaoBaoLogisticsUpdateRequest).
        /// </summary>
        public static class TaoBaoLogisticsUpdate
        {
            public const string Exchange = "Mellatec.TaoBaoLogisticsUpdate.Exchange";
            public const string Queue = "Mellatec.TaoBaoLogisticsUpdate.Queue";
            public const string RoutingKey = "Mellatec.TaoBaoLogisticsUpdate.RoutingKey";
        }
    }
}
