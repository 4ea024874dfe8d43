// Runs the translator stand-in as a program: Translator.exe http://127.0.0.1:PORT/ [glossary file, glossary.tsv beside it by default].
using System;
using System.IO;
using System.Threading;

namespace Translator
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 1) { Console.Error.WriteLine("usage: Translator <http://127.0.0.1:PORT/> [glossary file]"); return 1; }
            string glossary = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "glossary.tsv");
            TranslatorStandIn.Start(args[0], glossary);
            Console.WriteLine("Translator stand-in listening on " + args[0]);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
