/*
 * Implements IAsyncWorker as a job in the "tpSysRedis" group with an all-day window and a 5-second
 * interval; Run keeps the supplied BackgroundWorker and resolves an INosqlService and an
 * IOrderStatusService from the kernel.
 */
using System;
using System.ComponentModel;
using Mellatec.Server.Services.Contracts;
namespace PelbeRex.Orders.Services
{
    
    public class SystemAutoCustomerOrdersWorker : IAsyncWorker
    {
        public BackgroundWorker _bw;

        public BackgroundWorker BackgroundWorker => this._bw;

        public string Description => Name;

        public TimeSpan EndTime => new TimeSpan(23, 59, 59);

        public TimeSpan FromTime => new TimeSpan(0, 0, 0);

        public string GroupName => "tpSysRedis";

        public int IntevalSecondes => 5;

        public string Name => string.Format("会员订单状态处理");

        public void Run(BackgroundWorker bw)
        {         
            // Storing bw here is what the BackgroundWorker property later returns.
            this._bw = bw;
            var service = Mellatec.Kernel.GetService<INosqlService>(); 
            var _autoAuditor = Mellatec.Kernel.GetService<IOrderStatusService>();
        }
    }
}
