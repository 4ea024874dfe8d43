namespace Mellatec.Api.Enums
{
    /// <summary>
    /// How a fee or an account entry was made (CreateType): 费用单 by a fee form, 完成采购单支付 when a purchase
    /// order's payment is completed (the packing box fee of 024's OrderService). Numbered here, as no
    /// code gives the ids.
    /// </summary>
    public enum FinanceCreateTypes
    {
        费用单 = 1,
        完成采购单支付 = 2
    }
}
