// ReaderStandIn: stand-in for the RFID reader device; not the real firmware. It lets Priretra be
// run and tested without a reader: it answers the DLE-framed commands of src/DleProtocol.class.cs
// over TCP (Priretra's "Tcp Client" connection) and UDP ("Udp" connection) on 127.0.0.1, keeps
// its settings, tag memories and tuning as state in memory (nothing is written to disk), and
// reports the tags listed in a text file as a reader would. Serial connections are not served.
//
//   ReaderStandIn.exe [--port N] [--udp-port N] [--tags FILE] [--version S] [--serial S] [--userid S]
//
//   --port      TCP port (default 2000, the Connection dialog's device port)
//   --udp-port  UDP port of the "device" (default 2000); answers go back to the sender's endpoint,
//               Priretra's local port (2010 by default)
//   --tags      tags file, one tag a line: country code, national id, tag type, antenna
//               (e.g. "276 000000012345 FDX-B 1"; '#' starts a comment)
//   --version   version string answered to command 0x09 (default "ASR650 V2.20")
//   --serial    serial number, decimal (default 12345678)
//   --userid    user id, 6 characters (default 000001)
//
// It prints "ReaderStandIn listening tcp 127.0.0.1:N udp N" when ready and one line for each
// command it receives. It runs until it is killed or gets Ctrl-C.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Priretra.ReaderStandIn
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            int tcpPort = 2000, udpPort = 2000;
            string tagsFile = null, version = "ASR650 V2.20", serial = "12345678", userId = "000001";
            try
            {
                for (int i = 0; i < args.Length; i++)
                {
                    string value = i + 1 < args.Length ? args[i + 1] : null;
                    switch (args[i])
                    {
                        case "--port": tcpPort = int.Parse(value); break;
                        case "--udp-port": udpPort = int.Parse(value); break;
                        case "--tags": tagsFile = value; break;
                        case "--version": version = value; break;
                        case "--serial": serial = value; break;
                        case "--userid": userId = value; break;
                        default: throw new ArgumentException("unknown argument " + args[i]);
                    }
                    if (value == null) throw new ArgumentException(args[i] + " needs a value");
                    i++;
                }
                var reader = new Reader(version, long.Parse(serial), userId, Tag.Load(tagsFile), tcpPort);
                var tcp = new TcpListener(IPAddress.Loopback, tcpPort);
                tcp.Start();
                var udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, udpPort));
                Background(() => AcceptTcp(tcp, reader));
                Background(() => ReceiveUdp(udp, reader));
                Console.WriteLine("ReaderStandIn listening tcp 127.0.0.1:" + tcpPort + " udp " + udpPort);
                Console.Out.Flush();
                while (true)
                {
                    int wait = 500;
                    try { wait = reader.Tick(); }
                    catch (Exception e) { Console.WriteLine("reading cycle failed: " + e); }
                    Thread.Sleep(wait);
                }
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("ReaderStandIn: " + e.Message);
                return 1;
            }
        }

        static void Background(ThreadStart run) { new Thread(run) { IsBackground = true }.Start(); }

        static void AcceptTcp(TcpListener listener, Reader reader)
        {
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                Background(() =>
                {
                    var link = new TcpLink(client);
                    reader.AddLink(link);
                    Console.WriteLine(link.Name + " connected"); Console.Out.Flush();
                    try
                    {
                        NetworkStream stream = client.GetStream();
                        byte[] buffer = new byte[1024];
                        int n;
                        while ((n = stream.Read(buffer, 0, buffer.Length)) > 0)
                            for (int i = 0; i < n; i++)
                            {
                                Request r = link.Parser.Feed(buffer[i]);
                                if (r != null) reader.Handle(link, r);
                            }
                    }
                    catch (Exception) { }
                    reader.RemoveLink(link);
                    client.Close();
                    Console.WriteLine(link.Name + " disconnected"); Console.Out.Flush();
                });
            }
        }

        static void ReceiveUdp(UdpClient udp, Reader reader)
        {
            var links = new Dictionary<string, UdpLink>();
            while (true)
            {
                var from = new IPEndPoint(IPAddress.Any, 0);
                byte[] datagram;
                try { datagram = udp.Receive(ref from); }
                catch (SocketException) { continue; } // e.g. ICMP port unreachable from an earlier send
                UdpLink link;
                if (!links.TryGetValue(from.ToString(), out link))
                {
                    links[from.ToString()] = link = new UdpLink(udp, from);
                    reader.AddLink(link);
                }
                foreach (byte b in datagram)
                {
                    Request r = link.Parser.Feed(b);
                    if (r != null) reader.Handle(link, r);
                }
            }
        }
    }

    /// <summary>A host connection: answers and tag output go out through Send.</summary>
    internal abstract class Link
    {
        public readonly FrameParser Parser = new FrameParser();
        public abstract string Name { get; }
        /// <summary>Command 0x0E code: 6 is ETHERNET in Priretra's list.</summary>
        public byte ConnectionType { get { return 6; } }
        /// <summary>False when the connection is gone.</summary>
        public abstract bool Send(byte[] bytes);
    }

    internal sealed class TcpLink : Link
    {
        readonly TcpClient client;
        readonly string name;
        public TcpLink(TcpClient client) { this.client = client; name = "tcp " + client.Client.RemoteEndPoint; }
        public override string Name { get { return name; } }
        public override bool Send(byte[] bytes)
        {
            try { lock (client) client.GetStream().Write(bytes, 0, bytes.Length); return true; }
            catch (Exception) { return false; }
        }
    }

    internal sealed class UdpLink : Link
    {
        readonly UdpClient udp;
        readonly IPEndPoint to;
        public UdpLink(UdpClient udp, IPEndPoint to) { this.udp = udp; this.to = to; }
        public override string Name { get { return "udp " + to; } }
        public override bool Send(byte[] bytes)
        {
            try { lock (udp) udp.Send(bytes, bytes.Length, to); return true; }
            catch (Exception) { return true; } // nobody listening right now; the host may come back
        }
    }

    internal sealed class Request
    {
        public byte Dst, Src, Cmd;
        public byte[] Data;
    }

    /// <summary>
    /// Frames as DleProtocol sends and expects them. A request is STX, destination, source, CMD
    /// (header bytes as they are), then data stuffed with DLE before 02/03/10, the CRC byte (also
    /// stuffed) and ETX. An answer is STX, host, device, ACK (06, 15 for NAK, 23 for a tag event
    /// without CMD byte), CMD, stuffed data, then always DLE, CRC, ETX: the host drops the byte
    /// before the CRC and takes the CRC byte literally after that DLE. The CRC-8 covers every
    /// byte sent from STX to the CRC itself (stuffing included), so the CRC over a whole frame
    /// without its ETX is 0.
    /// </summary>
    internal static class Frame
    {
        public static byte[] Build(byte host, byte device, byte ack, byte? cmd, byte[] data)
        {
            var f = new List<byte> { (byte)ASCII.STX, host, device, ack };
            if (cmd.HasValue) f.Add(cmd.Value);
            foreach (byte b in data)
            {
                if (b == (byte)ASCII.STX || b == (byte)ASCII.ETX || b == (byte)ASCII.DLE) f.Add((byte)ASCII.DLE);
                f.Add(b);
            }
            f.Add((byte)ASCII.DLE);
            byte[] head = f.ToArray();
            f.Add(new CRC8().calc(ref head, head.Length));
            f.Add((byte)ASCII.ETX);
            return f.ToArray();
        }
    }

    /// <summary>
    /// Byte-wise request parser with the rules of src/DleRxHandlerDevice.cs: DLE before 02/03/10
    /// keeps that byte, DLE before any other byte drops both. It is not linked because of one
    /// difference: when the host's CRC is 02/03/10, add_CRC sends DLE and a CRC recomputed over
    /// that DLE, so the frame ends in such a dropped pair; DleRxHandlerDevice then still removes
    /// one byte as the CRC and loses the last data byte, this parser does not.
    /// </summary>
    internal sealed class FrameParser
    {
        readonly List<byte> raw = new List<byte>(), data = new List<byte>();
        bool inFrame, escaped, droppedLast;

        public Request Feed(byte c)
        {
            if (inFrame && (raw.Count == 2 || raw.Count == 3)) { raw.Add(c); return null; } // source, command as they are
            if (c == (byte)ASCII.STX && !escaped)
            {
                raw.Clear(); data.Clear(); raw.Add(c); inFrame = true; escaped = droppedLast = false;
                return null;
            }
            if (!inFrame) return null;
            if (raw.Count == 1)
            {
                // Like the device side, a control byte or the PC address is no destination.
                if (c == (byte)ASCII.ETX || c == (byte)ASCII.DLE || c == 0x00 || c == (byte)HOST.PC) inFrame = false; else raw.Add(c);
                return null;
            }
            if (escaped)
            {
                escaped = false; raw.Add(c);
                droppedLast = c != (byte)ASCII.STX && c != (byte)ASCII.ETX && c != (byte)ASCII.DLE;
                if (!droppedLast) data.Add(c);
                return null;
            }
            if (c == (byte)ASCII.DLE) { escaped = true; raw.Add(c); return null; }
            if (c != (byte)ASCII.ETX) { raw.Add(c); data.Add(c); droppedLast = false; return null; }
            inFrame = false;
            byte[] frame = raw.ToArray();
            if (new CRC8().calc(ref frame, frame.Length) != 0)
            {
                Console.WriteLine("dropped a frame with a bad CRC: " + Bytes.Hex(frame, 32)); Console.Out.Flush();
                return null;
            }
            if (!droppedLast && data.Count > 0) data.RemoveAt(data.Count - 1); // the CRC byte, unless it came as DLE + CRC
            return new Request { Dst = raw[1], Src = raw[2], Cmd = raw[3], Data = data.ToArray() };
        }
    }
}
