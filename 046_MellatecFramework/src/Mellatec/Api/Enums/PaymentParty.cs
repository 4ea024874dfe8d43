namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Who pays an express order's fee (sender or receiver). Plain chosen values: nothing here tells them.
    /// </summary>
    public enum PaymentParty : byte
    {
        Sender = 1,
        Receiver = 2
    }
}
