namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The fee item of a freight cost record (IFinanceAmountsServices.CreateFreightItemDetail's fee_item): GJJR, the
    /// international freight a check's actual freight is booked as (027's StockCheckInfoFreight); 12, the item 027's
    /// TransferAbroadBoxList books its international express freight under.
    /// </summary>
    public enum CommittedFreightItemCode : byte
    {
        GJJR = 12
    }
}
