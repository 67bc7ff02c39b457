/*
 * Builds a device list from NAME IP argument pairs and prints it three ways.
 */
using System;

namespace MineCraft_Update
{
    class Program
    {
        static void Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.WriteLine("usage: dotnet run --project example -- NAME IP [NAME IP ...]");
                return;
            }

            Devices devices = new Devices(args[0], args[1]);
            // Stepping by two while i + 1 < args.Length drops a trailing unpaired argument: with
            // five arguments, i = 2 adds one pair and i = 4 stops.
            for (int i = 2; i + 1 < args.Length; i += 2)
            {
                devices.Add(args[i], args[i + 1]);
            }

            Console.Write(devices.post());
            Console.WriteLine(devices.postIps());
            Console.WriteLine(devices.postLast());
        }
    }
}
