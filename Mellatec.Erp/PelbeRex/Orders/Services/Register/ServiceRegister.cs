/*
 * Pairs each order-related contract interface with its implementation class through
 * Kernel.AddService when the static Do method runs.
 */
using Mellatec;
using PelbeRex.Orders.Services;

namespace PelbeRex.Orders.Services.Register
{
    /// <summary>
    /// 服务注册
    /// </summary>
    public class ServiceRegister
    {
        /// <summary>
        /// 服务注册
        /// </summary>
        public static void Do()
        {
            // The contract interfaces come from several namespaces, so each is written fully
            // qualified, while the implementation class names are left unqualified.
            Kernel.AddService<Mellatec.B2B.Orders.Contracts.IOrderService, OrderService>();
            Kernel.AddService<Mellatec.Server.Services.Contracts.IOrderStatusService, OrderStatusService>();
            Kernel.AddService<Mellatec.Server.Services.Contracts.IPurchaseOrderService, PurchaseOrderService>();
            Kernel.AddService<Mellatec.Services.Contracts.B2B.Orders.ICustomerOrderStatusManager, CustomerOrderStatusManager>();
            Kernel.AddService<Mellatec.Server.Services.Contracts.IOrderQuoteService, OrderQuoteService>();
            Kernel.AddService<Mellatec.Server.Services.Contracts.IOrderXmlService, OrderXmlService>();
            Kernel.AddService<Mellatec.Server.Services.Contracts.IHSCodeService, HSCodeService>();
            // To register another service, add one more AddService line of the same form, with the
            // interface as the first type argument and the implementation as the second.
            Kernel.AddService<Mellatec.Server.Services.Contracts.IMallXmlService, MallXmlService>();
        }
    }
}
