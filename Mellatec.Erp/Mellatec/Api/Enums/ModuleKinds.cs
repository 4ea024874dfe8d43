namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The module a MellatecException's message belongs to: 255 the express orders, as ExpressManage's other
    /// throws give it.
    /// </summary>
    public enum ModuleKinds : int
    {
        SaleService = 255
    }
}
