namespace Mellatec.Api.TaoWorldDtos
{
    /// <summary>
    /// A DORNEVEL (进货宝) message as its callback posts it: the message's data.
    /// </summary>
    public class DORNEVELMsgCallbackInput
    {
        public DataInput Data { get; set; }
    }
}
