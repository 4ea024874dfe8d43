namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The business a MellatecException's code names second (its context id), the member 029's BoxDistributionManage raises with. No code tells the number: 配送 (delivery) 1 is a plain chosen value.
    /// </summary>
    public enum BusinessArea
    {
        配送 = 1
    }
}
