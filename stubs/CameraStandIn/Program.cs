/*
 * Stand-in for the network cameras the maintenance tool talks to: there is no real camera here.
 * mono CameraStandIn.exe [--port N] [--focus-seconds S] [--no-discovery] ADDRESS,MODEL,PASSWORD ...
 * serves one made-up camera per argument until it is killed, and prints "ready" once every
 * listener is up. Discovery (UDP port 80, broadcast and multicast) is on unless --no-discovery
 * is given: use it with discovery only inside stubs/netns.sh's namespaces.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;

namespace CameraStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = 80;
            double focusSeconds = 3;
            bool discovery = true;
            List<Camera> cameras = new List<Camera>();
            try
            {
                for (int i = 0; i < args.Length; i++)
                {
                    if (args[i] == "--port" && i + 1 < args.Length)
                    {
                        port = int.Parse(args[++i], CultureInfo.InvariantCulture);
                    }
                    else if (args[i] == "--focus-seconds" && i + 1 < args.Length)
                    {
                        focusSeconds = double.Parse(args[++i], CultureInfo.InvariantCulture);
                    }
                    else if (args[i] == "--no-discovery")
                    {
                        discovery = false;
                    }
                    else
                    {
                        string[] parts = args[i].Split(new[] { ',' }, 3);
                        if (parts.Length != 3)
                        {
                            throw new ArgumentException("not ADDRESS,MODEL,PASSWORD: " + args[i]);
                        }
                        cameras.Add(new Camera(parts[0], parts[1], parts[2]));
                    }
                }
                if (cameras.Count == 0)
                {
                    throw new ArgumentException("no camera given");
                }
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e.Message);
                Console.Error.WriteLine("usage: mono CameraStandIn.exe [--port N] [--focus-seconds S] [--no-discovery] ADDRESS,MODEL,PASSWORD ...");
                return 2;
            }

            CameraServer server = new CameraServer(port, focusSeconds, discovery, cameras);
            try
            {
                server.Start();
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("cannot start: " + e.Message);
                server.Dispose();
                return 1;
            }
            foreach (Camera camera in cameras)
            {
                Console.WriteLine("camera " + camera.Address + ":" + server.Port + " " + camera.Model);
            }
            Console.WriteLine(discovery ? "discovery on udp port " + server.DiscoveryPort : "discovery off");
            Console.WriteLine("ready");
            Console.Out.Flush();
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
