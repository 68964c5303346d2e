// State and command handling of the reader stand-in. Every answer is built from the state kept
// here (registers, settings store, tags, tag memories, tuning, clock, database), in the sizes
// src/DleProtocol.class.cs checks.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Priretra.ReaderStandIn
{
    /// <summary>
    /// Builds every answer from state held in memory instead of from hardware. Tags come from the
    /// loaded list. Antenna voltages, phases, currents and sampled signals come from the resonance
    /// formula in Detune. Status values are fixed numbers or derived from that formula. Handle runs
    /// on the connection threads and Tick on the main loop, both under sync. A direct answer goes
    /// back on the link of the request being handled, addressed to that request's source.
    /// </summary>
    internal sealed class Reader
    {
        const byte Ack = (byte)ASCII.ACK, Nak = (byte)ASCII.NAK;
        const double F134 = 134200, F129 = 129000, F125 = 125000;
        const int UantMax = 30000; // mV at resonance and full RF power

        /// <summary>Start values of the config registers (DleProtocol.CONFIG_INDEX); others start at 0.</summary>
        static readonly Dictionary<int, int> StartValues = new Dictionary<int, int>
        {
            { 47, 1 }, { 49, 0 }, { 50, 2 }, { 51, 0x9E }, { 52, 10 }, { 53, 10 }, { 54, 1 }, { 56, 4 }, { 58, 5 },
            { 63, 1 }, { 64, 1 }, { 65, 1 }, { 68, 4 }, { 69, 100 }, { 72, 100 }, { 73, 20 }, { 81, 50 }, { 82, 50 }, { 98, 10 }, { 99, 10 },
            { 100, 3 }, { 113, 1 }, { 114, 1 }, { 115, 1 }, { 116, 1 }, { 117, 1 }, { 122, 5 }, { 123, 1 }, { 160, 27 }, { 161, 255 }
        };

        /// <summary>Plain commands: setter -> getter (RF activation, BT, WLAN alt IP/AP, mux enable, mux speed).</summary>
        static readonly Dictionary<int, int> PlainPairs = new Dictionary<int, int>
        {
            { 150, 151 }, { 176, 177 }, { 184, 185 }, { 186, 187 }, { 193, 194 }, { 195, 196 }
        };

        /// <summary>Command 96 sub-commands whose getter is not simply the next number: setter -> getter.</summary>
        static readonly Dictionary<int, int> Pairs96 = new Dictionary<int, int> { { 41, 42 }, { 49, 50 }, { 51, 52 }, { 64, 65 } };

        /// <summary>Commands whose first data byte is a sub-command.</summary>
        static readonly int[] SubCommands = { 0x58, 0x59, 0x5B, 96, 156, 157, 158, 159, 208, 209, 210, 211, 212 };

        /// <summary>Module getters whose value is computed on each request (LAN status, BT voltages, UHF).</summary>
        static readonly int[] ComputedKeys = { K(157, 0x02), K(159, 0x0A), K(159, 0x28), K(156, 0xA1), K(156, 0xA2) };

        readonly object sync = new object();
        readonly List<Link> links = new List<Link>();
        readonly string version;
        readonly long serial;
        readonly List<Tag> tags;
        readonly int tcpPort;
        readonly DateTime started = DateTime.Now;
        readonly int[] regs = new int[256], saved = new int[256];
        readonly Dictionary<int, byte[]> store = new Dictionary<int, byte[]>();
        readonly Dictionary<int, Tag> lastRead = new Dictionary<int, Tag>();
        readonly HashSet<Tag> history = new HashSet<Tag>();
        readonly List<byte[]> datasets = new List<byte[]>();  // tag code 8, type, antenna, yy MM dd hh mm ss
        readonly List<byte[]> linkList = new List<byte[]>();  // tag code 8, text 16, alarm number
        readonly string[] alarms = new string[251];
        readonly byte[][] quickMenu = new byte[11][];         // id (2) and caption
        readonly Dictionary<int, byte[]> printerTexts = new Dictionary<int, byte[]>();
        readonly byte[] eeprom = new byte[1024];
        string userId;
        TimeSpan clockOffset;
        DateTime clockSetAt = DateTime.Now;
        int cpFdx, cpHdx, cursor = -1, fdxStartTime;
        byte host = (byte)HOST.PC;
        Link link;
        Request req;

        public Reader(string version, long serial, string userId, List<Tag> tags, int tcpPort)
        {
            this.version = version; this.serial = serial; this.userId = UserId(userId); this.tags = tags; this.tcpPort = tcpPort;
            LoadStartValues();
            Array.Copy(regs, saved, 256);
            InitStore();
            cpFdx = cpHdx = 64;
            // Power-on tuning is not a sweep of a real antenna. When register 64 is set, the
            // patterns are picked directly from the formula by BestCp. Otherwise both stay at 64.
            if (regs[64] != 0) { cpFdx = BestCp(F134, 1); cpHdx = BestCp(F129, 1); } // power-on tuning
        }

        static int K(int cmd, int sub = 0) { return (cmd << 8) | sub; }

        void Put(int cmd, int sub, params byte[] value) { store[K(cmd, sub)] = value; }

        void InitStore()
        {
            byte[] mac = Bytes.Cat(new byte[] { 0x00, 0x50, 0xC2 }, Bytes.BE(serial, 3));
            byte[] local = { 127, 0, 0, 1 };
            // LAN (157), WLAN (158), Bluetooth (159): the value of getter n is set by sub-command n - 1;
            // model, MAC and version have no setter.
            Put(157, 0x07, 1); Put(157, 0x08, mac); Put(157, 0x09, Bytes.Ascii("AET100 V1.10")); Put(157, 0x11, 1);
            Put(157, 0x1B, Bytes.Ascii("ReaderStandIn")); Put(157, 0x1D, 0); Put(157, 0x21, 0); Put(157, 0x23, local);
            Put(157, 0x25, 255, 0, 0, 0); Put(157, 0x27, local); Put(157, 0x29, local); Put(157, 0x31, 0);
            Put(157, 0x33, Bytes.BE(2010, 2)); Put(157, 0x35, Bytes.BE(tcpPort, 2)); Put(157, 0x41, Bytes.BE(115200, 4)); Put(157, 0xE1, 0);
            Put(158, 0x07, 2); Put(158, 0x08, 0x00, 0x50, 0xC3, mac[3], mac[4], mac[5]); Put(158, 0x09, Bytes.Ascii("AWF100 V1.03")); Put(158, 0x11, 0);
            Put(158, 0x13, Bytes.Ascii("standin")); Put(158, 0x15, 3); Put(158, 0x17, Bytes.Ascii("password")); Put(158, 0x19, 0);
            Put(158, 0x21, 1); Put(158, 0x23, 0, 0, 0, 0); Put(158, 0x25, 255, 255, 255, 0); Put(158, 0x27, 0, 0, 0, 0);
            Put(158, 0x29, local); Put(158, 0x31, 0); Put(158, 0x33, Bytes.BE(2010, 2)); Put(158, 0x35, Bytes.BE(2000, 2));
            Put(158, 0x41, Bytes.BE(115200, 4)); Put(158, 0xE1, 0);
            Put(159, 0x08, 0x00, 0x50, 0xC4, mac[3], mac[4], mac[5]); Put(159, 0x09, Bytes.Ascii("ABT100 V2.01")); Put(159, 0x15, Bytes.Ascii("000000000000"));
            Put(159, 0x17, 0); Put(159, 0x19, Bytes.Ascii("0000")); Put(159, 0x1B, 0); Put(159, 0x1D, Bytes.BE(115200, 4));
            Put(159, 0x1F, 0); Put(159, 0xE1, 0);
            Put(96, 36, 1); Put(96, 42, Bytes.Ascii("000000000000")); Put(96, 65, 0);
            Put(151, 0, 1); Put(177, 0, new byte[7]); Put(185, 0, new byte[20]); Put(187, 0, new byte[34]);
            Put(194, 0, 0x0F, 0x00); Put(196, 0, 2);
        }

        void LoadStartValues()
        {
            for (int i = 0; i < 256; i++) { int v; regs[i] = StartValues.TryGetValue(i, out v) ? v : 0; }
        }

        // ------------------------------------------------------------------ links and output

        public void AddLink(Link l) { lock (sync) links.Add(l); }
        public void RemoveLink(Link l) { lock (sync) links.Remove(l); }

        void SendAll(byte[] bytes)
        {
            foreach (Link l in links.ToArray()) if (!l.Send(bytes)) links.Remove(l);
        }

        static void Log(string s) { Console.WriteLine(s); Console.Out.Flush(); }

        void Reply(byte ack, params byte[] data) { link.Send(Frame.Build(host, req.Dst, ack, req.Cmd, data)); }
        void Ok(params byte[] data) { Reply(Ack, data); }
        void OkSub(params byte[] data) { Reply(Ack, Bytes.Cat(new[] { req.Data[0] }, data)); }

        /// <summary>NAK; for commands with a sub-command it carries that byte, since the host only takes answers with it.</summary>
        void Refuse() { Reply(Nak, SubCommands.Contains(req.Cmd) && req.Data.Length > 0 ? new[] { req.Data[0] } : new byte[0]); }

        public void Handle(Link from, Request r)
        {
            lock (sync)
            {
                Log(from.Name + " cmd 0x" + r.Cmd.ToString("X2") + " (" + r.Cmd + ") dst 0x" + r.Dst.ToString("X2") + " data [" + Bytes.Hex(r.Data, 24) + "]");
                if (r.Dst != 0xFF && r.Dst != (byte)regs[54])
                {
                    Log("  not addressed to node " + regs[54] + ", no answer");
                    return;
                }
                link = from; req = r; host = r.Src;
                try
                {
                    if (!Dispatch(r.Cmd, r.Data)) { Log("  unknown command, NAK"); Refuse(); }
                }
                catch (Exception e)
                {
                    Log("  cannot answer (" + e.GetType().Name + ": " + e.Message + "), NAK");
                    Refuse();
                }
            }
        }

        bool Dispatch(byte cmd, byte[] d)
        {
            int getter;
            if (PlainPairs.TryGetValue(cmd, out getter))
            {
                if (d.Length == 0) { Log("  no value, NAK"); Refuse(); return true; }
                if (cmd == 150 && d[0] != 0 && !RfOn) foreach (Tag t in tags) t.Quiet = false; // field back on: quiet tags wake up
                store[K(getter)] = d; Ok(); return true;
            }
            if (PlainPairs.ContainsValue(cmd)) { Ok(store[K(cmd)]); return true; }
            switch (cmd)
            {
                case 0x01: Ok(); return true;
                case 0x08: Ok(Bytes.BE(serial, 8)); return true;
                case 0x09: Ok(Bytes.Ascii(version)); return true;
                case 0x0A: Ok(Bytes.Ascii(userId)); return true;
                case 0x80: userId = UserId(Bytes.Text(d)); Ok(); return true;
                case 0x0B: regs[56] = d[0]; Ok(); return true;
                case 0x0E: Ok(link.ConnectionType); return true;
                case 0x18: LoadStartValues(); Ok(); return true;
                // Saving keeps the registers in the saved array and copies them into the first 256
                // bytes of eeprom. Both are only in memory, so saved settings last only while the
                // process runs, and a restart (0x71 or 149) brings back these copies.
                case 0x2A: Array.Copy(regs, saved, 256); for (int i = 0; i < 256; i++) eeprom[i] = (byte)regs[i]; Ok(); return true;
                case 0x71: Restart(); Ok(); return true;
                case 149: Restart(); return true; // watchdog reset, sent without waiting
                case 0x27: Ok(ConfigBytes()); return true;
                case 0x28: regs[d[0]] = d[1]; Ok(); return true;
                case 0x29: Ok((byte)regs[d[0]]); return true;
                case 0x2B: ConfigPlusSet(d); Ok(); return true;
                case 0x2C: Ok(ConfigPlusGet(d)); return true;
                case 0x21: MultiId(d); return true;
                case 0x22: SingleId(d); return true;
                case 0x24: LastId(d); return true;
                case 0x25: ClearHistory(d); Ok(); return true;
                case 0x43: Ok(TuneStatus(), (byte)Phase(cpFdx, F134, 1)); return true;
                case 0x50: case 0x54: case 170: case 192: case 225: store[K(cmd)] = d; Ok(); return true;
                case 0x51: Ok(DeviceCheck()); return true;
                case 0x52: SetClock(d); return true;
                case 0x53: Ok(ClockBcd()); return true;
                case 0x58: Database(d[0], d); return true;
                case 0x59: Menus(d[0], d); return true;
                case 0x5B: Log("  display: " + Bytes.Text(d, 9).Trim()); OkSub(); return true;
                case 96: Stick(d[0], Bytes.Sub(d, 1, d.Length - 1)); return true;
                case 156: case 157: case 158: case 159: Module(cmd, d[0], Bytes.Sub(d, 1, d.Length - 1)); return true;
                case 0x70: Ok((byte)(regs[65] != 0 ? 0xA3 : 0x03)); return true;
                case 129: cpFdx = d[0] & 0x7F; Ok(); return true;
                case 142: Ok((byte)cpFdx); return true;
                case 130: Ok((byte)Phase(cpFdx, Freq(d[0]), 1)); return true;
                case 0x83: Ok(Bytes.BE(Amplitude(cpFdx, F134, 1), 2)); return true;
                case 0x85: Ok((byte)Rssi(d.Length > 0 ? d[0] : 0)); return true;
                case 134:
                    cpFdx = d[0] & 0x7F;
                    Ok(Bytes.Cat(new[] { (byte)Phase(cpFdx, Freq(d[1]), 1) }, Bytes.BE(Amplitude(cpFdx, Freq(d[1]), 1), 2)));
                    return true;
                case 135: case 136: Autotune(); Ok(); return true;
                case 137: Ok((byte)cpHdx, (byte)cpFdx, (byte)Phase(cpFdx, F134, 1)); return true;
                case 138: Ok(TuningCurve(d.Length > 0 ? Math.Max(1, (int)d[0]) : 1)); return true;
                case 139: Ok((byte)(RfOn && Math.Abs(Phase(BestCp(F134, 1), F134, 1)) < 10 ? 0 : 1)); return true;
                case 141: Ok((byte)SyncLevel()); return true;
                case 143: Ok(AntennaState(d.Length > 0 ? Math.Max(1, (int)d[0]) : 1)); return true;
                case 145: Ok(Sine(512, 1 / 16.0, HdxLevel(0), 0)); return true;
                case 147: Ok(Sine(512, 1 / 32.0, FdxLevel(0), 0)); return true;
                case 154: Ok((byte)ReceiverAdjust(d[0])); return true;
                case 160: case 165: Ok(Sample(d, 32, FdxLevel(d.Length > 3 ? d[3] : 0))); return true;
                case 161: Ok(Sample(d, 64, HdxLevel(d.Length > 3 ? d[3] : 0) * 0.75)); return true;
                case 163: Ok(Sample(d, 16, HdxLevel(d.Length > 3 ? d[3] : 0))); return true;
                case 162: Ok(Rows(120000, 1250, 16, f => Amplitude(cpHdx, f, 1) / 10)); return true;
                case 164: Ok(Rows(119200, 317, 64, Spectrum)); return true; // the 64 points HDX_Spectrum draws, 119.2 to 139.2 kHz
                case 168: Ok(ReaderStatus(d)); return true;
                case 171: Ok(TestSignal(d[0])); return true;
                case 172: Ok(Bytes.Cat(Bytes.LE((ulong)(serial * 2654435761L) & 0xFFFFFFFF, 4), Bytes.LE((ulong)(StatusValue(65) - 10000), 4))); return true;
                case 173: FdxRawData(d); return true;
                case 174: fdxStartTime = Bytes.U16(d, 0); Ok(); return true;
                case 175: Ok(Bytes.BE(ModelNumber(), 2)); return true;
                case 197: Ok(4); return true;
                case 208: case 209: case 210: case 211: case 212: TagMemory(cmd, d[0], Bytes.Sub(d, 1, d.Length - 1)); return true;
                case 224: Log("  firmware update requested: " + Bytes.Text(d)); Ok(); return true;
            }
            return false;
        }

        static string UserId(string s) { s = s.PadLeft(6, '0'); return s.Substring(0, 6); }

        void Restart()
        {
            Array.Copy(saved, regs, 256);
            history.Clear();
            foreach (Tag t in tags) t.Quiet = false;
            Log("  restart: registers back to the saved values");
        }

        // ------------------------------------------------------------------ configuration registers

        /// <summary>Registers 46 to 73 (CONFIG_INDEX_NEW 0 to 27), one byte each.</summary>
        byte[] ConfigBytes()
        {
            byte[] b = new byte[28];
            for (int i = 0; i < b.Length; i++) b[i] = (byte)regs[46 + i];
            return b;
        }

        /// <summary>Fields [length, address, value high byte first] with length 3, 4 or 6, then 0.</summary>
        void ConfigPlusSet(byte[] d)
        {
            for (int i = 0; i < d.Length && d[i] != 0; i += d[i])
            {
                int v = 0;
                for (int j = 2; j < d[i]; j++) v = (v << 8) | d[i + j];
                regs[d[i + 1]] = v;
            }
        }

        byte[] ConfigPlusGet(byte[] addresses)
        {
            var b = new List<byte>();
            foreach (byte a in addresses)
            {
                int v = regs[a], n = v >= 0 && v < 256 ? 1 : v >= 0 && v < 65536 ? 2 : 4;
                b.Add((byte)(n + 2)); b.Add(a); b.AddRange(Bytes.BE(v, n));
            }
            b.Add(0);
            return b.ToArray();
        }

        // ------------------------------------------------------------------ tags

        bool RfOn { get { return store[K(151)][0] != 0; } }

        int MuxMask { get { byte[] m = store[K(194)]; return m[0] | (m.Length > 1 ? m[1] << 8 : 0); } }

        /// <summary>Tags the reader can see: RF on, antenna enabled on the multiplexer.</summary>
        IEnumerable<Tag> Present() { return tags.Where(t => RfOn && (MuxMask & t.AntennaBit) != 0); }

        /// <summary>Tags the reader reports on its own: also of a type enabled in register 51.</summary>
        List<Tag> InField() { return Present().Where(t => (t.ConfigMask & regs[51]) != 0).ToList(); }

        OutputSettings Output(Tag t)
        {
            byte[] cf;
            store.TryGetValue(K(96, 39), out cf);
            return new OutputSettings
            {
                Format = regs[50], Cf0 = regs[59], Cf1 = regs[60], Cf2 = regs[61], Cf3 = cf != null && cf.Length > 3 ? cf[3] : 0,
                WithYear = store[K(96, 36)].Length > 0 && store[K(96, 36)][0] != 0, WithRssi = regs[71] != 0,
                Rssi = TagRssi(t), Time = Now
            };
        }

        void Emit(Tag t, Link only)
        {
            bool framed;
            byte[] b = TagFormat.Build(t, Output(t), out framed);
            byte[] bytes = framed ? Frame.Build(host, (byte)regs[54], (byte)CMD.DEV_TAG_EVENT_MSG, null, b) : b;
            if (only != null) only.Send(bytes); else SendAll(bytes);
            Log("  tag out " + t + " format " + regs[50]);
            DateTime n = Now;
            byte[] rec = Bytes.Cat(t.Code, new[] { (byte)t.Type, (byte)t.Antenna, (byte)(n.Year % 100), (byte)n.Month, (byte)n.Day, (byte)n.Hour, (byte)n.Minute, (byte)n.Second });
            // Logged once while it stays in the field: not again while it is among the last records.
            bool recent = datasets.Skip(Math.Max(0, datasets.Count - tags.Count)).Any(r => Bytes.Sub(r, 0, 8).SequenceEqual(t.Code));
            if (!recent && datasets.Count < 5000) datasets.Add(rec);
        }

        void EmitNoTag(Link only)
        {
            byte[] bytes = Frame.Build(host, (byte)regs[54], (byte)CMD.DEV_TAG_EVENT_MSG, null, TagFormat.NoTag());
            if (only != null) only.Send(bytes); else SendAll(bytes);
            Log("  no tag");
        }

        /// <summary>
        /// One reading cycle, run every delay time (register 53 x 50 ms): the next tag in the field
        /// is read; in continuous mode (register 49 = 0) it is sent to every connected host.
        /// </summary>
        public int Tick()
        {
            lock (sync)
            {
                // The field is not found by reception. It is the tags file filtered by the RF
                // switch, the multiplexer mask and register 51. Each cycle takes the next of these
                // tags in turn through cursor, wrapping to the first after the last.
                List<Tag> field = InField();
                if (field.Count == 0)
                {
                    if (regs[49] == 0 && regs[48] != 0 && links.Count > 0) EmitNoTag(null);
                }
                else
                {
                    cursor = (cursor + 1) % field.Count;
                    Tag t = field[cursor];
                    lastRead[0] = lastRead[t.Antenna] = t;
                    if (regs[49] == 0 && links.Count > 0) Emit(t, null);
                }
                return regs[53] > 0 ? Math.Max(100, regs[53] * 50) : 500;
            }
        }

        /// <summary>Multi id request: acknowledged, then the matching tags are reported at once (the timeout is not waited out).</summary>
        void MultiId(byte[] d)
        {
            int typeMask = Bytes.U16(d, 2), antMask = d[4];
            Ok();
            int sent = 0;
            foreach (Tag t in Present().Where(x => (x.RequestMask & typeMask) != 0 && (antMask == 0 || (x.AntennaBit & antMask) != 0)).ToList())
            {
                if (!history.Add(t)) continue; // reported once until the tag history buffer is cleared (0x25)
                Emit(t, link); sent++;
            }
            if (sent == 0) EmitNoTag(link);
        }

        void SingleId(byte[] d)
        {
            bool all = d.Length > 1 && d[1] != 0;
            int antMask = d.Length > 2 ? d[2] : 0xFF;
            List<Tag> found = InField().Where(t => (t.AntennaBit & antMask) != 0).ToList();
            if (found.Count == 0) { EmitNoTag(link); return; }
            foreach (Tag t in all ? found : found.Take(1)) { lastRead[0] = lastRead[t.Antenna] = t; Emit(t, link); }
        }

        void LastId(byte[] d)
        {
            Tag t;
            if (lastRead.TryGetValue(d.Length > 0 ? d[0] : 0, out t)) Emit(t, link); else EmitNoTag(link);
        }

        void ClearHistory(byte[] d)
        {
            int mask = d.Length == 0 ? 0xFFFF : d.Length == 1 ? d[0] : d[0] | (d[1] << 8);
            history.RemoveWhere(t => (t.AntennaBit & mask) != 0);
        }

        int TagRssi(Tag t) { return RfOn ? 180 - 10 * Math.Max(0, t.Antenna - 1) : 0; }

        int Rssi(int ant)
        {
            var on = Present().Where(t => ant == 0 || t.Antenna == ant).ToList();
            return on.Count > 0 ? on.Max(t => TagRssi(t)) : 12;
        }

        // ------------------------------------------------------------------ tag memories (208-212)

        void TagMemory(byte cmd, int sub, byte[] a)
        {
            int type = cmd == 208 ? Tag.FDXADV : cmd == 209 ? Tag.HDXADV : cmd == 210 ? Tag.UHF : cmd == 211 ? Tag.HDXRW : Tag.HDXMPT;
            List<Tag> here = Present().Where(t => t.Type == type).ToList();
            if (sub == 0xFF) { OkSub(); return; } // timing test
            if (sub == 0x02)
            {
                Tag first = here.FirstOrDefault(t => !t.Quiet);
                if (first == null) Refuse(); else OkSub(type == Tag.UHF ? first.Epc : first.Uid);
                return;
            }
            if (type == Tag.HDXRW || type == Tag.HDXMPT) { Pages(here.FirstOrDefault(), cmd, sub, a); return; }

            int uidLen = type == Tag.UHF ? 12 : 6;
            byte[] uid = Bytes.Sub(a, 0, uidLen);
            Tag tag = here.FirstOrDefault(t => (type == Tag.UHF ? t.Epc : t.Uid).SequenceEqual(uid));
            if (tag == null) { Log("  no such tag in the field"); Refuse(); return; }
            int block = a.Length > uidLen ? a[uidLen] : 0;
            switch (sub)
            {
                case 0x01: tag.Quiet = true; OkSub(); return;
                case 0x12:
                case 0x13:
                    int n = a[uidLen + 1];
                    if (block + n > tag.Blocks.Length) { Refuse(); return; }
                    var data = new List<byte>();
                    for (int i = block; i < block + n; i++)
                    {
                        data.AddRange(tag.Blocks[i]);
                        if (sub == 0x13) data.Add((byte)(tag.Locked[i] ? 1 : 0));
                    }
                    OkSub(data.ToArray());
                    return;
                case 0x14:
                case 0x15:
                    byte[] w = Bytes.Sub(a, uidLen + 1, a.Length - uidLen - 1);
                    int count = sub == 0x14 ? 1 : w.Length / 4;
                    if (w.Length < 4 * count || count == 0 || block + count > tag.Blocks.Length) { Refuse(); return; }
                    for (int i = 0; i < count; i++)
                        if (tag.Locked[block + i]) { Log("  block " + (block + i) + " is locked"); Refuse(); return; }
                    for (int i = 0; i < count; i++) Array.Copy(w, 4 * i, tag.Blocks[block + i], 0, 4);
                    OkSub();
                    return;
                case 0x16:
                    if (block >= tag.Blocks.Length) { Refuse(); return; }
                    tag.Locked[block] = true; OkSub();
                    return;
                case 0x17: OkSub(Bytes.Cat(tag.Uid, new byte[] { (byte)tag.Blocks.Length, 3, (byte)tag.Type })); return;
            }
            Refuse();
        }

        /// <summary>HDX-RW (one page) and HDX-MPT (pages 1-17): read 13 bytes, write 8 or 10, lock. The status byte after the CRC carries the page number for HDX-MPT only (MyTools.Convert_HDX_Data_to_TagType).</summary>
        void Pages(Tag tag, byte cmd, int sub, byte[] a)
        {
            int page = cmd == 212 ? a[0] : 1;
            byte[] body = cmd == 212 ? Bytes.Sub(a, 1, a.Length - 1) : a;
            if (tag == null || page < 1 || page > tag.Blocks.Length) { Refuse(); return; }
            byte[] p = tag.Blocks[page - 1];
            switch (sub)
            {
                case 0x12: OkSub(Bytes.Cat(p, new[] { (byte)((cmd == 212 ? page << 2 : 0) | (tag.Locked[page - 1] ? 2 : 0)), (byte)0x7E, (byte)0x7E })); return;
                case 0x14:
                    if (tag.Locked[page - 1] || (body.Length != 8 && body.Length != 10)) { Refuse(); return; }
                    Array.Copy(body, p, 8);
                    Array.Copy(body.Length == 10 ? Bytes.Sub(body, 8, 2) : TagFormat.Crc16(body), 0, p, 8, 2);
                    OkSub();
                    return;
                case 0x16: if (cmd != 212) break; tag.Locked[page - 1] = true; OkSub(); return;
            }
            Refuse();
        }

        void FdxRawData(byte[] d)
        {
            if (d.Length >= 2) { fdxStartTime = Bytes.U16(d, 0); Ok(); return; }
            Tag t = Present().FirstOrDefault(x => x.Type == Tag.FDXB || x.Type == Tag.FDXADV);
            if (t == null) { Refuse(); return; }
            byte[] raw = TagFormat.FdxRaw(t), words = new byte[20];
            for (int i = 0; i < 16; i += 4) for (int j = 0; j < 4; j++) words[i + j] = raw[i + 3 - j]; // 32-bit words, high byte first
            Array.Copy(Bytes.BE(fdxStartTime, 4), 0, words, 16, 4);
            Ok(words);
        }

        // ------------------------------------------------------------------ tuning model

        /// <summary>Series resonant antenna: L per antenna, C = 4 nF + capacitor pattern x 16 pF, Q 20; tuned at a pattern below 64, the range of the 6-bit readers.</summary>
        static double Detune(int cp, double f, int ant)
        {
            // Every voltage, phase, impedance and waveform answer is derived from this formula,
            // not measured. The coil grows 3 % in inductance per antenna after the first, and only
            // the low 7 bits of the pattern count. Example: pattern 0 gives C = 4 nF and f0 = 1 /
            // (2π√(325 µH × 4 nF)) ≈ 139.6 kHz. At 134.2 kHz this gives a detune of 20 × (0.961 −
            // 1.040) ≈ −1.58, which Phase turns into about −58 degrees.
            double l = 325e-6 * (1 + 0.03 * (Math.Max(1, ant) - 1));
            double f0 = 1 / (2 * Math.PI * Math.Sqrt(l * (4.0e-9 + (cp & 0x7F) * 16e-12)));
            return 20 * (f / f0 - f0 / f);
        }

        static int Phase(int cp, double f, int ant) { return (int)Math.Round(Math.Atan(Detune(cp, f, ant)) * 180 / Math.PI); }

        int Amplitude(int cp, double f, int ant)
        {
            double x = Detune(cp, f, ant);
            return RfOn ? (int)(UantMax * Math.Min(100, regs[69]) / 100.0 / Math.Sqrt(1 + x * x)) : 0;
        }

        static int Impedance(int cp, double f, int ant) { double x = Detune(cp, f, ant); return (int)(5 * Math.Sqrt(1 + x * x)); }

        /// <summary>Frequency byte as DleProtocol.FREQUENZ_125kHz / _129kHz / _134kHz.</summary>
        static double Freq(byte b) { return b == 0x39 ? F125 : b == 0x3D ? F129 : F134; }

        static int BestCp(double f, int ant)
        {
            int best = 0;
            for (int cp = 1; cp < 128; cp++) if (Math.Abs(Detune(cp, f, ant)) < Math.Abs(Detune(best, f, ant))) best = cp;
            return best;
        }

        void Autotune()
        {
            cpFdx = BestCp(F134, 1); cpHdx = BestCp(F129, 1);
            Log("  tuned: CP FDX " + cpFdx + ", CP HDX " + cpHdx + ", phase " + Phase(cpFdx, F134, 1));
        }

        byte TuneStatus() { return (byte)(!RfOn ? 2 : Math.Abs(Phase(cpFdx, F134, 1)) <= 10 ? 0 : 1); }

        /// <summary>Autotuning sweep: 64 points (CP 0, 2, .. 126) of 24-bit amplitude, phase, 16-bit current.</summary>
        byte[] TuningCurve(int ant)
        {
            var b = new List<byte>();
            for (int i = 0; i < 64; i++)
            {
                int a = Amplitude(2 * i, F134, ant);
                b.AddRange(Bytes.BE(a, 3)); b.Add((byte)Phase(2 * i, F134, ant)); b.AddRange(Bytes.BE(a / 100, 2));
            }
            cpFdx = BestCp(F134, ant);
            return b.ToArray();
        }

        /// <summary>Antenna voltage in V (the host shows it with a "V"), phase, CP FDX and HDX, status, antenna, impedance.</summary>
        byte[] AntennaState(int ant)
        {
            return Bytes.Cat(Bytes.BE(Amplitude(cpFdx, F134, ant) / 1000, 2),
                new[] { (byte)Phase(cpFdx, F134, ant), (byte)cpFdx, (byte)cpHdx, TuneStatus(), (byte)ant },
                Bytes.BE(Impedance(cpFdx, F134, ant), 2));
        }

        byte[] DeviceCheck()
        {
            int a = Amplitude(cpFdx, F134, 1);
            return Bytes.Cat(Bytes.BE(StatusValue(18), 2), Bytes.BE(StatusValue(20), 2), Bytes.BE(a / 1000, 2),   // supply and RF in mV, antenna in V
                new[] { (byte)Phase(cpFdx, F134, 1) }, Bytes.BE(a / 100, 2), Bytes.BE(a / 120, 2));
        }

        int ReceiverAdjust(int receiver)
        {
            int level = 30 + Amplitude(cpFdx, F134, 1) / 1000 + (receiver == 1 ? 5 : 0);
            regs[receiver == 1 ? 82 : 81] = level;
            return level;
        }

        int SyncLevel() { return regs[66] != 0 ? 20 + 10 * regs[58] : 0; }

        double FdxLevel(int ant)
        {
            bool tag = Present().Any(t => (ant == 0 || t.Antenna == ant) && (t.Type == Tag.FDXB || t.Type == Tag.FDXADV));
            return Amplitude(cpFdx, F134, Math.Max(1, ant)) / (double)UantMax * (tag ? 0.9 : 0.6);
        }

        double HdxLevel(int ant)
        {
            bool tag = Present().Any(t => (ant == 0 || t.Antenna == ant) && (t.ConfigMask == 0x04 || t.Type == Tag.HDXADV));
            return tag ? 0.8 : 0.05;
        }

        static byte[] Sine(int n, double cyclesPerSample, double level, double phase)
        {
            byte[] b = new byte[n];
            for (int i = 0; i < n; i++) b[i] = (byte)Math.Max(0, Math.Min(255, 128 + 127 * level * Math.Sin(2 * Math.PI * i * cyclesPerSample + phase)));
            return b;
        }

        /// <summary>512 samples for (delay us, zoom[, antenna]): zoom stretches the sine, delay shifts it.</summary>
        static byte[] Sample(byte[] d, int samplesPerCycle, double level)
        {
            int delay = Bytes.U16(d, 0), zoom = d[2];
            return Sine(512, (zoom + 1) / (double)samplesPerCycle, level, 2 * Math.PI * delay * 4194 / 1e6);
        }

        double Spectrum(double f)
        {
            double peaks = Math.Exp(-Math.Pow((f - 124200) / 1500, 2)) + Math.Exp(-Math.Pow((f - 134200) / 1500, 2));
            return 20 + 350 * HdxLevel(0) * peaks; // within the window's 360-pixel frame
        }

        /// <summary>Rows of 24-bit frequency and 16-bit value.</summary>
        static byte[] Rows(int start, int step, int count, Func<double, double> value)
        {
            var b = new List<byte>();
            for (int i = 0; i < count; i++)
            {
                int f = start + i * step;
                b.AddRange(Bytes.BE(f, 3)); b.AddRange(Bytes.BE((int)Math.Max(0, Math.Min(65535, value(f))), 2));
            }
            return b.ToArray();
        }

        byte[] TestSignal(int value)
        {
            byte[] b = new byte[512];
            double amp = Amplitude(cpFdx, F134, 1) / 4.0;
            for (int i = 0; i < 256; i++)
            {
                short s = (short)(amp * Math.Sin(2 * Math.PI * i * (value + 1) / 256.0));
                b[2 * i] = (byte)s; b[2 * i + 1] = (byte)(s >> 8);
            }
            return b;
        }

        // ------------------------------------------------------------------ reader status (168)

        int BatteryMv() { return Math.Max(3500, 4100 - (int)(DateTime.Now - started).TotalMinutes); }

        int StatusValue(int type)
        {
            int a = Amplitude(cpFdx, F134, 1), power = Math.Min(100, regs[69]);
            switch (type)
            {
                // These supply values are fixed at 12000 mV whatever the state, and types 21 and
                // 22 are fixed at 5000. None of them are measured.
                case 17: case 18: return 12000;
                // The battery is not measured. BatteryMv starts at 4100 mV, falls 1 mV per minute
                // since the object was created, and stops at 3500.
                case 19: return BatteryMv();
                case 20: return RfOn ? 5000 + 70 * power : 0;
                case 21: case 22: return 5000;
                case 24: return 3300;
                case 35: return 120 + a / 100;
                case 36: case 50: return a / 100;
                case 51: return a / 120;
                case 49: return a;
                case 52: return Phase(cpFdx, F134, 1);
                case 53: return cpFdx;
                case 54: return cpHdx;
                case 55: return TuneStatus();
                case 56: return 1;
                case 57: return Impedance(cpFdx, F134, 1);
                case 58: return 20;
                case 65: return 35000 + (RfOn ? 50 * power : 0);
                case 66: return 25000;
                case 67: return 30000;
                case 81: return (int)(FdxLevel(0) * 1000);
                case 82: return (int)(FdxLevel(0) * 2000);
                case 83: return (int)(FdxLevel(0) * 707);
                case 97: return (int)(HdxLevel(0) * 800);
                case 98: return (int)(HdxLevel(0) * 1000);
                case 113: return SyncLevel() * 10;
                case 114: return regs[66] != 0 ? 1 : 0;
                default: return 0;
            }
        }

        /// <summary>Every type StatusValue knows, answered when none is asked for.</summary>
        static readonly byte[] StatusTypes = { 17, 18, 19, 20, 21, 22, 24, 35, 36, 49, 50, 51, 52, 53, 54, 55, 56, 57, 58, 65, 66, 67, 81, 82, 83, 97, 98, 113, 114 };

        /// <summary>One 6-byte record [1, type, 32-bit value] per requested type, or per known type for an empty request.</summary>
        byte[] ReaderStatus(byte[] types)
        {
            var b = new List<byte>();
            foreach (byte t in types.Length > 0 ? types : StatusTypes)
            {
                b.Add(1); b.Add(t); b.AddRange(Bytes.BE(StatusValue(t), 4));
            }
            return b.ToArray();
        }

        int ModelNumber()
        {
            // The model number is taken from the first run of digits in the version string. A
            // version string without digits answers 0.
            string digits = new string(version.SkipWhile(c => !char.IsDigit(c)).TakeWhile(char.IsDigit).ToArray());
            int n;
            return int.TryParse(digits, out n) ? n : 0;
        }

        // ------------------------------------------------------------------ clock (0x52 / 0x53)

        DateTime Now { get { return DateTime.Now + clockOffset; } }

        static int FromBcd(byte b) { return (b >> 4) * 10 + (b & 0x0F); }
        static byte ToBcd(int v) { return (byte)(((v / 10) << 4) | (v % 10)); }

        /// <summary>Sets the clock from BCD seconds..year; answers how long the old setting ran and how far off it was (s, little-endian).</summary>
        void SetClock(byte[] d)
        {
            var t = new DateTime(2000 + FromBcd(d[6]), FromBcd(d[5]), FromBcd(d[4]), FromBcd(d[2]), FromBcd(d[1]), FromBcd(d[0]));
            int diff = (int)(t - Now).TotalSeconds, ran = (int)(DateTime.Now - clockSetAt).TotalSeconds;
            clockOffset = t - DateTime.Now; clockSetAt = DateTime.Now;
            Ok(Bytes.Cat(Bytes.LE((uint)ran, 4), Bytes.LE((uint)diff, 4)));
        }

        byte[] ClockBcd()
        {
            DateTime n = Now;
            int dow = n.DayOfWeek == DayOfWeek.Sunday ? 7 : (int)n.DayOfWeek;
            return new[] { ToBcd(n.Second), ToBcd(n.Minute), ToBcd(n.Hour), ToBcd(dow), ToBcd(n.Day), ToBcd(n.Month), ToBcd(n.Year % 100) };
        }

        // ------------------------------------------------------------------ settings with sub-commands

        /// <summary>LAN 157, WLAN 158, Bluetooth 159, UHF 156: sub 0 lists all, a getter answers its value, a setter (with data) stores it for the getter after it.</summary>
        void Module(byte cmd, int sub, byte[] arg)
        {
            if (sub == 0) { OkSub(AllFields(cmd)); return; }
            if (sub == 0xE0) { Log("  module update from " + Bytes.Text(arg)); store[K(cmd, 0xE1)] = new byte[] { 0 }; OkSub(); return; }
            if (sub == 0xF0 || sub == 0xF1) { OkSub(); return; } // FCC test mode, RS232 bridge
            byte[] value = Computed(cmd, sub);
            if (value == null && arg.Length == 0) store.TryGetValue(K(cmd, sub), out value);
            if (value != null && arg.Length == 0) { OkSub(value); return; }
            if (arg.Length > 0 && store.ContainsKey(K(cmd, sub + 1)))
            {
                if (cmd == 159 && sub == 0x18) arg = Bytes.Sub(arg, 1, arg[0]); // passkey goes out with a length byte first
                store[K(cmd, sub + 1)] = arg;
                OkSub();
                return;
            }
            Refuse();
        }

        /// <summary>Fields [length, id, value] for every getter of the command, then 0.</summary>
        byte[] AllFields(int cmd)
        {
            var subs = store.Keys.Concat(ComputedKeys).Where(k => k >> 8 == cmd).Select(k => k & 0xFF).Distinct().OrderBy(s => s);
            var b = new List<byte>();
            foreach (int s in subs)
            {
                byte[] v = Computed(cmd, s) ?? store[K(cmd, s)];
                b.Add((byte)(v.Length + 2)); b.Add((byte)s); b.AddRange(v);
            }
            b.Add(0);
            return b.ToArray();
        }

        byte[] Computed(int cmd, int sub)
        {
            switch (K(cmd, sub))
            {
                case (157 << 8) | 0x02: // LAN status as Form1.get_LAN_Status reads it: state (0 off, 4 LAN, 5 port connected), DHCP, IP, mask, gateway, DNS (the gateway)
                    return Bytes.Cat(new[] { (byte)(store[K(157, 0x11)][0] == 0 ? 0 : links.Count > 0 ? 5 : 4) }, store[K(157, 0x21)], store[K(157, 0x23)],
                        store[K(157, 0x25)], store[K(157, 0x27)], store[K(157, 0x27)]);
                case (159 << 8) | 0x0A: return Bytes.BE(BatteryMv() * 4095 / 5000, 2);
                case (159 << 8) | 0x28: return Bytes.BE(3300 * 4095 / 5000, 2);
                case (156 << 8) | 0xA1: // UHF RSSI, two bytes per antenna port, nibbles I and Q
                    var r = new byte[8];
                    for (int p = 0; p < 4; p++)
                        r[2 * p] = r[2 * p + 1] = (byte)(Present().Any(t => t.Type == Tag.UHF && t.Antenna == p + 1) ? Math.Min(15, regs[160] / 3) * 17 : 0x11);
                    return r;
                case (156 << 8) | 0xA2: // reflected power per antenna port
                    var w = new byte[4];
                    for (int p = 0; p < 4; p++) w[p] = (byte)((MuxMask >> p & 1) != 0 && RfOn ? regs[160] / 3 : 0);
                    return w;
            }
            return null;
        }

        /// <summary>Command 96 (stick and customer settings).</summary>
        void Stick(int sub, byte[] a)
        {
            byte[] v;
            switch (sub)
            {
                case 20: OkSub(StickConfig()); return;
                case 44: printerTexts[a[0]] = Bytes.Sub(a, 2, a[1]); OkSub(); return;
                case 45: printerTexts.TryGetValue(a[0], out v); v = v ?? new byte[0]; OkSub(Bytes.Cat(new[] { a[0], (byte)v.Length }, v)); return;
                case 48: // back to the customer standard configuration (96/49), laid out like 0x27
                    if (store.TryGetValue(K(96, 50), out v)) for (int i = 0; i < v.Length && i < 28; i++) regs[46 + i] = v[i];
                    else LoadStartValues();
                    OkSub(); return;
                case 50: OkSub(store.TryGetValue(K(96, 50), out v) ? v : ConfigBytes()); return;
                case 52: OkSub(store.TryGetValue(K(96, 52), out v) ? v : StickConfig()); return;
                case 80: eeprom[Bytes.U16(a, 0) % eeprom.Length] = a[2]; OkSub(); return;
                case 81: OkSub(Window(eeprom, Bytes.U16(a, 0))); return;
                case 82: OkSub(Window(datasets.SelectMany(x => x).ToArray(), (a[0] << 16) | Bytes.U16(a, 1))); return;
            }
            int getter;
            if (Pairs96.TryGetValue(sub, out getter)) { store[K(96, getter)] = a; OkSub(); return; }
            if (Pairs96.ContainsValue(sub)) { OkSub(store.TryGetValue(K(96, sub), out v) ? v : new byte[0]); return; }
            if (a.Length == 0) { Refuse(); return; }
            store[K(96, sub)] = a;
            if (sub == 25 || sub == 39) { regs[59] = a[0]; regs[60] = a[1]; regs[61] = a[2]; }
            if (sub == 33) regs[58] = a[0];
            if (sub == 21) regs[97] = Bytes.U16(a, 0);
            if (sub == 37) regs[100] = Bytes.U16(a, 0);
            OkSub();
        }

        /// <summary>The stick settings as set through command 96, one value after the other.</summary>
        byte[] StickConfig()
        {
            var b = new List<byte>();
            foreach (int s in new[] { 9, 19, 21, 22, 23, 27, 29, 31, 33, 35, 36, 37, 38, 40, 46 })
            {
                byte[] v;
                b.AddRange(store.TryGetValue(K(96, s), out v) ? v : new byte[] { 0 });
            }
            return b.ToArray();
        }

        static byte[] Window(byte[] memory, int address)
        {
            byte[] b = new byte[16];
            for (int i = 0; i < 16; i++) if (address + i < memory.Length) b[i] = memory[address + i];
            return b;
        }

        // ------------------------------------------------------------------ database (0x58) and menus (0x59)

        /// <summary>Waits a little between streamed answers, so the host's queue of 10 answers keeps up.</summary>
        void Stream(int sub, byte[] data) { Thread.Sleep(15); Reply(Ack, Bytes.Cat(new[] { (byte)sub }, data)); }

        static byte[] Text16(string s) { return Bytes.Ascii((s ?? "").PadRight(16).Substring(0, 16)); }

        List<int> Groups() { return datasets.Select(r => (int)r[9]).Distinct().OrderBy(g => g).ToList(); }

        void Database(int sub, byte[] d)
        {
            switch (sub)
            {
                case 0x04: // datasets start..end (0-based), streamed after the acknowledgement
                    OkSub();
                    for (int i = Bytes.U16(d, 1); i <= Bytes.U16(d, 3) && i < datasets.Count; i++) Stream(sub, datasets[i]);
                    return;
                case 0x05: int n = Bytes.U16(d, 1); if (n < datasets.Count) OkSub(datasets[n]); else Refuse(); return;
                case 0x06: datasets.Clear(); OkSub(); return;
                case 0x07: OkSub(Bytes.BE(datasets.Count, 2)); return;
                case 0x13:
                    byte[] entry = Bytes.Sub(d, 1, 25);
                    linkList.RemoveAll(e => Bytes.Sub(e, 0, 8).SequenceEqual(Bytes.Sub(entry, 0, 8)));
                    linkList.Add(entry);
                    OkSub(Bytes.BE(linkList.Count, 2));
                    return;
                case 0x14:
                    OkSub(Bytes.BE(linkList.Count, 2));
                    for (int i = 0; i < linkList.Count; i++) Stream(sub, Bytes.Cat(Bytes.BE(i + 1, 2), linkList[i]));
                    return;
                case 0x15:
                    int nr = Bytes.U16(d, 1);
                    if (nr >= 1 && nr <= linkList.Count) OkSub(Bytes.Cat(Bytes.BE(nr, 2), linkList[nr - 1])); else Refuse();
                    return;
                case 0x16: linkList.Clear(); OkSub(); return;
                case 0x17: OkSub(Bytes.BE(linkList.Count, 2)); return;
                case 0x23: alarms[d[1]] = Bytes.Text(Bytes.Sub(d, 2, 16)); OkSub(); return;
                case 0x24:
                    OkSub();
                    for (int i = 1; i <= 250; i++) if (alarms[i] != null) Stream(sub, Bytes.Cat(new[] { (byte)i }, Text16(alarms[i])));
                    return;
                case 0x25: OkSub(Bytes.Cat(new[] { d[1] }, Text16(alarms[d[1]]))); return;
                case 0x34: GroupRecords(Bytes.U16(d, 1), Bytes.U16(d, 3), d.Length > 5 ? d[5] : 1); return;
                case 0x36: if (Groups().Contains(Bytes.U16(d, 1))) OkSub(); else Refuse(); return;
                case 0x37: OkSub(Bytes.BE(Groups().Count, 2)); return;
                case 0x38: GroupInfo(Bytes.U16(d, 1)); return;
            }
            Refuse();
        }

        /// <summary>Groups are the datasets of one antenna; a record adds the link list text and alarm.</summary>
        void GroupRecords(int group, int index, int amount)
        {
            List<byte[]> recs = datasets.Where(r => r[9] == group).ToList();
            if (index >= recs.Count) { Refuse(); return; }
            var fields = new List<byte[]> { Bytes.BE(group, 2), Bytes.BE(index, 2) };
            for (int i = index; i < index + amount && i < recs.Count; i++)
            {
                byte[] r = recs[i], code = Bytes.Sub(r, 0, 8);
                byte[] linked = linkList.FirstOrDefault(e => Bytes.Sub(e, 0, 8).SequenceEqual(code));
                string vid = linked == null ? "" : Bytes.Text(Bytes.Sub(linked, 8, 16)).TrimEnd();
                string alert = linked == null || linked[24] > 250 ? "" : (alarms[linked[24]] ?? "").TrimEnd();
                fields.Add(Bytes.Cat(code, new[] { r[8] }, Bytes.Ascii(vid), new byte[] { 0 }, Bytes.Ascii(alert), new byte[] { 0 },
                    Bytes.BE(2000 + r[10], 2), Bytes.Sub(r, 11, 5)));
            }
            OkSub(Fields(fields));
        }

        void GroupInfo(int index)
        {
            List<int> groups = Groups();
            if (index >= groups.Count) { Refuse(); return; }
            List<byte[]> recs = datasets.Where(r => r[9] == groups[index]).ToList();
            byte[] first = recs[0];
            OkSub(Fields(new List<byte[]> { Bytes.BE(index, 2), Bytes.BE(groups[index], 2), Bytes.BE(recs.Count, 2),
                Bytes.Ascii("Antenna " + groups[index]), Bytes.Cat(Bytes.BE(2000 + first[10], 2), Bytes.Sub(first, 11, 5)) }));
        }

        static byte[] Fields(IEnumerable<byte[]> fields)
        {
            var b = new List<byte>();
            foreach (byte[] f in fields) { b.Add((byte)(f.Length + 1)); b.AddRange(f); }
            b.Add(0);
            return b.ToArray();
        }

        static List<byte[]> ParseFields(byte[] d, int start)
        {
            var list = new List<byte[]>();
            for (int i = start; i < d.Length && d[i] != 0; i += d[i]) list.Add(Bytes.Sub(d, i + 1, d[i] - 1));
            return list;
        }

        void Menus(int sub, byte[] d)
        {
            switch (sub)
            {
                case 0x04: // the menus this firmware has
                    OkSub(Fields(Enumerable.Range(1, 12).Select(id => Bytes.BE(id, 2))));
                    return;
                case 0x13:
                    List<byte[]> f = ParseFields(d, 1);
                    quickMenu[f[0][0]] = Bytes.Cat(f[1], f[2]);
                    OkSub();
                    return;
                case 0x15:
                    int pos = ParseFields(d, 1)[0][0];
                    byte[] item = quickMenu[pos] ?? new byte[2];
                    OkSub(Fields(new List<byte[]> { new[] { (byte)pos }, Bytes.Sub(item, 0, 2), Bytes.Sub(item, 2, item.Length - 2) }));
                    return;
                case 0x16: Array.Clear(quickMenu, 0, quickMenu.Length); OkSub(); return;
            }
            Refuse();
        }
    }
}
