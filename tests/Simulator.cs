using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

namespace SSQuickTuner.Tests
{
    /// <summary>
    /// Runs the drive simulator (stubs/DriveSimulator) on a free UDP port of 127.0.0.1 with the given replies,
    /// and collects the commands it prints.
    /// </summary>
    public sealed class Simulator : IDisposable
    {
        public readonly int Port;
        private readonly Process process;
        private readonly string repliesFile = Path.GetTempFileName();
        private readonly List<string> received = new List<string>();

        public Simulator(string replies, string serialPort = null)
        {
            var probe = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
            Port = ((IPEndPoint)probe.Client.LocalEndPoint).Port;
            probe.Close();
            File.WriteAllText(repliesFile, replies);
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DriveSimulator.exe");
            string serial = serialPort == null ? "" : " --serial " + serialPort;
            process = Process.Start(new ProcessStartInfo("mono", $"\"{exe}\" --udp {Port}{serial} \"{repliesFile}\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardInput = true
            });
            process.OutputDataReceived += (s, e) => { if (e.Data != null) lock (received) received.Add(e.Data); };
            process.BeginOutputReadLine();
            Assert(() => Count("READY") == 1, 10000);
        }

        /// <summary>Number of printed lines equal to the text (commands are printed as "RX command").</summary>
        public int Count(string line)
        {
            lock (received)
            {
                return received.FindAll(l => l == line).Count;
            }
        }

        /// <summary>Pumps the UI thread until the condition holds or the time is up; returns the condition.</summary>
        public static bool Wait(Func<bool> condition, int milliseconds)
        {
            var sw = Stopwatch.StartNew();
            while (!condition() && sw.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return condition();
        }

        private static void Assert(Func<bool> condition, int milliseconds)
        {
            Xunit.Assert.True(Wait(condition, milliseconds));
        }

        public void Dispose()
        {
            try
            {
                process.Kill();
            }
            catch (InvalidOperationException)
            {
            }
            process.Dispose();
            File.Delete(repliesFile);
        }
    }
}
