namespace Mellatec
{
    /// <summary>
    /// The parts of a MellatecException's code (status.module.code) that the order manager names: the status
    /// 400 and the orders module 177, whose 51 is an order not found (as CancelCustomerOrder's 400.177.51); the
    /// common module 255. An order in a state that forbids the change (54) and a call that changes nothing
    /// (204) are numbered here (no code gives them).
    /// </summary>
    public static class MessageCodeConst
    {
        public const int SystemId = 400;

        public const int ModelId_CustomerOrder = 177;

        public const int ModelId_Common = 255;

        public const long CustomerOrder_NotFound = 51;

        public const long CustomerOrder_ChangeOrderErrorMessage_StatusError = 54;

        public const long Common_NoChange = 204;
    }
}
