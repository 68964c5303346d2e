// The tags the reader stand-in "has in its field" (read from the tags file) and how it writes a
// tag in each output format of config register 50, laid out the way src/OutputFormatConverter.cs
// decodes them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Priretra.ReaderStandIn
{
    /// <summary>
    /// One tag: ISO 11784 country code and national id, tag type (numbers as in
    /// OutputFormatConverter.convert_TagType_To_String) and antenna. Read/write types carry their
    /// own memory: FDX-ADV and HDX-ADV 32 blocks of 4 bytes, UHF 4 banks of 64 blocks (block number
    /// = bank x 64 + block: reserved, EPC with CRC and PC in its first block, TID, user), HDX-RW one
    /// page and HDX-MPT 17 pages of 8 bytes plus CRC, each block or page with a lock flag.
    /// </summary>
    internal sealed class Tag
    {
        public const int HDX = 1, H4002 = 2, MRS1 = 3, MRS2 = 4, FDXB = 5, FDXADV = 6, HDXADV = 7, HDXRW = 8, HDXMPT = 9, UHF = 15;

        static readonly Dictionary<string, int> Names = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase)
        {
            { "HDX", HDX }, { "HDX-RO", HDX }, { "H4002", H4002 }, { "E4002", H4002 }, { "MRS-1", MRS1 }, { "MRS-2", MRS2 },
            { "FDX-B", FDXB }, { "FDX", FDXB }, { "FDX-ADV", FDXADV }, { "HDX-ADV", HDXADV }, { "HDX-RW", HDXRW },
            { "HDX-MPT", HDXMPT }, { "UHF", UHF }, { "UHF-GEN2", UHF }
        };

        public readonly int Country, Type, Antenna;
        public readonly long Id;
        public byte[][] Blocks = new byte[0][];
        public bool[] Locked = new bool[0];
        public bool Quiet;

        public Tag(int country, long id, int type, int antenna)
        {
            Country = country & 0x3FF; Id = id; Type = type; Antenna = antenna;
            int count = 0, size = 4;
            if (type == FDXADV || type == HDXADV) count = 32;
            if (type == UHF) count = 256;
            if (type == HDXRW) { count = 1; size = 10; }
            if (type == HDXMPT) { count = 17; size = 10; }
            Blocks = new byte[count][];
            Locked = new bool[count];
            for (int i = 0; i < count; i++) Blocks[i] = new byte[size];
            byte[] first = type == UHF ? Epc : Code;
            int start = type == UHF ? 65 : 0;
            for (int i = 0; i < first.Length && count > 0; i++) Blocks[start + i / size][i % size] = first[i];
            // HDX-RW and HDX-MPT pages are 8 data bytes and their CRC-16, low byte first.
            if (size == 10) Array.Copy(TagFormat.Crc16(first), 0, Blocks[0], 8, 2);
            // The id blocks of an ADV tag come locked, as on a factory-programmed tag.
            if (type == FDXADV || type == HDXADV) Locked[0] = Locked[1] = true;
        }

        public bool Animal { get { return Type != H4002 && Type != UHF; } }
        public bool DataBlock { get { return Type == FDXADV || Type == HDXADV; } }
        public string Name { get { foreach (var kv in Names) if (kv.Value == Type) return kv.Key; return Type.ToString(); } }

        /// <summary>ISO 11784 64-bit code: id in bits 0-37, country 38-47, data block 48, animal 63.</summary>
        public ulong Code64
        {
            get { return (Animal ? 1UL << 63 : 0) | ((DataBlock ? 1UL : 0) << 48) | ((ulong)Country << 38) | ((ulong)Id & 0x3FFFFFFFFF); }
        }

        /// <summary>The 64-bit code as 8 bytes, least significant first (RFID_Tag.Data64Bit).</summary>
        public byte[] Code { get { return Bytes.LE(Code64, 8); } }

        public byte[] Uid { get { return Bytes.Sub(Code, 0, 6); } }

        /// <summary>96-bit EPC in the UHF layout OutputFormat_BYTE_STRUCT_UHF_GEN2_Tag reads.</summary>
        public byte[] Epc
        {
            get
            {
                byte[] e = new byte[12];
                e[0] = (byte)(Animal ? 0x80 : 0);
                e[1] = (byte)(DataBlock ? 1 : 0);
                e[2] = (byte)(Country >> 2);
                e[3] = (byte)(((Country & 3) << 6) | (int)((Id >> 32) & 0x3F));
                Array.Copy(Bytes.BE(Id & 0xFFFFFFFF, 4), 0, e, 4, 4);
                return e;
            }
        }

        /// <summary>Mask bit of config register 51 (Form1 TAG_READ_MASK_*).</summary>
        public int ConfigMask
        {
            get
            {
                switch (Type)
                {
                    case FDXB: return 0x02;
                    case HDX: case HDXRW: case HDXMPT: return 0x04;
                    case H4002: return 0x08;
                    case FDXADV: return 0x10;
                    case MRS1: return 0x20;
                    case MRS2: return 0x40;
                    case HDXADV: return 0x80;
                    default: return 0xFFFF;
                }
            }
        }

        /// <summary>Mask bit of the multi id request 0x21 (TriggerMode_MultiIdRequest TAG_READ_MASK_*).</summary>
        public int RequestMask
        {
            get
            {
                switch (Type)
                {
                    case H4002: return 0x0004;
                    case FDXB: return 0x0020;
                    case FDXADV: return 0x0040;
                    case HDXADV: return 0x0080;
                    case UHF: return 0x8000;
                    default: return 0x0002;
                }
            }
        }

        public int AntennaBit { get { return 1 << Math.Max(0, Math.Min(15, Antenna - 1)); } }

        /// <summary>One tag a line: country, national id, type (name or number), antenna.</summary>
        public static List<Tag> Load(string file)
        {
            var list = new List<Tag>();
            if (file == null) return list;
            foreach (string raw in File.ReadAllLines(file))
            {
                string line = raw.Split('#')[0].Trim();
                if (line.Length == 0) continue;
                string[] p = line.Split(new[] { ' ', '\t', ',', ';' }, StringSplitOptions.RemoveEmptyEntries);
                int type;
                if (p.Length < 3 || !(Names.TryGetValue(p[2], out type) || int.TryParse(p[2], out type)))
                    throw new FormatException("bad tag line: " + raw);
                list.Add(new Tag(int.Parse(p[0]), long.Parse(p[1]), type, p.Length > 3 ? int.Parse(p[3]) : 1));
            }
            return list;
        }

        public override string ToString()
        {
            return Country.ToString("D3") + " " + Id.ToString("D12") + " " + Name + " ant " + Antenna;
        }
    }

    /// <summary>Settings a tag output depends on, taken from the reader state.</summary>
    internal struct OutputSettings
    {
        public int Format, Cf0, Cf1, Cf2, Cf3, Rssi;
        public bool WithYear, WithRssi;
        public DateTime Time;
    }

    /// <summary>
    /// Builds one tag output. The DLE formats (ASCII 1, byte structure 2, compact coding 3, raw
    /// data 6) are a payload for an unsolicited 0x23 frame; the line formats (ISO 24631 4, short
    /// ASCII 7/23, NLIS 8, custom 9, TIRIS 10, SCP 33) are text lines ending in CR LF, sent as they
    /// are, because OutputFormatConverter reads those from the plain byte stream.
    /// </summary>
    internal static class TagFormat
    {
        static readonly string[] Delimiters = { "", "_", ";", ",", " ", "." };

        public static byte[] Build(Tag t, OutputSettings s, out bool framed)
        {
            framed = true;
            byte antType = (byte)(((t.Antenna & 0x0F) << 4) | (t.Type & 0x0F));
            byte[] time = Time(s);
            byte[] rssi = s.WithRssi ? Bytes.BE(s.Rssi, 2) : null;
            switch (s.Format)
            {
                case 1:
                    string id = t.Type == Tag.H4002 ? t.Id.ToString("X10") : t.Country.ToString("D4") + t.Id.ToString("D12");
                    return Fields(Bytes.Ascii(id), Bytes.Ascii(AntChar(t.Antenna) + ((char)('0' + t.Type)).ToString()), time, rssi);
                case 3:
                    byte[] f1 = t.Type == Tag.H4002 ? Bytes.BE(t.Id, 5) : Bcd(t.Country.ToString("D4") + t.Id.ToString("D12"));
                    return Fields(f1, new[] { antType }, time, rssi);
                case 6:
                    byte[] raw = (t.Type == Tag.FDXB || t.Type == Tag.FDXADV) ? FdxRaw(t) : Record13(t);
                    return Fields(raw, new[] { antType }, time, rssi);
                case 4: case 7: case 8: case 9: case 10: case 23: case 33:
                    framed = false;
                    return Bytes.Ascii(Line(t, s) + "\r\n");
                default:
                    return Fields(ByteStructure(t), new[] { antType }, time, rssi);
            }
        }

        /// <summary>Payload of a "no tag" frame: empty first field, 0xFF in the second.</summary>
        public static byte[] NoTag() { return new byte[] { 1, 2, 0xFF, 0 }; }

        static byte[] ByteStructure(Tag t)
        {
            switch (t.Type)
            {
                case Tag.H4002: return Bytes.BE(t.Id, 5);
                case Tag.UHF: return t.Epc;
                case Tag.MRS2: byte[] m = new byte[26]; Array.Copy(Bytes.LE((ulong)t.Id, 3), m, 3); return m;
                default: return Record13(t);
            }
        }

        /// <summary>64-bit code, its CRC-16 (low byte first) and three trailer bytes.</summary>
        public static byte[] Record13(Tag t)
        {
            byte[] r = new byte[13];
            Array.Copy(t.Code, r, 8);
            Array.Copy(Crc16(t.Code), 0, r, 8, 2);
            return r;
        }

        public static byte[] Crc16(byte[] data)
        {
            var crc = new CRC16();
            crc.init();
            for (int i = 0; i < 8; i++) crc.update(data[i]);
            return new[] { crc.BytCrcLow, crc.BytCrcHigh };
        }

        /// <summary>
        /// FDX-B telegram without its header, least significant bit first, a '1' stuffing bit after
        /// every 8 bits: 64 code bits, 16 CRC bits and 24 zero extension bits in 16 bytes.
        /// </summary>
        public static byte[] FdxRaw(Tag t)
        {
            byte[] code = t.Code, crc = Crc16(code), raw = new byte[16];
            int p = 0;
            for (int k = 0; k < 104; k++)
            {
                int bit = k < 64 ? (code[k / 8] >> (k % 8)) & 1 : k < 80 ? (crc[(k - 64) / 8] >> (k % 8)) & 1 : 0;
                raw[p / 8] |= (byte)(bit << (p % 8)); p++;
                if (k % 8 == 7) { raw[p / 8] |= (byte)(1 << (p % 8)); p++; }
            }
            return raw;
        }

        /// <summary>Packed date/time: 4 bytes, or 5 with the full year (OutputFormatConverter Field3).</summary>
        static byte[] Time(OutputSettings s)
        {
            DateTime d = s.Time;
            byte[] b = new byte[s.WithYear ? 5 : 4];
            b[0] = (byte)(((d.Year % 16) << 4) | (d.Second >> 3));
            b[1] = (byte)(((d.Second & 7) << 5) | (d.Minute >> 2));
            b[2] = (byte)(((d.Minute & 3) << 6) | ((d.Hour & 0x1F) << 1) | (d.Day >> 4));
            b[3] = (byte)(((d.Day & 0x0F) << 4) | d.Month);
            if (s.WithYear) b[4] = (byte)(d.Year - 2000);
            return b;
        }

        /// <summary>Length-prefixed fields (each length byte counts itself) and a closing 0.</summary>
        static byte[] Fields(params byte[][] fields)
        {
            var list = new List<byte>();
            foreach (byte[] f in fields)
            {
                if (f == null) continue;
                list.Add((byte)(f.Length + 1));
                list.AddRange(f);
            }
            list.Add(0);
            return list.ToArray();
        }

        static byte[] Bcd(string digits)
        {
            byte[] b = new byte[digits.Length / 2];
            for (int i = 0; i < b.Length; i++) b[i] = (byte)(((digits[2 * i] - '0') << 4) | (digits[2 * i + 1] - '0'));
            return b;
        }

        static string AntChar(int ant) { return ant < 10 ? ant.ToString() : ((char)('A' + ant - 10)).ToString(); }

        static string Line(Tag t, OutputSettings s)
        {
            bool h = t.Type == Tag.H4002;
            string hex = t.Id.ToString("X10"), id12 = t.Id.ToString("D12"), c3 = (t.Country % 1000).ToString("D3");
            string flags = (t.Animal ? "1" : "0") + "0" + "00" + "00" + (t.DataBlock ? "1" : "0");
            switch (s.Format)
            {
                case 4: return (t.Type == Tag.FDXB || t.Type == Tag.FDXADV ? "F" : "H") + flags + c3 + id12 + s.Time.ToString("yyMMddHHmmss");
                case 7: return h ? "00000" + hex : c3 + id12;
                case 8: return h ? "000 00" + hex : c3 + " " + id12;
                case 23: return h ? "000000" + hex : t.Country.ToString("D4") + id12;
                case 33: return h ? hex : (t.Id % 10000000000L).ToString("D10");
                case 10:
                    if (h) return "T " + hex;
                    if (t.Type == Tag.HDXRW || t.Type == Tag.HDXMPT)
                        return (t.Type == Tag.HDXRW ? "W " : "M ") + t.Country.ToString("D4") + " " + t.Id.ToString("D16");
                    return "A " + flags.Substring(2) + " " + (t.Animal ? "1" : "0") + " " + c3 + " " + id12;
                default: return Custom(t, s);
            }
        }

        /// <summary>Custom format from custom format bytes 0-3, in the field order the converter reads.</summary>
        static string Custom(Tag t, OutputSettings s)
        {
            string d = Delimiters[Math.Min(5, (s.Cf1 >> 5) & 7)];
            var b = new StringBuilder();
            if ((s.Cf1 & 0x08) != 0) b.Append('>');
            if ((s.Cf0 & 0x01) == 0)
            {
                if ((s.Cf2 & 0x80) != 0) b.Append(AntChar(t.Antenna)).Append(d);
                return b.Append(t.Type == Tag.H4002 ? t.Id.ToString("X10") : t.Code64.ToString("X16")).ToString();
            }
            if ((s.Cf2 & 0x7F) != 0) b.Append((char)(s.Cf2 & 0x7F));
            if ((s.Cf2 & 0x80) != 0) b.Append(AntChar(t.Antenna)).Append(d);
            if ((s.Cf0 & 0x0C) == 0x04) b.Append(t.Type == Tag.FDXB || t.Type == Tag.FDXADV ? 'F' : 'H').Append(d);
            else if ((s.Cf0 & 0x0C) != 0) b.Append(t.Type == Tag.HDXRW ? 'W' : t.Type == Tag.FDXADV || t.Type == Tag.HDXADV ? 'A' : 'R').Append(d);
            if ((s.Cf1 & 0x10) != 0) b.Append(t.Animal ? '1' : '0').Append(d);
            if ((s.Cf0 & 0x10) != 0) b.Append("00").Append(d);
            if ((s.Cf0 & 0x20) != 0) b.Append('0').Append(d);
            if ((s.Cf0 & 0x40) != 0) b.Append("00").Append(d);
            if ((s.Cf0 & 0x80) != 0) b.Append(t.DataBlock ? '1' : '0').Append(d);
            if ((s.Cf1 & 0x01) != 0) b.Append(t.Country >= 1000 ? ">" + (t.Country % 100).ToString("D2") : t.Country.ToString("D3")).Append(d);
            bool zeros = (s.Cf1 & 0x04) != 0;
            b.Append((s.Cf0 & 0x02) == 0 ? t.Id.ToString(zeros ? "D12" : "D") : t.Id.ToString(zeros ? "X10" : "X"));
            if ((s.Cf3 & 0x02) != 0) b.Append(s.Time.ToString("dd.MM.yy")).Append(d);
            if ((s.Cf3 & 0x01) != 0) b.Append(s.Time.ToString("HH:mm:ss")).Append(d);
            return b.ToString();
        }
    }

    /// <summary>Small byte helpers.</summary>
    internal static class Bytes
    {
        public static byte[] BE(long v, int n) { byte[] b = new byte[n]; for (int i = 0; i < n; i++) b[n - 1 - i] = (byte)(v >> (8 * i)); return b; }
        public static byte[] LE(ulong v, int n) { byte[] b = new byte[n]; for (int i = 0; i < n; i++) b[i] = (byte)(v >> (8 * i)); return b; }
        public static byte[] Ascii(string s) { return Encoding.ASCII.GetBytes(s); }
        public static string Text(byte[] b, int start = 0) { return start >= b.Length ? "" : Encoding.ASCII.GetString(b, start, b.Length - start); }
        public static byte[] Sub(byte[] b, int start, int n) { byte[] r = new byte[Math.Max(0, Math.Min(n, b.Length - start))]; Array.Copy(b, start, r, 0, r.Length); return r; }
        public static byte[] Cat(params byte[][] parts) { var l = new List<byte>(); foreach (byte[] p in parts) l.AddRange(p); return l.ToArray(); }
        public static int U16(byte[] b, int i) { return (b[i] << 8) | b[i + 1]; }
        public static string Hex(byte[] b, int max)
        {
            var s = new StringBuilder();
            for (int i = 0; i < b.Length && i < max; i++) s.Append(b[i].ToString("X2")).Append(i + 1 < b.Length ? " " : "");
            return b.Length > max ? s + "..." : s.ToString();
        }
    }
}
