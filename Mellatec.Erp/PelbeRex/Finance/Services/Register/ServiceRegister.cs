/*
 * Maps six finance service interfaces to their implementing classes by calling
 * Mellatec.Kernel.AddService once for each pair, all inside the static Do method.
 */
using Mellatec.Server.Services.Contracts;
using Mellatec.Server.Services;

namespace PelbeRex.Finance.Services.Register {
    public class ServiceRegister {
        /// <summary>
        /// Holds no state of its own, and each call repeats all six registrations in the same
        /// order.
        /// </summary>
        public static void Do() {
            Mellatec.Kernel.AddService<IFinanceAmountsServices, FinanceAmountsServices>();

            Mellatec.Kernel.AddService<IFinanceService, FinanceServices>();
            Mellatec.Kernel.AddService<ICustomerBalanceService, CustomerBalanceService>();
            // IPayService is taken from Mellatec.Finance.Contracts, which neither using directive
            // imports.
            Mellatec.Kernel.AddService<Mellatec.Finance.Contracts.IPayService, PayService>();
            Mellatec.Kernel.AddService<IOrderItem2FinanceDetailsService, OrderItem2FinanceDetailsService>();
            // This is the last pairing, and another finance service would be registered with one
            // more AddService line of the same form.
            Mellatec.Kernel.AddService<IMallBalanceService, MallBalanceService>();
        }
    }
}
