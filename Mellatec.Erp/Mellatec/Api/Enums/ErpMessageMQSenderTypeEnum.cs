namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The producer a message of the ERP is sent by, passed as the message's priority (029's DealPOSMessageHelper). No code tells the number: DefaultSendMQProducer 0 is a plain chosen value, a message's default priority.
    /// </summary>
    public enum ErpMessageMQSenderTypeEnum : byte
    {
        DefaultSendMQProducer = 0
    }
}
