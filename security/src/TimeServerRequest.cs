/*
 * Asks a list of time servers for the current time over UDP and falls back to the local clock.
 * GetTime tries each configured server in list order through GetUdpTime and stops at the first
 * valid answer. The receive timeout is a static value shared by every instance.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Net;

namespace security
{
    public class TimeServerRequest
    {
        private List<string> _serverList = new List<string>();
        /// <summary>
        /// Receive timeout in milliseconds, as Socket.ReceiveTimeout expects. 300 means a silent
        /// server costs about 0.3 s before the next one is tried.
        /// </summary>
        private static int _timeout = 300;
        public static int timeout
        {
            get
            {
                return TimeServerRequest._timeout;
            }
            set
            {
                TimeServerRequest._timeout = value;
            }
        }
        /// <summary>
        /// Appends to the existing list rather than replacing it; for example, " a, b,,c" adds "a",
        /// "b" and "c".
        /// </summary>
        public string serverList
        {
            set
            {
                string[] items = value.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < items.Length; i++)
                {
                    _serverList.Add(items[i].Trim());
                }
            }
        }
        /// <summary>
        /// Sends one 48-byte request to the first address DNS returns and expects exactly 48 bytes
        /// back. Any exception, including a receive timeout, sets dt to local time and returns
        /// false. A reply of another length returns false and leaves dt unchanged.
        /// </summary>
        public bool GetUdpTime(string server, int port, ref System.DateTime dt)
        {
            Byte[] packet = new Byte[48];
            packet[0] = 27;
            UdpClient client = null;
            try
            {
                client = new UdpClient();
                IPAddress[] ipa = Dns.GetHostAddresses(server);
                if (ipa.Length == 0)
                {
                    return false;
                }

                IPEndPoint ep = new IPEndPoint(ipa[0], port);
                client.Connect(ep);
                client.Send(packet, packet.Length);
                client.Client.ReceiveTimeout = _timeout;
                Byte[] input = client.Receive(ref ep);
                client.Close();

                if (input.Length != 48)
                {
                    return false;
                }
                // Bytes 32 to 35 are the transmit timestamp seconds, stored big-endian. They are
                // reversed for the little-endian BitConverter. For example, 3600 seconds gives
                // 1900-01-01 01:00:00.
                byte[] result = new Byte[4];
                result[0] = input[35];
                result[1] = input[34];
                result[2] = input[33];
                result[3] = input[32];

                uint serverDateInfo = BitConverter.ToUInt32(result, 0);
                // Only whole seconds are used; the fraction bytes are ignored. The DateTime has
                // Kind Unspecified while holding the server's UTC value.
                dt = new DateTime(1900, 1, 1).AddSeconds(serverDateInfo);
                
                return true;
            }
            catch (System.Exception ex1)
            {
                dt = DateTime.Now;
                return false;
            }
            finally
            {
                if (client != null) client.Close();
            }
        }

        /// <summary>
        /// An empty list, or every server failing, leaves dt at local time and returns false.
        /// </summary>
        public bool GetTime(ref System.DateTime dt)
        {
            for (int i = 0; i < _serverList.Count; i++)
            {
                if (GetUdpTime(_serverList[i], 123, ref dt) == true)
                {
                    return true;
                }
            }
            dt = DateTime.Now;
            return false;
        }
    }

}
