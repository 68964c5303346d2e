/*
 * Tests, with and without a started program, the MyTools conversions, the settings file that
 * Save_Settings writes and Load_Settings reads back, and the tag decoding of
 * OutputFormatConverter. The tag tests build reader frames byte by byte: IsoRecord fills the
 * 64-bit code, Fields packs it and any further fields with length prefixes, and TagFrame wraps the
 * result with header, stuffing, DLE and CRC8. Feed then pushes every byte through RX_Handler one
 * at a time and drains the tag buffer. The settings test needs a running program because it calls
 * Save_Settings and Load_Settings by name through ProgramHost.Call inside p.Do.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;
using Xunit;

namespace Priretra.Tests
{
    /// <summary>
    /// Rules the settings and the tag display rest on: the MyTools conversions, the settings
    /// file of Save_Settings/Load_Settings and the decoding of the reader's tag outputs.
    /// </summary>
    public class RuleTests
    {
        [Fact]
        public void MyTools_conversions_keep_the_bytes_digits_and_text_the_protocol_and_tag_display_use()
        {
            // The reader clock is packed BCD.
            Assert.Equal(0x59, MyTools.Convert_Byte_to_BCD(59));
            // A single digit keeps a zero high nibble, so 7 becomes 0x07 and not 0x70.
            Assert.Equal(0x07, MyTools.Convert_Byte_to_BCD(7));
            // Every value from 0 to 99 must come back unchanged through both directions, so each
            // two-digit clock field survives a write and a read.
            for (int v = 0; v < 100; v++) Assert.Equal(v, MyTools.Convert_BCD_to_Byte(MyTools.Convert_Byte_to_BCD(v)));

            // Text fields go one byte a character, Latin-1 and zero bytes included.
            byte[] text = MyTools.Convert_String_to_byteArray("Kuh \u00C4");
            Assert.Equal(new byte[] { 0x4B, 0x75, 0x68, 0x20, 0xC4 }, text);
            Assert.Equal("Kuh \u00C4", MyTools.Convert_byteArray_to_String(text));
            // With a start index and a count, the text is taken from byte 1 for 2 bytes, which
            // gives u and h.
            Assert.Equal("uh", MyTools.Convert_byteArray_to_String(text, 1, 2));
            // With only a start index, the rest of the array from byte 2 on is taken.
            Assert.Equal("h \u00C4", MyTools.Convert_byteArray_to_String(text, 2));
            // A zero byte is kept as a \0 character instead of ending the string.
            Assert.Equal("A\0", MyTools.Convert_byteArray_to_String(new byte[] { 0x41, 0 }));
            byte[] frame = { 9, 0, 0, 0, 0, 7 };
            // Writing into an existing frame at offset 2 replaces only the two bytes there and
            // leaves the bytes before and after it untouched.
            MyTools.Convert_String_to_byteArray("AB", ref frame, 2);
            Assert.Equal(new byte[] { 9, 0, 0x41, 0x42, 0, 7 }, frame);

            // Hex: the 5-byte ids of the tag display and the raw tag data of the log file.
            Assert.Equal("0A", MyTools.Convert_BYTE_to_HEX(10));
            // Each byte becomes two upper-case hex digits with no separator, and leading zeros are
            // kept, so 0x00 gives 00.
            Assert.Equal("01AB00FF", MyTools.Convert_hexArray_to_String(new byte[] { 0x01, 0xAB, 0x00, 0xFF }));
            // Only the first two characters are read: 0a34 gives 0x0A and the 34 is ignored, and
            // lower case is accepted.
            Assert.Equal(0x0A, MyTools.Convert_HEX_to_BYTE("0a34"));
            // Characters that are not hex raise FormatException instead of giving a default byte.
            Assert.Throws<FormatException>(() => MyTools.Convert_HEX_to_BYTE("zz"));

            // The reader settings file: IP text and the device version.
            Assert.Equal(new byte[] { 192, 168, 1, 10 }, MyTools.Convert_IP4_String_to_byteArray("192.168.1.10"));
            // An octet above 255 raises OverflowException instead of being cut down to a byte.
            Assert.Throws<OverflowException>(() => MyTools.Convert_IP4_String_to_byteArray("192.168.1.300"));
            // The first argument is divided by the second and printed with the given number of
            // decimals: 220 / 100 gives 2.20, the form the device version takes.
            Assert.Equal("2.20", MyTools.Convert_Float_to_String(220, 100, 2, false));
            // 12345 / 1000 is 12.345, which is printed with two decimals as 12.35.
            Assert.Equal("12.35", MyTools.Convert_Float_to_String(12345, 1000, 2, false));
            // With the last flag set and no decimals, the test expects the integer part grouped in
            // thousands, so 12345 gives 12,345.
            Assert.Equal("12,345", MyTools.Convert_Float_to_String(12345, 1, 0, true));

            // Frames are cut, joined and copied byte for byte.
            byte[] first = { 0x02 }, second = { 0x41, 0x42 };
            // The result is a new array that holds the first array followed by the second.
            Assert.Equal(new byte[] { 0x02, 0x41, 0x42 }, MyTools.cmp_byte_Arrays(ref first, ref second));
            byte[] sample = Enumerable.Range(0, 600).Select(i => (byte)i).ToArray();
            // Cutting a 600-byte array to 512 keeps the first 512 bytes in order.
            Assert.Equal(sample.Take(512).ToArray(), MyTools.cut_Array(ref sample, 512));
            byte[] target = { 1, 1, 1 };
            // Copying two bytes fills the start of the target and leaves its third byte as it was.
            MyTools.Array_cpy(ref target, second, 2);
            Assert.Equal(new byte[] { 0x41, 0x42, 1 }, target);
        }

        /// <summary>
        /// Line positions in the file are fixed, and the test reads and rewrites them by index: 1
        /// holds Access, 5 BaudRate, 7 Parity, 10 DevicePort and 20 LogFile_Enable.
        /// </summary>
        [Fact]
        public void Settings_file_keeps_the_value_before_for_a_bad_or_missing_line_and_never_holds_the_access_level()
        {
            using (var p = new ProgramHost().StartProgram())
            {
                string file = Path.Combine(p.Home, "rules.cfg");
                // Both calls run inside p.Do, on the program's UI thread, because they work on the
                // form.
                p.Do(() =>
                {
                    Form1.config.Access = Form1.str_AccessIntern;
                    Form1.config.BaudRate = 19200;
                    Form1.config.Parity = Parity.Even;
                    Form1.config.LogFile_Enable = true;
                    ProgramHost.Call(p.Form, "Save_Settings", file);
                });
                // The saved file has 29 lines, so a new setting that adds or moves a line changes
                // the indexes used here.
                string[] lines = File.ReadAllLines(file);
                Assert.Equal(29, lines.Length);
                Assert.Equal("", lines[1]);          // Access
                Assert.Equal("19200", lines[5]);
                Assert.Equal("Even", lines[7]);
                Assert.Equal("True", lines[20]);     // LogFile_Enable

                // Each line gets a value the loader must reject or accept: an access level, a baud
                // rate that is not a number, an unknown parity name and a valid port.
                lines[1] = Form1.str_AccessComplete;
                lines[5] = "fast";
                lines[7] = "Sideways";
                lines[10] = "2202";                  // DevicePort
                // Only the first 12 lines are written, so every line from index 12 on is missing,
                // LogFile_Enable among them.
                File.WriteAllLines(file, lines.Take(12));   // ends before LogFile_Enable
                p.Do(() =>
                {
                    // Each value is set to something other than what was saved, so the asserts
                    // show whether the loader changed it.
                    Form1.config.Access = null;
                    Form1.config.BaudRate = 4800;
                    Form1.config.Parity = Parity.Odd;
                    Form1.config.LogFile_Enable = false;
                    ProgramHost.Call(p.Form, "Load_Settings", file);
                });
                // Access stays null even though the file now names the complete level, because the
                // loader does not take the access level from the file.
                Assert.Null(Form1.config.Access);
                // fast is not a number and Sideways is not a Parity name, so both settings keep
                // 4800 and Odd.
                Assert.Equal(4800, Form1.config.BaudRate);
                Assert.Equal(Parity.Odd, Form1.config.Parity);
                // The valid DevicePort line is taken even though lines near it were bad.
                Assert.Equal(2202, Form1.config.DevicePort);
                // The missing LogFile_Enable line leaves the false that was set before the load.
                Assert.False(Form1.config.LogFile_Enable);
            }
        }

        // Tag outputs -------------------------------------------------------------------------

        /// <summary>
        /// An unsolicited tag frame as the reader sends it: 02 F0 SRC 23, the stuffed payload, a
        /// DLE, the CRC over all bytes before it, 03.
        /// </summary>
        private static byte[] TagFrame(byte cmd, params byte[] payload)
        {
            // Destination 0xF0 and source 0x01 follow the 02 start byte, and the cmd byte after
            // them is never stuffed.
            var raw = new List<byte> { 0x02, 0xF0, 0x01, cmd };
            foreach (byte b in payload)
            {
                // Each payload byte equal to 0x02, 0x03 or 0x10 gets a 0x10 in front of it, so it
                // cannot be read as start, end or escape.
                if (b == 0x02 || b == 0x03 || b == 0x10) raw.Add(0x10);
                raw.Add(b);
            }
            // The DLE before the CRC is always added and is among the bytes the CRC covers.
            raw.Add(0x10);
            byte[] head = raw.ToArray();
            // The CRC byte itself is not stuffed, and the 03 after it ends the frame.
            raw.Add(new CRC8().calc(ref head, head.Length));
            raw.Add(0x03);
            return raw.ToArray();
        }

        /// <summary>Length-prefixed fields (each length counts itself) and the closing 0.</summary>
        private static byte[] Fields(params byte[][] fields)
        {
            var list = new List<byte>();
            // The length byte is the field size plus one, so a 13-byte record gets 14, a one-byte
            // field 2 and an empty field 1.
            foreach (byte[] f in fields) { list.Add((byte)(f.Length + 1)); list.AddRange(f); }
            list.Add(0);
            return list.ToArray();
        }

        /// <summary>
        /// The 13-byte ISO 11784 record: the 64-bit code least significant byte first (id in bits
        /// 0-37, country 38-47, data block 48, animal 63), then CRC and trailer bytes.
        /// </summary>
        private static byte[] IsoRecord(int country, long id, bool animal, bool dataBlock)
        {
            // Each part is shifted to its bit position and joined by OR; for example, country 276
            // shifted by 38 puts its two low bits in byte 4 and the rest, 276 >> 2 = 69, in byte
            // 5.
            ulong code = (animal ? 1UL << 63 : 0) | (dataBlock ? 1UL << 48 : 0) | ((ulong)country << 38) | (ulong)id;
            // Only the first 8 bytes are filled, so the 5 CRC and trailer bytes stay zero, and the
            // tests still expect a tag from such a record.
            byte[] r = new byte[13];
            // Byte i takes bits 8i to 8i+7, so the least significant byte comes first.
            for (int i = 0; i < 8; i++) r[i] = (byte)(code >> (8 * i));
            return r;
        }

        /// <summary>
        /// Feeds every byte of every part to RX_Handler in order, so one frame may be split across
        /// parts, and then reads tags until the buffer count is zero.
        /// </summary>
        private static List<OutputFormatConverter.Tag> Feed(OutputFormatConverter conv, params byte[][] parts)
        {
            foreach (byte[] part in parts)
                foreach (byte b in part) conv.RX_Handler(b);
            var tags = new List<OutputFormatConverter.Tag>();
            while (conv.TagBuffer_get_Amount_of_Tags() > 0)
            {
                var t = new OutputFormatConverter.Tag();
                conv.TagBuffer_read(ref t);
                // Only the fields the tests compare are copied into the list entry.
                tags.Add(new OutputFormatConverter.Tag
                {
                    ss_CountryCode = t.ss_CountryCode, sd_Id = t.sd_Id, sb_AnimalFlag = t.sb_AnimalFlag, sb_DataBlockPresent = t.sb_DataBlockPresent,
                    sb_TagType = t.sb_TagType, sb_AntennaNo = t.sb_AntennaNo, sl_SignalStrength = t.sl_SignalStrength,
                    ss_DateYear = t.ss_DateYear, sb_DateMonth = t.sb_DateMonth, sb_DateDay = t.sb_DateDay,
                    sb_TimeHour = t.sb_TimeHour, sb_TimeMinute = t.sb_TimeMinute, sb_TimeSecond = t.sb_TimeSecond,
                });
            }
            return tags;
        }

        [Fact]
        public void Byte_structure_frames_give_id_country_animal_flag_antenna_type_and_signal()
        {
            var conv = new OutputFormatConverter { OutputFormat = OutputFormatConverter.FORMAT.BYTE_STRUCTURE };
            // The id holds bytes 0x02, 0x03 and 0x10, which the frame carries stuffed.
            const long id = 0x1002031003;
            // Least significant byte first, the id bytes are 03 10 03 02 10, and each goes into
            // the frame with a 0x10 in front of it; the second frame adds an empty field and the
            // bytes 01 2C, which read high byte first as signal 300.
            List<OutputFormatConverter.Tag> tags = Feed(conv,
                TagFrame(0x23, Fields(IsoRecord(276, id, true, true), new byte[] { 0x25 })),
                TagFrame(0x23, Fields(IsoRecord(999, 67890, false, false), new byte[] { 0x11 }, new byte[0], new byte[] { 0x01, 0x2C })));

            Assert.Equal(2, tags.Count);
            Assert.Equal(276, tags[0].ss_CountryCode);
            Assert.Equal(id, tags[0].sd_Id);
            Assert.Equal(OutputFormatConverter.CONST.int_IS_ANIMAL, tags[0].sb_AnimalFlag);
            // The data block bit, bit 48, lands in byte 6 of the record and comes back as 1.
            Assert.Equal(1, tags[0].sb_DataBlockPresent);
            Assert.Equal(2, tags[0].sb_AntennaNo);
            Assert.Equal("FDX-B", conv.convert_TagType_To_String(tags[0].sb_TagType));
            // With no signal field in the frame, the strength reads -1.
            Assert.Equal(-1, tags[0].sl_SignalStrength);

            Assert.Equal(999, tags[1].ss_CountryCode);
            Assert.Equal(67890, tags[1].sd_Id);
            Assert.Equal(OutputFormatConverter.CONST.int_NOT_ANIMAL, tags[1].sb_AnimalFlag);
            Assert.Equal(0, tags[1].sb_DataBlockPresent);
            Assert.Equal("HDX-RO", conv.convert_TagType_To_String(tags[1].sb_TagType));
            Assert.Equal(300, tags[1].sl_SignalStrength);
        }

        [Fact]
        public void Tag_frames_with_a_wrong_checksum_answers_and_garbage_give_no_tag_and_the_next_frame_still_does()
        {
            var conv = new OutputFormatConverter { OutputFormat = OutputFormatConverter.FORMAT.BYTE_STRUCTURE };
            byte[] good = TagFrame(0x23, Fields(IsoRecord(528, 98765, true, false), new byte[] { 0x28 }));
            // Clone keeps the good frame whole for later, and only the copy has its CRC byte, the
            // one before the 03, changed.
            byte[] badCrc = (byte[])good.Clone();
            badCrc[badCrc.Length - 2] ^= 0x55;
            // A frame with command 0x06 is an answer and not a tag event, even with a correct CRC.
            byte[] answer = TagFrame(0x06, 0x29, 0x31, 0x02);
            // Its first field holds 7 bytes instead of the 13 of a full record.
            byte[] shortRecord = TagFrame(0x23, Fields(new byte[7], new byte[] { 0x25 }));
            // Stray bytes that include a DLE 03 pair and the F0 23 of a tag header, with no 02
            // start byte anywhere in them.
            byte[] garbage = { 0x6E, 0x6F, 0x0D, 0x0A, 0x10, 0x03, 0xF0, 0x23, 0xFF };

            // All four are fed in one run with no reset between them, so the converter must drop
            // each one and keep no tag.
            Assert.Empty(Feed(conv, badCrc, answer, shortRecord, garbage));

            // The same converter then reads a good frame, which shows that none of the rejected
            // input left it stuck partway through.
            List<OutputFormatConverter.Tag> tags = Feed(conv, good);
            Assert.Equal(98765, tags.Single().sd_Id);
            Assert.Equal("HDX-RW", conv.convert_TagType_To_String(tags.Single().sb_TagType));

            // A "no tag" frame: empty first field, 0xFF status.
            OutputFormatConverter.Tag none = Feed(conv, TagFrame(0x23, Fields(new byte[0], new byte[] { 0xFF }))).Single();
            // A 0xFF status with no record gives the No Tag type and fills both country and animal
            // flag with int_NO_TAG.
            Assert.Equal("No Tag", conv.convert_TagType_To_String(none.sb_TagType));
            Assert.Equal(OutputFormatConverter.CONST.int_NO_TAG, none.ss_CountryCode);
            Assert.Equal(OutputFormatConverter.CONST.int_NO_TAG, none.sb_AnimalFlag);
        }

        [Fact]
        public void Text_line_formats_give_the_tag_from_the_plain_stream_with_the_animal_flag_and_skip_bad_lines()
        {
            // Adds CR LF to each line so the line counts as complete.
            Func<string, byte[]> line = s => Encoding.ASCII.GetBytes(s + "\r\n");

            var iso = new OutputFormatConverter { OutputFormat = OutputFormatConverter.FORMAT.ISO24631 };
            // Four writes make three lines: a good line, a line with a letter inside its id, and a
            // good line split across two writes.
            List<OutputFormatConverter.Tag> tags = Feed(iso,
                line("F1000011276000000012345241213093005"),
                line("F10000112760000000X2345241213093005"),     // not all digits
                Encoding.ASCII.GetBytes("H00000009990000000678"),  // a line may come in pieces
                line("90241213093005"));
            // The line with the X is dropped and the split line is joined, which gives two tags.
            Assert.Equal(2, tags.Count);
            Assert.Equal(276, tags[0].ss_CountryCode);
            Assert.Equal(12345, tags[0].sd_Id);
            Assert.Equal(OutputFormatConverter.CONST.int_IS_ANIMAL, tags[0].sb_AnimalFlag);
            Assert.Equal(1, tags[0].sb_DataBlockPresent);
            // The last twelve digits, 241213093005, read two digits at a time as 2024-12-13
            // 09:30:05, with the year counted from 2000.
            Assert.Equal(new[] { 2024, 12, 13, 9, 30, 5 }, new int[] { tags[0].ss_DateYear, tags[0].sb_DateMonth, tags[0].sb_DateDay, tags[0].sb_TimeHour, tags[0].sb_TimeMinute, tags[0].sb_TimeSecond });
            Assert.Equal(999, tags[1].ss_CountryCode);
            Assert.Equal(OutputFormatConverter.CONST.int_NOT_ANIMAL, tags[1].sb_AnimalFlag);

            var shortAscii = new OutputFormatConverter { OutputFormat = OutputFormatConverter.FORMAT.SHORT_ASCII_15 };
            // A 15-character line is a 3-digit country followed by a 12-character id, here 276 and
            // 000000012345.
            tags = Feed(shortAscii, line("276000000012345"), line("00000ABCDEF0123"));
            Assert.Equal(276, tags[0].ss_CountryCode);
            Assert.Equal(12345, tags[0].sd_Id);
            // The id part 00ABCDEF0123 holds hex letters and is read as the hex number
            // 0xABCDEF0123.
            Assert.Equal(0xABCDEF0123, tags[1].sd_Id);
            Assert.Equal("H4002", shortAscii.convert_TagType_To_String(tags[1].sb_TagType));
        }
    }
}
