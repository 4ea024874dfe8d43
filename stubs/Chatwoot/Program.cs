// Runs the Chatwoot stand-in as a program: Chatwoot.exe http://127.0.0.1:PORT/.
using System;
using System.Threading;

namespace Chatwoot
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 1) { Console.Error.WriteLine("usage: Chatwoot <http://127.0.0.1:PORT/>"); return 1; }
            ChatwootStandIn.Start(args[0]);
            Console.WriteLine("Chatwoot stand-in listening on " + args[0]);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
