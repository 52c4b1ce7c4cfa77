/*
 * Sends HTTP GET requests over a plain TCP socket and reads back each reply as text. A caller
 * opens the socket with ConnectTCP, passes it to SendAPI and then RecvData, and ends with
 * CloseTCP. The socket errors these methods catch do not leave them; instead they return null or
 * false and store a message in ErrorCode, which getError returns. getString pulls header values
 * out of a reply, and ConvertBase64 produces the text that goes after 'Basic ' in the request.
 */
using System;
using System.Text;
using System.Net.Sockets;
using System.Net;
using System.IO;
using System.Threading;

namespace MaintenanceTool
{
    class ApiClass
    {
        /// <summary>
        /// Holds the message from the latest caught failure in any method. It starts empty and is
        /// never reset, so after a successful call it can still show an older error.
        /// </summary>
        private string ErrorCode = "";
        /// <summary>
        /// Full text of the request built by the last SendAPI call, set even when sending failed.
        /// </summary>
        public string sendApi;

        public string getError()
        {
            return ErrorCode;
        }

        /// <summary>
        /// Returns a connected IPv4 TCP socket, or null with ErrorCode set. A null IP, or a port
        /// outside 0–65535, raises ArgumentException types, which are caught. Text that
        /// IPAddress.Parse or int.Parse rejects raises FormatException, which no catch here covers.
        /// </summary>
        public Socket ConnectTCP(string IP, string Port)
        {
            Socket sock = null;

            try
            {
                IPAddress ipadd = IPAddress.Parse(IP);
                IPEndPoint ipend = new IPEndPoint(ipadd, int.Parse(Port));

                //Set timeout
                sock = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                // Ten-second limits. A Receive in RecvData that waits longer throws
                // SocketException, and RecvData then returns null.
                sock.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReceiveTimeout, 10000);
                sock.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.SendTimeout, 10000);

                sock.Connect(ipend);

                if (sock.Connected == false)
                {
                    sock = null;
                }

            }
            catch (SocketException se)
            {
                Console.WriteLine("SocketException caught!!");
                ErrorCode = "[Connect error] Socket access error.\r\n";
                // Connect failures arrive after the socket was created, so it is closed before
                // null is returned.
                if (sock != null) sock.Close();
                sock = null;
            }
            catch (ArgumentException ae)
            {
                Console.WriteLine("ArgumentException caught!!");
                ErrorCode = "[Connect error] Param is nullptr.\r\n";
                sock = null;
            }
            catch (ObjectDisposedException ode)
            {
                Console.WriteLine("ObjectDisposedException caught!!");
                ErrorCode = "[Connect error] Socket is closed.\r\n";
                sock = null;
            }
		    catch (InvalidProgramException ipe)
		    {
                Console.WriteLine("InvalidProgramException caught!!");
                ErrorCode = "[Connect error] Socket is Listen status.\r\n";
                sock = null;
            }

