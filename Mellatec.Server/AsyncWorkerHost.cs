using System;
using System.ComponentModel;
using System.Threading;
using Mellatec.Api;
using Mellatec.Api.Domain;
using Mellatec.Server.Services;
using Mellatec.Server.Services.Contracts;

namespace Mellatec.Server
{
    /// <summary>
    /// Runs one IAsyncWorker on its own schedule: a timer ticks every IntevalSecondes seconds, and a tick
    /// whose time of day lies between FromTime and EndTime (a window whose FromTime is later than its
    /// EndTime runs over midnight) starts Run on a thread of its own (with this host's BackgroundWorker for its progress), as the system user (MellatecContext),
    /// unless the last run is still busy. The worker's progress messages and a run's exception go to the server-side log; the next
    /// tick runs the worker again.
    /// </summary>
    public class AsyncWorkerHost : IDisposable
    {
        private readonly IAsyncWorker _worker;
        private readonly BackgroundWorker _bw = new BackgroundWorker { WorkerReportsProgress = true };
        private Timer _timer;
        private volatile bool _busy;

        public AsyncWorkerHost(IAsyncWorker worker)
        {
            _worker = worker;
            _bw.ProgressChanged += (s, e) => ServerSide.Instance.Info(_worker.Name + ": " + e.UserState);
        }

        public bool IsBusy
        {
            get { return _busy; }
        }

        // A run has a thread of its own, not a pool thread: on Mono the shared cache's client (StackExchange.Redis) completes its
        // socket reads and writes on pool threads, and the runs that all start at once, each waiting on such a call, would hold
        // every pool thread and time their calls out (a popped queue entry was lost so).
        private void Run()
        {
            try
            {
                // A worker's thread has no signed-in user: the services write the system user as creator and modifier.
                MellatecContext.Current.User = new BackgroundUser { UserId = Constants.SystemUserId, Username = Constants.SystemUsername, NativeName = Constants.SystemUsername };
                _worker.Run(_bw);
            }
            catch (Exception ex)
            {
                ServerSide.Instance.Error(_worker.Name + " 运行失败", ex);
            }
            finally
            {
                _busy = false;
            }
        }

        public void Start()
        {
            _timer = new Timer(_ => Tick(DateTime.Now.TimeOfDay), null, 0, _worker.IntevalSecondes * 1000L);
        }

        /// <summary>
        /// Starts a run if now lies in the worker's window and its last run is over; returns whether it did.
        /// </summary>
        public bool Tick(TimeSpan now)
        {
            bool inWindow = _worker.FromTime <= _worker.EndTime
                ? now >= _worker.FromTime && now <= _worker.EndTime
                : now >= _worker.FromTime || now <= _worker.EndTime;
            lock (_bw)
            {
                if (!inWindow || _busy)
                {
                    return false;
                }
                ServerSide.Instance.Debug(_worker.Name + " 开始运行");
                _busy = true;
                new Thread(Run) { IsBackground = true }.Start();
                return true;
            }
        }

        /// <summary>
        /// Stops the timer; a run in progress goes on to its end (see IsBusy).
        /// </summary>
        public void Dispose()
        {
            if (_timer != null)
            {
                using (var stopped = new ManualResetEvent(false))
                {
                    if (_timer.Dispose(stopped))
                    {
                        stopped.WaitOne();
                    }
                }
            }
        }
    }
}
