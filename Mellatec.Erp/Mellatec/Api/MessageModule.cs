namespace Mellatec.Api
{
    /// <summary>
    /// The message groups (context ids) of coded messages and MellatecExceptions.
    /// </summary>
    public static class MessageModule
    {
        public const int Mellatec_Passport_UserRole = 26;

        /// <summary>
        /// The warehouse's returns messages (ReturnService raises 300.81.n; ReturnOrderCreator names the group LangModule.Wms).
        /// </summary>
        public const int Wms = 81;

        /// <summary>
        /// The same group under the names ReturnService's pieces give it.
        /// </summary>
        public const int ReturnService = Wms;

        public const int RETURN_ORDER = Wms;

        public const int PURCHASE = Wms;

        /// <summary>
        /// The common messages and the hub's outbound (delivery) messages of 025's DeliveryExpressManage (plain chosen values).
        /// </summary>
        public const int Common = 1;

        public const int HubbingOutBound = 82;
    }
}
