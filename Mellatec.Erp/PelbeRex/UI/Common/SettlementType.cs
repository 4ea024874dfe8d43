namespace PelbeRex.UI.Common
{
    /// <summary>
    /// The kind of an internal settlement between two branches (FinanceSettlementCenter.TypeId, as
    /// IFinanceAmountsServices.CreateFinanceSettlementCenter takes it): Receiveable_Settlement, a receivable. Nothing here
    /// tells its id: 1 is chosen.
    /// </summary>
    public static class SettlementType
    {
        public const byte Receiveable_Settlement = 1;
    }
}
