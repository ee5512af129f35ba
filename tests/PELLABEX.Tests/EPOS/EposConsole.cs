using System;
using System.IO;

namespace PELLABEX.Tests.EPOS
{
    /// <summary>
    /// Runs part of the console EPOS program with typed input, in a fresh working directory (the
    /// program keeps GoodsInfo.txt and reads Text.txt there), and returns what it wrote.
    /// </summary>
    static class EposConsole
    {
        /// <summary>
        /// Cashier and Goods write to the console from their finalizers; under mono the console
        /// stream is finalized first when the test domain or process ends, so those writes then
        /// throw and abort the run. At that point they are sent nowhere instead.
        /// </summary>
        static EposConsole()
        {
            AppDomain.CurrentDomain.DomainUnload += (s, e) => Console.SetOut(TextWriter.Null);
            AppDomain.CurrentDomain.ProcessExit += (s, e) => Console.SetOut(TextWriter.Null);
        }

        public static string Run(string input, Action action, params string[] files)
        {
            string dir = Path.Combine(Path.GetTempPath(), "epos-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            for (int i = 0; i + 1 < files.Length; i += 2)
                File.WriteAllText(Path.Combine(dir, files[i]), files[i + 1]);
            string oldDir = Environment.CurrentDirectory;
            TextReader oldIn = Console.In;
            TextWriter oldOut = Console.Out;
            var output = new StringWriter();
            try
            {
                Environment.CurrentDirectory = dir;
                Console.SetIn(new StringReader(input));
                Console.SetOut(output);
                action();
            }
            finally
            {
                Console.SetOut(oldOut);
                Console.SetIn(oldIn);
                Environment.CurrentDirectory = oldDir;
            }
            LastDir = dir;
            return output.ToString();
        }

        /// <summary>The working directory of the last run, to read the files it left.</summary>
        public static string LastDir;

        /// <summary>Starts the program at its own Main.</summary>
        public static void Main()
        {
            typeof(PELLABEX.Cashier).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
        }

        public static int Count(string text, string part)
        {
            int n = 0;
            for (int i = text.IndexOf(part); i >= 0; i = text.IndexOf(part, i + part.Length))
                n++;
            return n;
        }
    }
}
