namespace PelbeRex.Finance.Core.Contants
{
    /// <summary>
    /// The direction of a QuavaTor electronic wallet entry (LodaBusinessEWallets.TypeId): Income
    /// (入金). The number is this code's own.
    /// </summary>
    public enum EWalletType : byte
    {
        Income = 1
    }
}
