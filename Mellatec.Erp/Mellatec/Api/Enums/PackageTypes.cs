namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The package kind whose rate 029's ExpressService.GetTransportPackageFeeAmount prices a business express's insurance by, the members 029's DealERPMessageHelper names. No code tells the numbers: plain chosen values.
    /// </summary>
    public enum PackageTypes : byte
    {
        FlashDelivery = 1,
        Electricity3C = 2,
        MBNWelfareElectricity = 3
    }
}
