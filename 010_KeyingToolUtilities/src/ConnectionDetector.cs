using System;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace KeyingToolUtilities
{
    /// <summary>
    /// Checks online availability of a given URL.
    /// If the network is not available or the given URL is not available the class returns false
    /// otherwise true
    /// </summary>
    public static class ConnectionDetector
    {
        /// <summary>
        /// Checks online availability of a given URL.
        /// If the network is not available or the given URL is not available the function returns false
        /// otherwise true
        /// </summary>
        /// <param name="url">santized URL scheme like http://example.com:port/path/file.ext .</param>
        /// <param name="port">Probably 80 for http and 443 for https. Should be the port the service is running on!.</param>
        /// <returns></returns>
        public static bool CanGoOnline(string url, int port, int maxTries)
        {
            // first we check if the Network is available at all:
            bool networkAvailable = NetworkInterface.GetIsNetworkAvailable();
            // When the network reports unavailable, no connection is attempted.
            bool CanDetect = false;
            if(networkAvailable)
            {


                // next we check if the URL or address is accessible:
                int numTries = 0;
                // Stops at the first successful connect, with no delay between tries. maxTries 0
                // or less makes no attempt and returns false.
                while ((!CanDetect) && (numTries++ < maxTries))
                {
                    CanDetect = SocketConnect(url, port);
                }
            }

            // CanDetect can only be true when the network was available.
            return networkAvailable & CanDetect;
        }

        /// <summary>
        /// Will try to establish a standard socket connection to the given url and port.
        /// </summary>
        /// <param name="url">santized URL scheme like http://example.com:port/path/file.ext .</param>
        /// <param name="port">Probably 80 for http and 443 for https. Should be the port the service is running on!.</param>
        /// <returns>true if connection can be established</returns>
        public static bool SocketConnect(string url, int port)
        {
            bool retVal = false;

            Socket socket = null;
            try
            {
                // url must be absolute. Only its host is used; the port comes from the parameter,
                // not from the URI.
                Uri uri = new Uri(url);
                // Uses the first resolved address only; the socket matches its address family. DNS failures raise
                // SocketException and so yield false. Connect blocks until the OS timeout.
                IPEndPoint ep = new IPEndPoint(Dns.GetHostEntry(uri.DnsSafeHost).AddressList[0], port);
                socket = new Socket(ep.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
                socket.Connect(ep);
                retVal = socket.Connected;
            }
            catch (SocketException)
            {
            }
            finally
            {
                if (socket != null)
                {
                    socket.Close();
                }
            }
            return retVal;
        }
    }
}
