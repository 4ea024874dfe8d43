namespace Mellatec.Api.Enums
{
    /// <summary>
    /// 商品运费类型: the ids of the ItemFreightTypes dictionary, the goods class a cross-border
    /// freight tier applies to.
    /// AgentFreight, the agents' freight that 023's SyncOrderItemInfo gives its distribution items, is 1 (chosen).
    /// </summary>
    public enum ItemFreightTypes : byte
    {
        AgentFreight = 1
    }
}
