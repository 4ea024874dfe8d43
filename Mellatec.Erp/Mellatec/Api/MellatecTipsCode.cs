namespace Mellatec.Api
{
    /// <summary>
    /// The tips a payment's MellatecException names by number: ThereAreSomeAbnormalities (the payment failed, with
    /// its reason) and PaySuccessButOpPackageFail (paid, but the package was not updated). Plain chosen values:
    /// nothing here tells them.
    /// </summary>
    public enum MellatecTipsCode
    {
        ThereAreSomeAbnormalities = 1,
        PaySuccessButOpPackageFail = 2
    }
}
