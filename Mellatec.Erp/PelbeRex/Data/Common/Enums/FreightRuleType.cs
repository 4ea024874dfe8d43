namespace PelbeRex.Data.Common.Enums
{
    /// <summary>
    /// How an agent's freight rule quotes (Agent2FreightRules.RuleTypeId): 1, by volume, is chosen here (no code gives
    /// it).
    /// </summary>
    public enum FreightRuleType : byte
    {
        按体积报价 = 1
    }
}
