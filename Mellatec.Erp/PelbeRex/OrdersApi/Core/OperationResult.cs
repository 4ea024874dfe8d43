namespace PelbeRex.OrdersApi.Core
{
    /// <summary>
    /// Why a check refused: the error's code and message, as a MellatecException takes them.
    /// </summary>
    public class OperationResult
    {
        public string Code { get; set; }

        public string Message { get; set; }
    }
}
