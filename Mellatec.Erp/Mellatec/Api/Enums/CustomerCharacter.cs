namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The kind of a customer (Customer.CustomerCharacterId).
    /// </summary>
    public enum CustomerCharacter : byte
    {
        BusinessToIndividual = 1,
        DistributorsSelfUse = 2
    }
}
