// Stand-in for Orbiter with its Orb:Connect plug-in, which cannot be had here: the console of the
// simulation. Arguments: [port (37777)] [start MJD (the PC clock's)]. Console lines: "camera" switches the
// view, "warp N" sets the time acceleration, "quit" closes the simulation. At the end of input it keeps
// running until killed, so it can run in the background.
using System;
using System.Globalization;
using System.Threading;

namespace Orbiter
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            var inv = CultureInfo.InvariantCulture;
            int port = args.Length > 0 ? int.Parse(args[0], inv) : 37777;
            double? mjd = args.Length > 1 ? double.Parse(args[1], inv) : (double?)null;
            var sim = new Simulation(port, mjd);
            sim.Start();
            Console.WriteLine("Orbiter stand-in listening on 127.0.0.1:{0}, MJD {1}", port, sim.Mjd.ToString("F5", inv));

            string line;
            while ((line = Console.ReadLine()) != null)
            {
                var words = line.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                double warp;
                if (words.Length == 0) continue;
                if (words[0] == "camera")
                    Console.WriteLine(sim.SwitchCamera() ? "Camera: internal (cockpit)" : "Camera: external");
                else if (words[0] == "warp" && words.Length == 2 && double.TryParse(words[1], NumberStyles.Float, inv, out warp))
                {
                    sim.Warp = warp;
                    Console.WriteLine("Time acceleration: {0}", warp.ToString(inv));
                }
                else if (words[0] == "quit")
                {
                    sim.Quit();
                    Console.WriteLine("Simulation Closed.");
                    return 0;
                }
                else
                    Console.WriteLine("Commands: camera | warp N | quit");
            }
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
