using Mellatec.Server.Services;

namespace Mellatec.Passport.Client
{
    /// <summary>
    /// The signed-in staff user's context as the Passport client names it. Callers write
    /// PassportContext.Current.User and MellatecContext.Current.User side by side (028's
    /// PublicMethod.StockInOrders) for the same creator and modifier, so this is MellatecContext under its
    /// other name.
    /// </summary>
    public static class PassportContext
    {
        public static MellatecContext Current
        {
            get { return MellatecContext.Current; }
        }
    }
}
