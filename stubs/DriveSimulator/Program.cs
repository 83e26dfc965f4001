// Stand-in for a drive, not a real device: answers text (CR-ended) and binary requests from a replies file.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace DriveSimulator
{
    internal static class Program
    {
        private const string Separator = " => ";
        private static readonly object OutputLock = new object();
        private static readonly Dictionary<string, string> Rules = new Dictionary<string, string>();

        private static int Main(string[] args)
        {
            int udpPort = 0;
            string serialName = null;
            string repliesFile = null;
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--udp" && i + 1 < args.Length && int.TryParse(args[i + 1], out udpPort))
                {
                    i++;
                }
                else if (args[i] == "--serial" && i + 1 < args.Length)
                {
                    serialName = args[++i];
                }
                else if (repliesFile == null && !args[i].StartsWith("--"))
                {
                    repliesFile = args[i];
                }
                else
                {
                    repliesFile = null;
                    break;
                }
            }
            if (udpPort <= 0 || repliesFile == null)
            {
                Console.Error.WriteLine("Usage: DriveSimulator --udp PORT [--serial PORTNAME] REPLIES-FILE");
                return 2;
            }

            try
            {
                LoadRules(repliesFile);
                UdpClient udp = new UdpClient(AddressFamily.InterNetwork);
                udp.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, false);
                udp.Client.Bind(new IPEndPoint(IPAddress.Loopback, udpPort));
                Stream serial = serialName != null ? OpenSerial(serialName) : null;
                new Thread(() => RunUdp(udp)) { IsBackground = true }.Start();
                if (serial != null)
                {
                    new Thread(() => RunSerial(serial)) { IsBackground = true }.Start();
                }
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("Error: " + ex.Message);
                return 1;
            }

            WriteLine("READY");
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        private static void LoadRules(string path)
        {
            string[] lines = File.ReadAllLines(path);
            for (int i = 0; i < lines.Length; i++)
            {
                string line = lines[i];
                if (line.Trim().Length == 0 || (line.StartsWith("#") && !line.StartsWith("# => ")))
                {
                    continue;
                }
                int at = line.IndexOf(Separator, StringComparison.Ordinal);
                if (at < 0)
                {
                    throw new FormatException("line " + (i + 1) + ": no \"" + Separator + "\" in rule");
                }
                string request = line.Substring(0, at);
                string reply = line.Substring(at + Separator.Length);
                if (request.StartsWith("hex:"))
                {
                    request = "hex:" + ToHex(ParseHex(request));
                }
                if (reply.StartsWith("hex:"))
                {
                    ParseHex(reply);
                }
                Rules[request] = reply;
            }
        }

        private static void RunUdp(UdpClient udp)
        {
            while (true)
            {
                try
                {
                    IPEndPoint from = null;
                    byte[] data = udp.Receive(ref from);
                    byte[] reply;
                    if (data.Length > 0 && data[data.Length - 1] == '\r')
                    {
                        reply = HandleText(ToText(data, data.Length - 1));
                    }
                    else
                    {
                        string request = "hex:" + ToHex(data);
                        WriteLine("RX " + request);
                        reply = Lookup(request);
                    }
                    if (reply != null)
                    {
                        udp.Send(reply, reply.Length, from);
                    }
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine("UDP: " + ex.Message);
                }
            }
        }

        private static Stream OpenSerial(string name)
        {
            SerialPort serial = new SerialPort(name, 9600, Parity.None, 8, StopBits.One);
            try
            {
                serial.Open();
                return serial.BaseStream;
            }
            catch (IOException) when (File.Exists(name))
            {
                return new FileStream(name, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
            }
        }

        private static void RunSerial(Stream serial)
        {
            List<byte> buffer = new List<byte>();
            byte[] chunk = new byte[256];
            while (true)
            {
                try
                {
                    int count = serial.Read(chunk, 0, chunk.Length);
                    if (count <= 0)
                    {
                        Thread.Sleep(100);
                    }
                    for (int i = 0; i < count; i++)
                    {
                        if (chunk[i] != '\r')
                        {
                            buffer.Add(chunk[i]);
                            continue;
                        }
                        byte[] reply = HandleText(ToText(buffer.ToArray(), buffer.Count));
                        buffer.Clear();
                        if (reply != null)
                        {
                            serial.Write(reply, 0, reply.Length);
                            serial.Flush();
                        }
                    }
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine("Serial: " + ex.Message);
                    Thread.Sleep(100);
                }
            }
        }

        private static byte[] HandleText(string text)
        {
            WriteLine("RX " + text);
            if (Rules.ContainsKey(text))
            {
                return Lookup(text);
            }
            return Lookup(text.TrimStart('0', '1', '2', '3', '4', '5', '6', '7', '8', '9'));
        }

        private static byte[] Lookup(string request)
        {
            string reply;
            if (!Rules.TryGetValue(request, out reply) || reply.Length == 0)
            {
                return null;
            }
            if (reply.StartsWith("hex:"))
            {
                return ParseHex(reply);
            }
            return Encoding.GetEncoding(28591).GetBytes(reply + "\r");
        }

        private static byte[] ParseHex(string text)
        {
            return text.Substring(4).Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(h => Convert.ToByte(h, 16)).ToArray();
        }

        private static string ToHex(byte[] data)
        {
            return string.Join(" ", data.Select(b => b.ToString("X2")));
        }

        private static string ToText(byte[] data, int count)
        {
            return Encoding.GetEncoding(28591).GetString(data, 0, count);
        }

        private static void WriteLine(string line)
        {
            lock (OutputLock)
            {
                Console.Out.WriteLine(line);
                Console.Out.Flush();
            }
        }
    }
}
