/*
 * Do passes three interface-to-implementation type pairs to Kernel.AddService, one call per pair,
 * in a fixed order.
 */
using Mellatec.Passport.Contracts;
using Mellatec.Passport.Services;

namespace Mellatec.Passport.Services.Register
{
    public class ServiceRegister
    {
        public static void Do()
        {
            Kernel.AddService<IPassportService, PassportService>();
            Kernel.AddService<IPassportWebService, PassportWebService>();
            // This contract is taken from the server contracts namespace, not the passport one.
            Kernel.AddService<Mellatec.Server.Services.Contracts.IMessageFormatService, MessageFormatService>();
        }
    }
}
