/*
 * Launches a bundled Python interpreter on a script in an app folder beside the executable, after
 * switching into that folder so the launch's relative paths resolve. If either step throws, it
 * prints the exception and exits with code 1.
 */
using System;
using System.IO;

namespace lovely_composer
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.WriteLine("Starting Lovely Composer...");

            try
            {
                // Resolved against the executable's folder, not the caller's working directory;
                // both relative paths below depend on it.
                Directory.SetCurrentDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "./app/"));
            }
            catch(Exception e)
            {
                Console.WriteLine("[Error] on SetCurrentDirectory(\"./app/\") ");
                Console.WriteLine(e);
                Environment.Exit(1);
            }

            try{
                // Main returns right after starting the process without waiting for it, so this
                // launcher ends while the script keeps running.
                System.Diagnostics.Process.Start(@".\python\pythonw.exe", @".\lovely_composer.py");
            }
            catch(Exception e)
            {
                Console.WriteLine("[Error] on Process.Start(\".\\python\\pythonw.exe\", \".\\lovely_composer.py\") ");
                Console.WriteLine(e);
                Environment.Exit(1);
            }
        }
    }
}
