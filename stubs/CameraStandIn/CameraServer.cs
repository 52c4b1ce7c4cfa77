/*
 * Stand-in for the network cameras the maintenance tool talks to: there is no real camera here.
 * CameraServer serves several Camera objects: one TCP listener per camera address answering
 * "GET /api/param?ITEMS" (one request per connection, the answer in one write, then close),
 * and, only when discovery is on, one UDP socket on port 80 that answers "system.id" queries
 * sent by broadcast or to the multicast group 239.0.255.255. Run discovery only inside the
 * network namespaces that stubs/netns.sh makes, never on the machine's own network.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace CameraStandIn
{
    public class CameraServer : IDisposable
    {
        private static readonly IPAddress SearchGroup = IPAddress.Parse("239.0.255.255");

        private readonly List<Camera> cameras;
        private readonly List<TcpListener> listeners = new List<TcpListener>();
        private readonly bool discovery;
        private Socket udp;
        private volatile bool stopped;

        /// <summary>
        /// port 0 picks a free port for the first camera and uses the same number for the others;
        /// Port tells which after Start. discovery false opens no UDP socket at all.
        /// </summary>
        public CameraServer(int port, double focusSeconds, bool discovery, IEnumerable<Camera> cameras)
        {
            Port = port;
            DiscoveryPort = 80;
            this.discovery = discovery;
            this.cameras = new List<Camera>(cameras);
            foreach (Camera camera in this.cameras)
            {
                camera.FocusSeconds = focusSeconds;
            }
        }

        public int Port { get; private set; }
        public int DiscoveryPort { get; set; }

        public IList<Camera> Cameras
        {
            get { return cameras.AsReadOnly(); }
        }

        public void Start()
        {
            foreach (Camera camera in cameras)
            {
                TcpListener listener = new TcpListener(IPAddress.Parse(camera.Address), Port);
                listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                listener.Start();
                listeners.Add(listener);
                Port = ((IPEndPoint)listener.LocalEndpoint).Port;
                Camera served = camera;
                StartThread(() => AcceptLoop(listener, served));
            }
            if (discovery)
            {
                udp = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                udp.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                udp.Bind(new IPEndPoint(IPAddress.Any, DiscoveryPort));
                foreach (Camera camera in cameras)
                {
                    try
                    {
                        udp.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.AddMembership,
                            new MulticastOption(SearchGroup, IPAddress.Parse(camera.Address)));
                    }
                    catch (SocketException)
                    {
                        // Already joined on this interface through another camera's address.
                    }
                }
                StartThread(DiscoveryLoop);
            }
        }

        public void Dispose()
        {
            stopped = true;
            foreach (TcpListener listener in listeners)
            {
                listener.Stop();
            }
            if (udp != null)
            {
                udp.Close();
            }
        }

        /// <summary>
        /// The whole HTTP answer to one request head (text up to the blank line): 200 with one body
        /// line per item, 401 for a wrong or missing password, 400 or 404 for other requests.
        /// </summary>
        public static string Respond(Camera camera, string request)
        {
            string[] lines = request.Split(new[] { "\r\n" }, StringSplitOptions.None);
            string[] first = lines[0].Split(' ');
            if (first.Length < 3 || first[0] != "GET")
            {
                return Reply("400 Bad Request");
            }
            if (!Authorized(camera, lines))
            {
                return Reply("401 Unauthorized");
            }
            if (!first[1].StartsWith("/api/param?"))
            {
                return Reply("404 Not Found");
            }
            StringBuilder body = new StringBuilder();
            foreach (string item in first[1].Substring("/api/param?".Length).Split('&'))
            {
                if (item.Length > 0)
                {
                    body.Append(camera.Answer(Uri.UnescapeDataString(item))).Append("\r\n");
                }
            }
            return Reply("200 OK", body.ToString());
        }

        private static string Reply(string status, string body = null)
        {
            body = body ?? status + "\r\n";
            return "HTTP/1.1 " + status + "\r\nContent-Type: text/plain\r\nContent-Length: "
                + Encoding.ASCII.GetByteCount(body) + "\r\n\r\n" + body;
        }

        private static bool Authorized(Camera camera, string[] lines)
        {
            string user = "admin:" + camera.Password;
            byte[] bytes = new byte[user.Length];
            for (int i = 0; i < user.Length; i++)
            {
                bytes[i] = (byte)user[i];
            }
            string expected = "Basic " + Convert.ToBase64String(bytes);
            foreach (string line in lines)
            {
                if (line.StartsWith("Authorization:", StringComparison.OrdinalIgnoreCase))
                {
                    return line.Substring("Authorization:".Length).Trim() == expected;
                }
            }
            return false;
        }

        private static void StartThread(ThreadStart work)
        {
            Thread thread = new Thread(work);
            thread.IsBackground = true;
            thread.Start();
        }

        private void AcceptLoop(TcpListener listener, Camera camera)
        {
            while (!stopped)
            {
                try
                {
                    Socket client = listener.AcceptSocket();
                    StartThread(() => Serve(client, camera));
                }
                catch (Exception)
                {
                    if (stopped)
                    {
                        return;
                    }
                    Thread.Sleep(50);
                }
            }
        }

        private static void Serve(Socket client, Camera camera)
        {
            try
            {
                client.ReceiveTimeout = 10000;
                client.SendTimeout = 10000;
                client.NoDelay = true;
                byte[] buffer = new byte[4096];
                StringBuilder head = new StringBuilder();
                while (head.ToString().IndexOf("\r\n\r\n") < 0 && head.Length < 16384)
                {
                    int count = client.Receive(buffer);
                    if (count == 0)
                    {
                        return;
                    }
                    head.Append(Encoding.ASCII.GetString(buffer, 0, count));
                }
                byte[] answer = Encoding.ASCII.GetBytes(Respond(camera, head.ToString()));
                client.Send(answer);
                client.Shutdown(SocketShutdown.Send);
            }
            catch (Exception)
            {
                // A client that went away or timed out: nothing to answer.
            }
            finally
            {
                client.Close();
            }
        }

        private void DiscoveryLoop()
        {
            byte[] buffer = new byte[2048];
            while (!stopped)
            {
                try
                {
                    EndPoint sender = new IPEndPoint(IPAddress.Any, 0);
                    int count = udp.ReceiveFrom(buffer, ref sender);
                    if (Encoding.ASCII.GetString(buffer, 0, count).IndexOf("system.id") < 0)
                    {
                        continue;
                    }
                    foreach (Camera camera in cameras)
                    {
                        string text = "system.id=" + camera.Model + "(" + camera.Address + "/255.255.255.0)&200 OK\r\n";
                        udp.SendTo(Encoding.ASCII.GetBytes(text), sender);
                    }
                }
                catch (Exception)
                {
                    if (stopped)
                    {
                        return;
                    }
                }
            }
        }
    }
}