            return sock;

        }

        /// <summary>
        /// Sends one GET request for the path in api and returns true, or false with ErrorCode set.
        /// authorization is inserted unchanged after 'Basic ', so it must already be Base64 text,
        /// as from ConvertBase64.
        /// </summary>
        public bool SendAPI(Socket sock, string IP, string api, string authorization)
        {
            bool ret = true;

            // The empty line after the last header ends the request, and no body is sent.
            string payload = "GET " + api + " HTTP/1.1\r\n" + "Host: " + IP + "\r\n" + "Authorization: Basic " + authorization + "\r\n" + "\r\n";

            // ASCII encoding turns any character above 127 into '?', so the path and the header
            // values must be plain ASCII.
            Encoding enc = Encoding.ASCII;
            byte[] sendData = enc.GetBytes(payload);
            try
            {
                sock.Send(sendData, sendData.Length, SocketFlags.None);
            }
            catch (SocketException se)
            {
                ErrorCode = "[API send error] Operation system error.\r\n";
                Console.WriteLine(ErrorCode);
                ret = false;
            }
            catch (ObjectDisposedException ode)
            {
                ErrorCode = "[API send error] Socket is closed.\r\n";
                Console.WriteLine(ErrorCode);
                ret = false;
            }
            sendApi = payload;
            return ret;
        }

        /// <summary>
        /// Reads until the whole reply has arrived and returns it as text. It returns null with
        /// ErrorCode set on a socket error, including the 10-second receive timeout. A reply counts
        /// as complete once the header end has arrived and the body is at least as long as
        /// Content-Length.
        /// </summary>
        public string RecvData(Socket sock)
        {
            MemoryStream ms = new MemoryStream();
            string responseData = "";
            Encoding enc = Encoding.ASCII;
            byte[] recvData = new byte[2048];
            int recvSize = 0;
            int j = 0;

            try
            {
                while (true)
                {
                    recvSize = sock.Receive(recvData, recvData.Length, SocketFlags.None);

                    if (0 < recvSize)
                    {
                        //make data
                        ms.Write(recvData, 0, recvSize);
                        // The buffer is cumulative, so the whole stream is decoded again on each
                        // pass and replaces the text so far.
                        responseData = enc.GetString(ms.GetBuffer(), 0, (int)ms.Length);
                        // pos becomes the index of the first body character. Until the header end
                        // arrives, the loop simply reads again.
                        int pos = responseData.IndexOf("\r\n\r\n");

                        if (pos != -1)
                        {
                            pos += 4;
                            string type, datalen, len;

                            // The marker includes the space and the value is compared whole. So
                            // 'text/html; charset=...' and a missing header (null) both go to the
                            // last branch, which uses the same length rule.
                            type = getString(responseData, "Content-Type: ", "\r\n");

                            // Video and image replies are never judged complete here. Reading goes
                            // on until the peer closes the connection (handled by the counter
                            // below) or Receive times out, which returns null.
                            if (type == "video/mp4v-es")
                                continue;
                            else if (type == "image/jpeg")
                                continue;
                            else if (type == "text/html")
                            {
                                // 'Content-Length:' has no trailing space, so the value keeps a
                                // leading space, which int.Parse accepts. Example: the header end
                                // is found at 96, so pos is 100. With 150 characters received
                                // there are 50 body characters, so a length of 80 means reading
                                // again.
                                if ((datalen = getString(responseData, "Content-Length:", "\r\n")) != null)
                                {
                                    int response_count = responseData.Length - pos;
                                    int int_datalen = int.Parse(datalen);

                                    // With ASCII decoding each byte becomes one character, so the
                                    // character count equals the byte count. A Content-Length of 0
                                    // completes at once.
                                    if (response_count < int_datalen)
                                    {
                                        Console.WriteLine("The packet is divided.");
                                        continue;
                                    }
                                    else
                                        break;
                                }
                                else
                                {
                                    Console.WriteLine("not found Content-Length");
                                    break;
                                }
                            }
                            else if (type == "application/json")
                            {
                                if ((len = getString(responseData, "Content-Length:", "\r\n")) != null)
                                {
                                    int response_count = responseData.Length - pos;
                                    // Example: with Content-Length 106, the read is complete once
                                    // 106 body characters are present.
                                    int int_datalen = int.Parse(len);

                                    if (response_count < int_datalen)
                                        continue;
                                    else
                                    {
                                        break;
                                    }

                                }
                                else
                                {
                                    Console.WriteLine("not found Content-Length");
                                    break;
                                }
                            }
                            else

                            {
                                if ((datalen = getString(responseData, "Content-Length:", "\r\n")) != null)
                                {
                                    int response_count = responseData.Length - pos;
                                    int int_datalen = int.Parse(datalen);

                                    if (response_count < int_datalen)
                                    {
                                        continue;
                                    }
                                    else
                                        break;

                                }

                                else
                                {
                                    Console.WriteLine("not found Content-Length");
                                    break;
                                }

                            }

                        }//pos
                    }// recvsize
                    else
                    {
                        // Receive returns 0 once the peer has closed. Each such pass waits 500 ms,
                        // and the 41st ends the loop after about 20.5 seconds, returning what was
                        // gathered.
                        j++;
                        Thread.Sleep(500);
                        if (j > 40)
                        {
                            Console.WriteLine("time out!");
                            break;
                        }

                    }

                }//while

            }
            catch (SocketException se)
            {
                // Data already gathered is dropped here.
                ErrorCode = "[API receive error] Socket access error.\r\n";
                ms.Close();
                Console.WriteLine(ErrorCode);
                return null;
            }
            catch (ObjectDisposedException ode)
            {
                ErrorCode = "[API receive error] Socket is closed.\r\n";
                ms.Close();
                Console.WriteLine(ErrorCode);
                return null;
            }

            ms.Close();
            return responseData;
        }

        public void CloseTCP(Socket sock)
        {
            try
            {
                // Shutdown before Close so both directions are ended. Errors are only recorded,
                // and the socket is closed either way.
                sock.Shutdown(SocketShutdown.Both);
            }
            catch (SocketException se)
            {
                Console.WriteLine("CloseTCP() - SocketException");
                ErrorCode = "CloseTCP() - SocketException";
            }
            catch (ObjectDisposedException ode)
            {
                Console.WriteLine("CloseTCP() - ObjectDisposedException");
                ErrorCode = "CloseTCP() - ObjectDisposedException";
            }
            finally
            {
                sock.Close();
            }
        }

        /// <summary>
        /// Returns the text between the first start and the next end after it, or null when str is
        /// null or either marker is missing. Example: ('Content-Length: 42\r\n', 'Content-Length:',
        /// '\r\n') gives ' 42'.
        /// </summary>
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


        /// <summary>
        /// Keeps the low 8 bits of each character as one byte, then encodes the bytes in Base64.
        /// Example: 'a:b' gives bytes 97, 58, 98 and the text 'YTpi'.
        /// </summary>
        public string ConvertBase64(string str)
        {
            byte[] b = new byte[str.Length];

            for(int i=0; i<str.Length; i++)
            {
                b[i] = (byte)str[i];
            }

            string enc = Convert.ToBase64String(b);

            return enc;
        }
    }
}
