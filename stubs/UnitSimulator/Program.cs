// Stand-in for the video encoder units, which this machine lacks: plays N units on the UDP
// multicast protocol ZALRALIO speaks (discovery announcements, CMD_* commands and their replies),
// each unit keeping its own state. It prints one line per datagram it receives and sends.
//   usage: UnitSimulator <path to appsettings.json> <unit count> <first unit address>
using System;
using System.Net;
using System.Threading;

namespace UnitSimulator
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            if (args.Length != 3)
            {
                Console.Error.WriteLine("usage: UnitSimulator <path to appsettings.json> <unit count> <first unit address>");
                Environment.Exit(2);
            }

            using (var simulator = new Simulator(args[0], int.Parse(args[1]), IPAddress.Parse(args[2])))
            {
                simulator.Start();
                foreach (var unit in simulator.Units)
                {
                    Console.WriteLine($"unit {unit.Name} {unit.Ip} {unit.Mac} {unit.ModelText}");
                }

                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
