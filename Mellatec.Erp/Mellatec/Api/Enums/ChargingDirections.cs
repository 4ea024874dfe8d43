namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Whether a freight item detail is charged or paid (029's DealERPMessageHelper, IFinanceAmountsServices.CreateFreightItemDetail). No code tells the number: Credit 1 is a plain chosen value.
    /// </summary>
    public enum ChargingDirections : byte
    {
        Credit = 1
    }
}
