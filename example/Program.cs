/*
 * Registers a resolver for the plug-in named first, loads each further assembly by name and prints
 * its path or the load error, then creates an IHostInfo object and disposes it.
 */
using System;
using System.Reflection;
using SharpSoundDevice.VST;

namespace SharpSoundDevice.Example
{
    // Plays the caller's part: lets a plug-in's assemblies be found, loads them, then makes the
    // host-info object that a plug-in is handed.
    public static class Program
    {
        public static int Main(string[] args)
        {
            // A plug-in name and at least one assembly name are required. Otherwise usage goes to
            // stderr and the exit code is 1.
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: Example <plug-in name> <assembly name> [<assembly name> ...]");
                return 1;
            }

            AssemblyLoader.AddAssemblyResolver(args[0]);
            for (int i = 1; i < args.Length; i++)
            {
                try
                {
                    Console.WriteLine(args[i] + ": " + Assembly.Load(args[i]).Location);
                }
                catch (Exception e)
                {
                    // A failed load is printed and the loop goes on, so one bad name doesn't stop
                    // the rest.
                    Console.WriteLine(args[i] + ": " + e.Message);
                }
            }

            using (HostInfoClass hostInfo = new HostInfoClass())
            {
                IHostInfo info = hostInfo;
                Console.WriteLine("host info ready: " + info.GetType().FullName + " is an IHostInfo");
            }
            return 0;
        }
    }
}
