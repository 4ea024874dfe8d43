using System;
using System.ComponentModel;

namespace Mellatec.Server.Services.Contracts
{
    /// <summary>
    /// A background job of the worker server. The server runs Run on a BackgroundWorker of its own,
    /// again every IntevalSecondes seconds while the time of day lies between FromTime and EndTime;
    /// the job reports its progress and messages through that worker, which it keeps as
    /// BackgroundWorker. Name tells the runs apart in the server's log.
    /// </summary>
    public interface IAsyncWorker
    {
        string Name { get; }

        TimeSpan FromTime { get; }

        TimeSpan EndTime { get; }

        int IntevalSecondes { get; }

        BackgroundWorker BackgroundWorker { get; }

        void Run(BackgroundWorker bw);
    }
}
