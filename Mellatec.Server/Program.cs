using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Threading;
using Mellatec.Server.Services.Contracts;

namespace Mellatec.Server
{
    /// <summary>
    /// The worker server. It calls every part's ServiceRegister.Do in the library, then runs each
    /// IAsyncWorker of the library on its own AsyncWorkerHost until Ctrl+C or the end of its input,
    /// and lets the runs in progress finish before it ends.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            Type[] types = Register();

            var hosts = new List<AsyncWorkerHost>();
            foreach (Type type in Workers(types))
            {
                // A worker made with an index (DeployDataWorker(int) ...) splits its tasks among instances 0 .. n-1,
                // n from the setting "<type name>:Instances" (1 if not set).
                bool plain = type.GetConstructor(Type.EmptyTypes) != null;
                int instances;
                if (plain || !int.TryParse(ConfigurationManager.AppSettings[type.Name + ":Instances"], out instances))
                {
                    instances = 1;
                }
                for (int index = 0; index < instances; index++)
                {
                    try
                    {
                        var worker = (IAsyncWorker)(plain ? Activator.CreateInstance(type) : Activator.CreateInstance(type, index));
                        ServerSide.Instance.Info(string.Format("{0} ({1}): {2} - {3}, 每 {4} 秒", worker.Name, type.FullName, worker.FromTime, worker.EndTime, worker.IntevalSecondes));
                        hosts.Add(new AsyncWorkerHost(worker));
                    }
                    catch (Exception ex)
                    {
                        ServerSide.Instance.Error(type.FullName + " 无法创建", ex);
                    }
                }
            }

            var stop = new ManualResetEvent(false);
            // The first Ctrl+C stops the server cleanly; a second one ends it at once.
            Console.CancelKeyPress += (s, e) => { e.Cancel = !stop.WaitOne(0); stop.Set(); };
            new Thread(() => { while (Console.In.ReadLine() != null) { } stop.Set(); }) { IsBackground = true }.Start();

            ServerSide.Instance.Info("工作服务器启动，" + hosts.Count + " 个任务。");
            hosts.ForEach(h => h.Start());
            stop.WaitOne();

            ServerSide.Instance.Info("工作服务器停止中……");
            hosts.ForEach(h => h.Dispose());
            while (hosts.Any(h => h.IsBusy))
            {
                Thread.Sleep(200);
            }
            ServerSide.Instance.Info("工作服务器已停止。");
        }

        /// <summary>
        /// The workers of the library's types that the server runs: every IAsyncWorker class but one that its "_New" twin
        /// replaces (029's AutoCalculateTransportPackageBoxPrice, whose boxes, window and name AutoCalculateTransportPackageBoxPrice_New
        /// takes and prices another way), so that each box is priced one way whichever would run first.
        /// </summary>
        public static IEnumerable<Type> Workers(Type[] types)
        {
            return types.Where(t => typeof(IAsyncWorker).IsAssignableFrom(t) && t.IsClass && !t.IsAbstract && !types.Any(n => n.FullName == t.FullName + "_New"));
        }

        /// <summary>
        /// Calls every part's ServiceRegister.Do in the library; returns the library's types.
        /// </summary>
        public static Type[] Register()
        {
            Type[] types = typeof(IAsyncWorker).Assembly.GetTypes();

            // 必须调用 ServiceRegister.Do 方法以注册各应用程序使用的服务。
            foreach (Type register in types.Where(t => t.Name == "ServiceRegister"))
            {
                MethodInfo method = register.GetMethod("Do", BindingFlags.Public | BindingFlags.Static, null, Type.EmptyTypes, null);
                if (method != null)
                {
                    method.Invoke(null, null);
                }
            }
            return types;
        }
    }
}
