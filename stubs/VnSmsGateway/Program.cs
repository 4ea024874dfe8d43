// Stand-in for the Vietnamese SMS gateway: the program that hosts VnSmsGateway with WCF at the address the worker
// server's client endpoint VNSMSAPIClient.IAPISMS names, until Ctrl+C or the end of its standard input.
//   mono stubs/VnSmsGateway/bin/Debug/net48/VnSmsGateway.exe http://127.0.0.1:18095/VnSmsGateway /tmp/sms-outbox.txt
using System;
using System.Threading;

namespace VnSmsGateway
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 1) { Console.Error.WriteLine("usage: VnSmsGateway http://127.0.0.1:PORT/PATH [outbox file]"); return 1; }
            var stop = new ManualResetEvent(false);
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
            new Thread(() => { while (Console.In.ReadLine() != null) { } stop.Set(); }) { IsBackground = true }.Start();
            using (VnSmsGateway.Start(args[0], args.Length > 1 ? args[1] : null))
            {
                Console.WriteLine("SMS gateway stand-in listening on " + args[0]);
                stop.WaitOne();
            }
            return 0;
        }
    }
}
