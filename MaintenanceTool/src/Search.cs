/*
 * Finds devices on the local network by sending the datagram 'system.id\r\n' to port 80, first
 * once by broadcast and then three times by multicast. Each reply containing '200 OK' is parsed
 * into a model name, an address and a subnet mask. SearchProc merges all results, leaving out
 * entries already present. The socket fields carry state between steps, so the order create, send,
 * receive, close must be kept. CloseMulticastSocket empties the socket list so that the next pass
 * starts fresh.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net;
using System.Threading;
using System.Net.Sockets;
using System.Management;

namespace MaintenanceTool
{
    class Search
    {
        private Byte[] SYSTEMID = System.Text.Encoding.UTF8.GetBytes("system.id\r\n");
        private int BROADCASTPORTNUM = 80;
        private int MULTICASTPORTNUM = 80;
        /// <summary>
        /// Queries go to the first group address, and replies are awaited on the second, which each
        /// multicast socket joins.
        /// </summary>
        private string MULTICASTSENDADDRESS = "239.0.255.255";
        private string MULTICASTRECVADDRESS = "239.0.255.254";

        private Thread NetworkThread;
        private Socket mBroadcastSocket = null;
        /// <summary>
        /// Filled by GetMulticastSocket and emptied by CloseMulticastSocket, one socket per local
        /// address.
        /// </summary>
        private List<Socket> mMulticastSocket = new List<Socket>();

        public struct SEARCH_INFO
        {
            public string ModelName;
            public string IPaddr;
            public string SubnetMask;
        }

        public struct NIC_INFO_TAG
        {
            public int index;
            public IPAddress IP;
        }

        /// <summary>
        /// Contains on these structs compares all three fields, so a device reported again with the
        /// same model, address and mask is added only once.
        /// </summary>
        public List<SEARCH_INFO> SearchProc()
        {
            Console.WriteLine("Search process");

            List<SEARCH_INFO> SearchInfo = BroadcastProcess();

            List<SEARCH_INFO> m1, m2, m3;
            // Three separate passes, each opening and closing its own sockets, so a reply missed
            // in one pass can still be caught in another.
            m1 = MulticastProcess();
            m2 = MulticastProcess();
            m3 = MulticastProcess();

            foreach(SEARCH_INFO m in m1)
            {
                if (!SearchInfo.Contains(m))
                {
                    SearchInfo.Add(m);
                }
            }

            foreach (SEARCH_INFO m in m2)
            {
                if (!SearchInfo.Contains(m))
                {
                    SearchInfo.Add(m);
                }
            }

            foreach(SEARCH_INFO m in m3)
            {
                if(!SearchInfo.Contains(m))
                {
                    SearchInfo.Add(m);
                }
            }
            return SearchInfo;
        }

        /// <summary>
        /// Lists the addresses that DNS gives for this host name. index simply counts from 0 in
        /// list order.
        /// </summary>
        private List<NIC_INFO_TAG> GetNicInfo()
        {
            List<NIC_INFO_TAG> NicList = new List<NIC_INFO_TAG>();
            int ethcount = 0;

            string HostName = Dns.GetHostName();
            IPHostEntry hostEntry = Dns.GetHostByName(HostName);

            foreach (IPAddress IPaddr in hostEntry.AddressList)
            {
                NIC_INFO_TAG tmp = new NIC_INFO_TAG();

                tmp.IP = IPaddr;
                tmp.index = ethcount;
                NicList.Add(tmp);
                ethcount++;
            }
            foreach(NIC_INFO_TAG t in NicList)
            {
                Console.WriteLine(t.IP);
            }

            return NicList;
            
        }

        /// <summary>
        /// Takes the first IPAddress entry of each IP-enabled adapter found through WMI, with index
        /// taken from InterfaceIndex.
        /// </summary>
        private List<NIC_INFO_TAG> GetNicInfoFromWmi()
        {
            List<NIC_INFO_TAG> NicList = new List<NIC_INFO_TAG>();

            ManagementObjectSearcher mos = new ManagementObjectSearcher("select * from Win32_NetworkAdapterConfiguration where IPEnabled = True");

            foreach (ManagementObject mo in mos.Get())
            {
                string index = mo["InterfaceIndex"].ToString();
                string[] value = (string[])mo["IPAddress"];
                IPAddress IPaddr = IPAddress.Parse(value[0].ToString());
                
                NIC_INFO_TAG tmp = new NIC_INFO_TAG();
                tmp.IP = IPaddr;
                tmp.index = int.Parse(index);
                NicList.Add(tmp);

                Console.WriteLine(tmp.IP + "/" + tmp.index);
            }

            return NicList;
        }

        /// <summary>
        /// Any error from sending still reaches the caller, but the socket is closed first.
        /// </summary>
        private List<SEARCH_INFO> BroadcastProcess()
        {
            List<SEARCH_INFO> SearchInfo = new List<SEARCH_INFO>();

            GetBroadcastSocket();
            try
            {
                SendBroadcast();
                SearchInfo = RecvBroadcast();
            }
            finally
            {
                CloseBroadcastSocket();
            }

            return SearchInfo;
        }

        private bool GetBroadcastSocket()
        {
            
            mBroadcastSocket = new Socket(AddressFamily.InterNetwork, 
                                          SocketType.Dgram, 
                                          System.Net.Sockets.ProtocolType.Udp);
            mBroadcastSocket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, 128);
            // Without the Broadcast option, SendTo the broadcast address fails with
            // SocketException.
            mBroadcastSocket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, 1);
            // When no reply arrives within 100 ms, Receive throws and RecvBroadcast's loop ends.
            // This timeout is what ends the search.
            mBroadcastSocket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReceiveTimeout, 100);

            return true;
        }

        private bool SendBroadcast()
        {
            IPEndPoint ipe = new IPEndPoint(IPAddress.Broadcast, BROADCASTPORTNUM);

            // The socket is not bound beforehand, so SendTo binds it to a local port, and replies
            // to that port are then read.
            mBroadcastSocket.SendTo(SYSTEMID, SYSTEMID.Length, SocketFlags.None, ipe);
            
            return true;
        }

        private List<SEARCH_INFO> RecvBroadcast()
        {
            List<SEARCH_INFO> ResponseLists = new List<SEARCH_INFO>();
            Byte[] ResponseData = new Byte[2048];

            int RecvSize = 0;

            try
            {
                while (true)
                {
                    // Every exception is swallowed and ends the loop, so the list gathered so far
                    // is returned.
                    RecvSize = mBroadcastSocket.Receive(ResponseData);
                    if (0 < RecvSize)
                    {
                        SEARCH_INFO CameraSearchInfo = new SEARCH_INFO();
                        if (GetCameraInfo(ResponseData, RecvSize, ref CameraSearchInfo))
                        {
                            ResponseLists.Add(CameraSearchInfo);
                        }
                    }
                    else break;
                }
            }
            catch (ArgumentException are)
            {
            }
            catch (SocketException se)
            {
            }
            catch (ObjectDisposedException ode)
            {
            }

            return ResponseLists;
            
        }

        private bool CloseBroadcastSocket()
        {
            mBroadcastSocket.Close();

            return true;
        }

        private List<SEARCH_INFO> MulticastProcess()
        {
            List<SEARCH_INFO> SearchInfo = new List<SEARCH_INFO>();

            try
            {
                GetMulticastSocket();
                SendMulticast();
                SearchInfo = RecvMulticast();
            }
            finally
            {
                CloseMulticastSocket();
            }

            return SearchInfo;
        }

        private bool GetMulticastSocket()
        {
            List<NIC_INFO_TAG> NicList = GetNicInfo();

            foreach (NIC_INFO_TAG Nic in NicList)
            {
                Socket sock = new Socket(AddressFamily.InterNetwork, 
                                  SocketType.Dgram, 
                                  System.Net.Sockets.ProtocolType.Udp);
                // Each socket is bound to one local address on port 80. ReuseAddress is set before
                // Bind so the port can be shared.
                IPEndPoint ipe = new IPEndPoint(Nic.IP, MULTICASTPORTNUM);

                sock.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReceiveTimeout, 100);
                sock.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, 1);
                sock.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.MulticastTimeToLive, 32);

                try
                {
                    sock.Bind(ipe);

                    MulticastOption MultiCastOption = new MulticastOption(IPAddress.Parse(MULTICASTRECVADDRESS), Nic.IP);

                    // Joins the reply group on this address's interface.
                    sock.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.AddMembership, MultiCastOption);
                }
                catch (SocketException)
                {
                    // The sockets already listed are closed by MulticastProcess.
                    sock.Close();
                    throw;
                }

                if (!mMulticastSocket.Contains(sock))
                {
                    mMulticastSocket.Add(sock);
                }
            }

            return true;
        }

        private bool SendMulticast()
        {
            foreach (Socket sock in mMulticastSocket)
            {
                sock.SendTo(SYSTEMID, new IPEndPoint(IPAddress.Parse(MULTICASTSENDADDRESS), MULTICASTPORTNUM));
            }

            return true;
        }

        /// <summary>
        /// Drains the sockets one after another. Each stops after 100 ms with nothing received, so
        /// a pass lasts at least 100 ms per local address. Example: three addresses take at least
        /// 300 ms, and SearchProc runs three passes. Duplicates within a pass are skipped.
        /// </summary>
        private List<SEARCH_INFO> RecvMulticast()
        {
            List<SEARCH_INFO> ResponseLists = new List<SEARCH_INFO>();
            Byte[] ResponseData = new Byte[2048];
            int RecvSize = 0;

            foreach (Socket sock in mMulticastSocket)
            {
                while (true)
                {
                    try
                    {
                        IPEndPoint ipe = new IPEndPoint(IPAddress.Any, 0);

                        EndPoint epSender = ipe;
                    
                        RecvSize = sock.ReceiveFrom(ResponseData,ref epSender);

                        if(0 < RecvSize)
                        {
                            SEARCH_INFO CameraSearchInfo = new SEARCH_INFO();
                            if(GetCameraInfo(ResponseData, RecvSize, ref CameraSearchInfo)
                               && !ResponseLists.Contains(CameraSearchInfo))
                                ResponseLists.Add(CameraSearchInfo);
                        }
                        else
                        {
                            break;
                        }
                    }
                    catch (ArgumentException are)
                    {
                        break;
                    }
                    catch (SocketException se)
                    {
                        break;
                    }
                    catch (ObjectDisposedException ode)
                    {
                        break;
                    }
                }
            }

            return ResponseLists;
            
        }

        private bool CloseMulticastSocket()
        {
            foreach (Socket sock in mMulticastSocket)
            {
                // Leaves the group through the address the socket was bound to, matching the join,
                // and then closes the socket.
                sock.SetSocketOption(SocketOptionLevel.IP,
                                     SocketOptionName.DropMembership,
                                     new MulticastOption(IPAddress.Parse(MULTICASTRECVADDRESS), ((IPEndPoint)sock.LocalEndPoint).Address));

                sock.Close();
            }

            // Clearing is needed because GetMulticastSocket adds to this list rather than
            // replacing it.
            mMulticastSocket.Clear();

            return true;
        }
        private void NetworkTask()
        {
        }

        private bool GetCameraInfo(Byte[] data, int size, ref SEARCH_INFO SearchInfo)
        {
            // Only the size bytes of this reply are decoded, not what a longer earlier reply left
            // in the buffer.
            string str = System.Text.Encoding.ASCII.GetString(data, 0, size);

            if (str.IndexOf("200 OK") < 0)
            {
                return false;
            }

            string modelName = getString(str, "system.id=", "(");
            string ipaddr = getString(str, "(", "/");
            string subnetMask = getString(str, "/", ")");

            SearchInfo.ModelName = modelName;
            SearchInfo.IPaddr = ipaddr;
            SearchInfo.SubnetMask = subnetMask;
            
            Console.WriteLine(modelName + ":" + ipaddr + "/" + subnetMask);
            return true;
        }

        public string getString(string str, string start, string end)
        {
            if (str == null) return null;

            int pos = str.IndexOf(start);
            if (pos == -1) return null;

            string tmpstr = str.Substring(pos + start.Length, (str.Length - (pos + start.Length)));
            string resstr;

            int pos2 = tmpstr.IndexOf(end);
            if (pos2 == -1) return null;

            resstr = tmpstr.Substring(0, pos2);

            return resstr;
        }
    }
}
