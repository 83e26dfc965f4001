// Stand-in for the maker's ELLATRO.Comm library: own working code, written from its callers.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Threading;
using ELLATRO.Comm.Core;

namespace ELLATRO.Comm
{
    public delegate bool CompleteCheck(List<byte> reply, int length);

    public class ReturnActionFunction
    {
        public bool EthernetACLAction(List<byte> reply, int length) => reply.Count >= length;
    }

    public class CommunicationWrapper
    {
        private const int DefaultTimeoutMs = 200;
        private readonly object sync = new object();
        private UdpClient udp;
        private IPEndPoint remote;
        private SerialPort serial;
        private int ptyFd = -1;
        private string errorMessage = string.Empty;

        public string RS485Address { get; set; } = string.Empty;

        public string ErrorMessage => errorMessage;

        public bool IsOpen
        {
            get
            {
                lock (sync)
                {
                    return IsOpenLocked();
                }
            }
        }

        public bool OpenEthernet(string ipAddress, int port)
        {
            lock (sync)
            {
                CloseLocked();
                try
                {
                    remote = new IPEndPoint(IPAddress.Parse(ipAddress), port);
                    udp = new UdpClient(remote.AddressFamily);
                    udp.Connect(remote);
                    return true;
                }
                catch (Exception ex)
                {
                    errorMessage = ex.Message;
                    CloseLocked();
                    return false;
                }
            }
        }

        public bool OpenSerial(string portName, int baudRate)
        {
            lock (sync)
            {
                CloseLocked();
                try
                {
                    serial = new SerialPort(portName, baudRate, Parity.None, 8, StopBits.One);
                    serial.ReadTimeout = 20;
                    serial.WriteTimeout = 500;
                    try
                    {
                        serial.Open();
                    }
                    catch (IOException) when (File.Exists(portName))
                    {
                        serial = null;
                        ptyFd = Native.OpenPty(portName);
                    }
                    return true;
                }
                catch (Exception ex)
                {
                    errorMessage = ex.Message;
                    CloseLocked();
                    return false;
                }
            }
        }

        public void Close()
        {
            lock (sync)
            {
                CloseLocked();
            }
        }

        public void DiscardInBuffer()
        {
            lock (sync)
            {
                try
                {
                    if (udp != null)
                    {
                        IPEndPoint from = null;
                        while (udp.Available > 0)
                        {
                            udp.Receive(ref from);
                        }
                    }
                    else if (serial != null && serial.IsOpen)
                    {
                        serial.DiscardInBuffer();
                    }
                    else if (ptyFd >= 0)
                    {
                        while (Native.Read(ptyFd, 0) != null)
                        {
                        }
                    }
                }
                catch (Exception ex)
                {
                    errorMessage = ex.Message;
                }
            }
        }

        public void ClearErrorMessage()
        {
            lock (sync)
            {
                errorMessage = string.Empty;
            }
        }

        public string ExecuteSCLCommandWithResponse(string command)
        {
            return ExecuteSCLCommandWithResponse(command, DefaultTimeoutMs);
        }

        public string ExecuteSCLCommandWithResponse(string command, int timeoutMs)
        {
            lock (sync)
            {
                return Exchange(command, timeoutMs) ?? string.Empty;
            }
        }

        public bool ExecuteSCLCommand(string command, int timeoutMs)
        {
            lock (sync)
            {
                return Exchange(command, timeoutMs) != null;
            }
        }

        public bool ExecuteCommand(List<byte> command, CompleteCheck completeCheck, int length, ref List<byte> reply)
        {
            lock (sync)
            {
                if (reply == null)
                {
                    reply = new List<byte>();
                }
                try
                {
                    if (!IsOpenLocked())
                    {
                        errorMessage = "Port is not open.";
                        return false;
                    }
                    Send(command.ToArray());
                    Stopwatch watch = Stopwatch.StartNew();
                    while (!completeCheck(reply, length))
                    {
                        byte[] data = Receive(DefaultTimeoutMs - (int)watch.ElapsedMilliseconds);
                        if (data == null)
                        {
                            errorMessage = "No complete reply within " + DefaultTimeoutMs + " ms.";
                            return false;
                        }
                        reply.AddRange(data);
                    }
                    return true;
                }
                catch (Exception ex)
                {
                    errorMessage = ex.Message;
                    return false;
                }
            }
        }

