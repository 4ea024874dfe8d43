namespace Mellatec.Mall.Service.Register
{
    /// <summary>
    /// Registers the mall services. The Orders API calls it at its start: the malls' shops and goods
    /// (IShopService, which OrdersManage takes on its making) and the malls (IMallService, which the
    /// order list takes); IMallBalanceService is registered by the finance register.
    /// </summary>
    public class ServiceRegister
    {
        public static void Do()
        {
            Kernel.AddService<Mellatec.Server.Services.Contracts.IShopService, Mellatec.Server.Services.Services.ShopService>();
            Kernel.AddService<Mellatec.Server.Services.Contracts.IItemService, Mellatec.Server.Services.Services.ItemService>();
            Kernel.AddService<Mellatec.Server.Services.Contracts.IMallService, Mellatec.Server.Services.Services.MallService>();
        }
    }
}
