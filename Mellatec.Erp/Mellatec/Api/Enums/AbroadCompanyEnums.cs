namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The company that carries a container abroad (AbroadReceiveRecords.AbroadCompanyId, the ids of
    /// the overseas carriers). 029 books a container's overseas receipt under KwaiXin; its id no code
    /// gives: 1 here.
    /// </summary>
    public enum AbroadCompanyEnums
    {
        KwaiXin = 1
    }
}
