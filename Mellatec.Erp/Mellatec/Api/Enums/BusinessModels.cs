namespace Mellatec.Api.Enums
{
    /// <summary>
    /// A fee's business model (the table BusinessModels; FeeTruck.BusinessModelId), stored as a tinyint. Callers pass it as a filter and write its number.
    /// </summary>
    public enum BusinessModels : byte
    {
    }
}
