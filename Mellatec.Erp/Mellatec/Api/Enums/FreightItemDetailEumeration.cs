namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The freight item detail enumerations 029's DealERPMessageHelper names: FreightType, the kind of a freight item
    /// detail (IFinanceAmountsServices.CreateFreightItemDetail). No code tells the number: PreSignFeeFreight 1 (the freight
    /// entered at sign-in) is a plain chosen value.
    /// </summary>
    public static class FreightItemDetailEumeration
    {
        public enum FreightType : byte
        {
            PreSignFeeFreight = 1
        }
    }
}
