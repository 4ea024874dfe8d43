namespace Mellatec.Api.Enums
{
    /// <summary>
    /// How the customer paid a return's freight (ReturnFreightPayModeId): the ids of table
    /// dbo.ReturnFreightPayModes, which no code shows; the members ReturnService uses, numbered in order.
    /// </summary>
    public enum ReturnFreightPayModes : byte
    {
        Cash = 1,
        Balance = 2
    }
}