        private string Exchange(string command, int timeoutMs)
        {
            try
            {
                if (!IsOpenLocked())
                {
                    errorMessage = "Port is not open.";
                    return null;
                }
                Send(Utility.String2ByteArray(RS485Address + command + "\r"));
                List<byte> reply = new List<byte>();
                Stopwatch watch = Stopwatch.StartNew();
                while (true)
                {
                    byte[] data = Receive(timeoutMs - (int)watch.ElapsedMilliseconds);
                    if (data == null)
                    {
                        errorMessage = "No reply within " + timeoutMs + " ms.";
                        return null;
                    }
                    reply.AddRange(data);
                    int end = reply.IndexOf((byte)'\r');
                    if (end >= 0)
                    {
                        return BytesToString(reply, end);
                    }
                    if (udp != null)
                    {
                        return BytesToString(reply, reply.Count);
                    }
                }
            }
            catch (Exception ex)
            {
                errorMessage = ex.Message;
                return null;
            }
        }

        private void Send(byte[] data)
        {
            if (udp != null)
            {
                udp.Send(data, data.Length);
            }
            else if (serial != null)
            {
                serial.Write(data, 0, data.Length);
            }
            else
            {
                Native.Write(ptyFd, data);
            }
        }

        private byte[] Receive(int timeoutMs)
        {
            if (ptyFd >= 0)
            {
                return timeoutMs > 0 ? Native.Read(ptyFd, timeoutMs) : null;
            }
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < timeoutMs)
            {
                int remaining = timeoutMs - (int)watch.ElapsedMilliseconds;
                if (udp != null)
                {
                    if (!udp.Client.Poll(Math.Max(remaining, 1) * 1000, SelectMode.SelectRead))
                    {
                        return null;
                    }
                    IPEndPoint from = null;
                    byte[] data = udp.Receive(ref from);
                    if (from.Equals(remote))
                    {
                        return data;
                    }
                }
                else
                {
                    int count = serial.BytesToRead;
                    if (count > 0)
                    {
                        byte[] data = new byte[count];
                        int read = serial.Read(data, 0, count);
                        Array.Resize(ref data, read);
                        return data;
                    }
                    Thread.Sleep(2);
                }
            }
            return null;
        }

        private bool IsOpenLocked()
        {
            return udp != null || (serial != null && serial.IsOpen) || ptyFd >= 0;
        }

        private void CloseLocked()
        {
            try
            {
                if (udp != null)
                {
                    udp.Close();
                }
                if (serial != null)
                {
                    serial.Close();
                }
                if (ptyFd >= 0)
                {
                    Native.close(ptyFd);
                }
            }
            catch (Exception ex)
            {
                errorMessage = ex.Message;
            }
            udp = null;
            serial = null;
            ptyFd = -1;
            remote = null;
        }

        private static string BytesToString(List<byte> bytes, int count)
        {
            char[] chars = new char[count];
            for (int i = 0; i < count; i++)
            {
                chars[i] = (char)bytes[i];
            }
            return new string(chars);
        }
    }

    internal static class Native
    {
        private const int ReadWriteNoCtty = 0x2 | 0x100;
        private const short PollIn = 1;

        [StructLayout(LayoutKind.Sequential)]
        private struct PollFd
        {
            public int Fd;
            public short Events;
            public short Revents;
        }

        [DllImport("libc", SetLastError = true)]
        private static extern int open(string path, int flags);

        [DllImport("libc", SetLastError = true)]
        internal static extern int close(int fd);

        [DllImport("libc", SetLastError = true)]
        private static extern int poll(ref PollFd fds, UIntPtr count, int timeoutMs);

        [DllImport("libc", SetLastError = true)]
        private static extern IntPtr read(int fd, byte[] buffer, UIntPtr count);

        [DllImport("libc", SetLastError = true)]
        private static extern IntPtr write(int fd, byte[] buffer, UIntPtr count);

        internal static int OpenPty(string path)
        {
            int fd = open(path, ReadWriteNoCtty);
            if (fd < 0)
            {
                throw new IOException("Cannot open " + path + " (errno " + Marshal.GetLastWin32Error() + ").");
            }
            return fd;
        }

        internal static byte[] Read(int fd, int timeoutMs)
        {
            PollFd pollFd = new PollFd { Fd = fd, Events = PollIn };
            if (poll(ref pollFd, (UIntPtr)1, timeoutMs) <= 0 || (pollFd.Revents & PollIn) == 0)
            {
                return null;
            }
            byte[] buffer = new byte[256];
            int count = (int)read(fd, buffer, (UIntPtr)buffer.Length);
            if (count <= 0)
            {
                return null;
            }
            Array.Resize(ref buffer, count);
            return buffer;
        }

        internal static void Write(int fd, byte[] data)
        {
            if ((int)write(fd, data, (UIntPtr)data.Length) != data.Length)
            {
                throw new IOException("Write failed (errno " + Marshal.GetLastWin32Error() + ").");
            }
        }
    }
}
