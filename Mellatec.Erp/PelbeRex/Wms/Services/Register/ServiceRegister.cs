/*
 * Pairs six service interfaces with the implementing classes in PelbeRex.Wms.Services, passing
 * each pair to Kernel.AddService from one static method.
 */
using PelbeRex.Wms.Services;
using Mellatec;

namespace PelbeRex.Wms.Services.Register
{
    public class ServiceRegister
    {
        /// <summary>
        /// The six registrations run in the order written.
        /// </summary>
        public static void Do()
        {
            Kernel.AddService<Mellatec.Server.Services.Contracts.IReturnService, ReturnService>();
            // Only this contract comes from Mellatec.Wms.Contracts; the other five come from
            // Mellatec.Server.Services.Contracts.
            Kernel.AddService<Mellatec.Wms.Contracts.IStorageService, StorageService>();
            Kernel.AddService<Mellatec.Server.Services.Contracts.IExpressService, ExpressService>();
            Kernel.AddService<Mellatec.Server.Services.Contracts.IThirdStorageService, ThirdStorageService>();
            Kernel.AddService<Mellatec.Server.Services.Contracts.IStorageXmlService, StorageXmlService>();
            Kernel.AddService<Mellatec.Server.Services.Contracts.IWmsEntityService, WmsEntityService>();
        }
    }
}
