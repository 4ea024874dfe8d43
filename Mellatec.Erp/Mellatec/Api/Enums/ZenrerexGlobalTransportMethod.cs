namespace Mellatec.Api.Enums
{
    /// <summary>
    /// How a customer order goes across the border (CustomerOrder.TransnationalFreightTypeId): VIP, the
    /// tax-included VIP line (a transport package of freight type LY). No code gives the ids of these
    /// names, so they are numbered here, in the order a row goes through them.
    /// </summary>
    public enum ZenrerexGlobalTransportMethod : byte
    {
        VIP = 1
    }
}
