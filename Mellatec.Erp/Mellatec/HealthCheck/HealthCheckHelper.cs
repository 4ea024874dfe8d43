using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Mellatec.HealthCheck
{
    /// <summary>
    /// The health checks a program registers at its start; HealthCheckExecutor runs them for the
    /// health route. Each check answers null when healthy, else what is wrong.
    /// </summary>
    public static class HealthCheckHelper
    {
        private static readonly List<KeyValuePair<string, Func<string>>> _checks = new List<KeyValuePair<string, Func<string>>>();
        private static readonly object _sync = new object();
        private static TimeSpan _lastCpu;
        private static DateTime _lastAt;

        /// <summary>
        /// The checks registered so far, by name.
        /// </summary>
        public static IList<KeyValuePair<string, Func<string>>> Checks
        {
            get { lock (_sync) { return _checks.ToArray(); } }
        }

        /// <summary>
        /// Registers the system check: the process's CPU use since the last check, in percent of
        /// all processors, stays under cpuThreshold, and its working set under memoryThresholdMB.
        /// </summary>
        public static void RegisterSystemCheck(int cpuThreshold, int memoryThresholdMB)
        {
            Process process = Process.GetCurrentProcess();
            _lastCpu = process.TotalProcessorTime;
            _lastAt = DateTime.UtcNow;
            lock (_sync)
            {
                _checks.RemoveAll(o => o.Key == "system");
                _checks.Add(new KeyValuePair<string, Func<string>>("system", () => SystemCheck(cpuThreshold, memoryThresholdMB)));
            }
        }

        /// <summary>
        /// Registers the standard checks of a web site: free space on the drive that holds the site
        /// stays at least minDiskFreeSpaceInMB, the process's working set stays under
        /// runningWorkingSetLimitInMB, and the thread pool has worker threads free.
        /// </summary>
        public static void RegisterStandardChecks(int minDiskFreeSpaceInMB, int runningWorkingSetLimitInMB)
        {
            lock (_sync)
            {
                _checks.RemoveAll(o => o.Key == "disk" || o.Key == "memory" || o.Key == "threadpool");
                _checks.Add(new KeyValuePair<string, Func<string>>("disk", () =>
                {
                    var drive = new System.IO.DriveInfo(System.IO.Path.GetPathRoot(AppDomain.CurrentDomain.BaseDirectory));
                    long freeMB = drive.AvailableFreeSpace / (1024 * 1024);
                    return freeMB < minDiskFreeSpaceInMB ? string.Format("disk {0}MB free under {1}MB", freeMB, minDiskFreeSpaceInMB) : null;
                }));
                _checks.Add(new KeyValuePair<string, Func<string>>("memory", () =>
                {
                    Process process = Process.GetCurrentProcess();
                    process.Refresh();
                    long memoryMB = process.WorkingSet64 / (1024 * 1024);
                    return memoryMB > runningWorkingSetLimitInMB ? string.Format("memory {0}MB over {1}MB", memoryMB, runningWorkingSetLimitInMB) : null;
                }));
                _checks.Add(new KeyValuePair<string, Func<string>>("threadpool", () =>
                {
                    int workers, ports;
                    System.Threading.ThreadPool.GetAvailableThreads(out workers, out ports);
                    return workers == 0 ? "no worker thread free" : null;
                }));
            }
        }

        private static string SystemCheck(int cpuThreshold, int memoryThresholdMB)
        {
            Process process = Process.GetCurrentProcess();
            process.Refresh();
            long memoryMB = process.WorkingSet64 / (1024 * 1024);
            double cpu;
            lock (_sync)
            {
                TimeSpan cpuNow = process.TotalProcessorTime;
                DateTime now = DateTime.UtcNow;
                double elapsed = (now - _lastAt).TotalMilliseconds * Environment.ProcessorCount;
                cpu = elapsed > 0 ? (cpuNow - _lastCpu).TotalMilliseconds * 100 / elapsed : 0;
                _lastCpu = cpuNow;
                _lastAt = now;
            }
            if (cpu > cpuThreshold)
            {
                return string.Format("CPU {0:0}% over {1}%", cpu, cpuThreshold);
            }
            if (memoryMB > memoryThresholdMB)
            {
                return string.Format("memory {0}MB over {1}MB", memoryMB, memoryThresholdMB);
            }
            return null;
        }
    }
}
