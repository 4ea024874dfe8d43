namespace PelbeRex.UI.Common
{
    /// <summary>
    /// The fee item of a settlement's line (IFinanceAmountsServices.CreateFinanceSettlementCenterDetail's fee_item_id):
    /// RECEIVEABLE_BOX_FWF, a box's international freight receivable, the fee item 9 (CN2TH freight) that the box payment
    /// writes for the same amount.
    /// </summary>
    public static class FinancialSubjectType
    {
        public const byte RECEIVEABLE_BOX_FWF = 9;
    }
}
