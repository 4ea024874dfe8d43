namespace Mellatec.Email.Services.VNSMSAPIClient
{
    /// <summary>
    /// Data contract of the Vietnamese SMS gateway's service reference (IAPISMS), named by its
    /// list and bulk operations; no caller fills one, so it carries no members here.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="ListPhone", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class ListPhone
    {
    }
}
