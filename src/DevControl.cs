using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace DeviceManagement
{
    /// <summary>
    /// The client of the device protocol: one UDP datagram of text lines out, one back. The reply's
    /// first line is a ResponseTypes name, the others are key=value pairs.
    /// </summary>
    public class DevControl
    {
        /// <summary>
        /// The parameters the export rules name; each value is the parameter's code in ProtocolData.xml.
        /// </summary>
        public enum PARA_TYPES : ushort
        {
            LOCALTIME_YEAR = 3,
            LOCALTIME_MONTH = 4,
            LOCALTIME_DAY = 5,
            LOCALTIME_HOUR = 6,
            LOCALTIME_MINUTE = 7,
            LOCALTIME_SECOND = 8,
            IPADDRESS = 25,
            MACADDRESS = 33,
            LOCALPORT = 202
        }

        /// <summary>
        /// How long to wait for a reply, in milliseconds.
        /// </summary>
        public const int ReplyTimeout = 2000;

        private string host;
        private int port;

        public DevControl(Device device)
        {
            host = device.Host;
            port = device.Port;
        }

        /// <summary>
        /// Sends one request and puts the reply's key=value lines into values.
        /// </summary>
        public ResponseTypes Request(string request, Dictionary<string, string> values)
        {
            using (UdpClient client = new UdpClient())
            {
                client.Client.ReceiveTimeout = ReplyTimeout;
                byte[] data = Encoding.UTF8.GetBytes(request);
                string[] lines;
                try
                {
                    client.Send(data, data.Length, host, port);
                    IPEndPoint from = null;
                    lines = Encoding.UTF8.GetString(client.Receive(ref from)).Split('\n');
                }
                catch (SocketException)
                {
                    return ResponseTypes.TIMEOUT;
                }
                for (int i = 1; i < lines.Length; i++)
                {
                    int eq = lines[i].IndexOf('=');
                    if (eq > 0 && values != null)
                        values[lines[i].Substring(0, eq)] = lines[i].Substring(eq + 1);
                }
                ResponseTypes res;
                if (!Enum.TryParse(lines[0].Trim(), out res))
                    res = ResponseTypes.UNKNOWN_COMMAND;
                return res;
            }
        }

        public ResponseTypes Info(Dictionary<string, string> values)
        {
            return Request("INFO", values);
        }

        public ResponseTypes Login(string user, string password, Dictionary<string, string> values)
        {
            return Request("LOGIN " + user + " " + password, values);
        }

        /// <summary>
        /// chn 0 asks for the device's own settings, 1..N for a channel's.
        /// </summary>
        public ResponseTypes Get(byte chn, IEnumerable<ushort> codes, Dictionary<string, string> values)
        {
            StringBuilder request = new StringBuilder("GET " + chn);
            foreach (ushort code in codes)
                request.Append(" " + code);
            return Request(request.ToString(), values);
        }

        public ResponseTypes Set(byte chn, IEnumerable<KeyValuePair<ushort, string>> parameters)
        {
            StringBuilder request = new StringBuilder("SET " + chn);
            foreach (KeyValuePair<ushort, string> p in parameters)
                request.Append("\n" + p.Key + "=" + p.Value);
            return Request(request.ToString(), null);
        }

        public ResponseTypes Password(byte loginIndex, string password)
        {
            return Request("PASSWORD " + loginIndex + " " + password, null);
        }

        public ResponseTypes Reboot(RebootTypes type)
        {
            return Request("REBOOT " + (int)type, null);
        }
    }
}
