// DeviceStub: a plain stand-in for the real device, not the device itself. One StubDevice keeps
// one device's identity, users and settings (per channel and code) in memory, loaded from a data
// file, and answers the project's own UDP text protocol on 127.0.0.1:port.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace DeviceStub
{
    public class StubDevice
    {
        private readonly int port;
        private readonly object sync = new object();
        private readonly List<string> info = new List<string>();
        private readonly List<string[]> users = new List<string[]>();   // { name, password }
        // channel number (0 = the device itself) -> code -> value
        private Dictionary<int, Dictionary<string, string>> settings;
        private bool loggedIn;
        private UdpClient udp;
        private Thread thread;

        public string DataFile { get; private set; }

        // dataFile: a relative path is taken from the exe's folder.
        public StubDevice(int port, string dataFile)
        {
            this.port = port;
            DataFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dataFile);
            Load(true);
        }

        public void Start()
        {
            udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, port));
            thread = new Thread(Serve) { IsBackground = true, Name = "DeviceStub " + port };
            thread.Start();
        }

        public void Stop()
        {
            UdpClient u = udp;
            udp = null;
            if (u != null)
                u.Close();
            if (thread != null && thread != Thread.CurrentThread)
                thread.Join(2000);
            thread = null;
        }

        private void Serve()
        {
            UdpClient u = udp;
            while (u != null && udp == u)
            {
                try
                {
                    IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
                    byte[] request = u.Receive(ref from);
                    byte[] reply = Encoding.UTF8.GetBytes(Handle(Encoding.UTF8.GetString(request)));
                    u.Send(reply, reply.Length, from);
                }
                catch (ObjectDisposedException) { return; }
                catch (SocketException) { if (udp != u) return; }   // closed, or a peer went away
            }
        }

        // Reads the data file: all of it, or (allParts false) only the settings sections.
        private void Load(bool allParts)
        {
            var fresh = new Dictionary<int, Dictionary<string, string>>();
            if (allParts) { info.Clear(); users.Clear(); }
            string section = "";
            foreach (string raw in File.ReadAllLines(DataFile))
            {
                string line = raw.Trim();
                if (line.Length == 0 || line.StartsWith("#"))
                    continue;
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    section = line.Substring(1, line.Length - 2).Trim().ToLowerInvariant();
                    int chn;
                    if (int.TryParse(section, out chn) && !fresh.ContainsKey(chn))
                        fresh[chn] = new Dictionary<string, string>();
                    continue;
                }
                int eq = line.IndexOf('=');
                if (eq <= 0)
                    throw new FormatException(DataFile + ": not key=value: " + raw);
                string key = line.Substring(0, eq).Trim(), value = line.Substring(eq + 1);
                int n;
                if (section == "info" && allParts)
                    info.Add(line);
                else if (section == "users" && allParts)
                    users.Add(new[] { key, value });
                else if (int.TryParse(section, out n))
                    fresh[n][Code(key)] = value;
            }
            settings = fresh;
        }

        // A code as the settings are keyed: "007" and "7" are the same code.
        private static string Code(string text)
        {
            int n;
            return int.TryParse(text, out n) ? n.ToString() : text;
        }

        private string Handle(string request)
        {
            lock (sync)
            {
                string[] lines = request.Replace("\r", "").Split('\n');
                string[] words = lines[0].Trim().Split(new[] { ' ' }, 3);
                string command = words[0].ToUpperInvariant();
                var reply = new StringBuilder();
                switch (command)
                {
                    case "INFO":
                        reply.Append("OK");
                        foreach (string l in info)
                            reply.Append('\n').Append(l);
                        return reply.ToString();
                    case "LOGIN":
                        string user = words.Length > 1 ? words[1] : "";
                        string password = words.Length > 2 ? words[2] : "";
                        for (int i = 0; i < users.Count; i++)
                        {
                            if (users[i][0] == user && users[i][1] == password)
                            {
                                loggedIn = true;
                                return "OK\nindex=" + i;
                            }
                        }
                        return "LOGIN_FAILED";
                    case "GET":
                    case "SET":
                    case "PASSWORD":
                    case "REBOOT":
                        if (!loggedIn)
                            return "NOT_LOGGED_IN";
                        break;
                    default:
                        return "UNKNOWN_COMMAND";
                }

                int number;
                if (words.Length < 2 || !int.TryParse(words[1], out number))
                    return "PARAMETER_ERROR";
                Dictionary<string, string> held;
                switch (command)
                {
                    case "GET":
                        if (!settings.TryGetValue(number, out held))
                            return "PARAMETER_ERROR";
                        reply.Append("OK");
                        string[] codes = words.Length > 2
                            ? words[2].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries) : new string[0];
                        foreach (string code in codes)
                        {
                            string value;
                            if (held.TryGetValue(Code(code), out value))
                                reply.Append('\n').Append(code).Append('=').Append(value);
                        }
                        return reply.ToString();
                    case "SET":
                        if (!settings.TryGetValue(number, out held))
                            return "PARAMETER_ERROR";
                        var changes = new List<string[]>();
                        for (int i = 1; i < lines.Length; i++)
                        {
                            if (lines[i].Trim().Length == 0)
                                continue;
                            int eq = lines[i].IndexOf('=');
                            int code;
                            if (eq <= 0 || !int.TryParse(lines[i].Substring(0, eq).Trim(), out code))
                                return "PARAMETER_ERROR";
                            changes.Add(new[] { code.ToString(), lines[i].Substring(eq + 1) });
                        }
                        foreach (string[] c in changes)
                            if (held.ContainsKey(c[0]))
                                held[c[0]] = c[1];
                        return "OK";
                    case "PASSWORD":
                        if (number < 0 || number >= users.Count)
                            return "PARAMETER_ERROR";
                        users[number][1] = words.Length > 2 ? words[2] : "";
                        return "OK";
                    default: // REBOOT
                        if (number < 0 || number > 3)
                            return "PARAMETER_ERROR";
                        if (number == 0 || number == 1)   // LOAD_DEFAULTS, LOAD_DEFS_N_REBOOT
                            Load(false);
                        if (number != 0)                  // a restart ends the login
                            loggedIn = false;
                        return "OK";
                }
            }
        }
    }
}
