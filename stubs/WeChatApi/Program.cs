// Runs the WeChat API stand-in as a program: WeChatApi.exe http://127.0.0.1:PORT/ [outbox file].
using System;
using System.Threading;

namespace WeChatApi
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 1) { Console.Error.WriteLine("usage: WeChatApi <http://127.0.0.1:PORT/> [outbox file]"); return 1; }
            WeChatApiStandIn.Start(args[0], args.Length > 1 ? args[1] : null);
            Console.WriteLine("WeChat API stand-in listening on " + args[0]);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
