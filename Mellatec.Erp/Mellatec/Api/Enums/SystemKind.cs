namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The system part a MellatecException's code names first (its service id), the member 029's BoxDistributionManage raises with. No code tells the number: 客户端 (the client side) 1 is a plain chosen value.
    /// </summary>
    public enum SystemKind
    {
        客户端 = 1
    }
}
