using System.Text;
using Xunit;

namespace Priretra.Tests
{
    public class ProtocolTests
    {
        [Fact]
        public void Crc8_and_Crc16_give_the_known_check_values()
        {
            byte[] check = Encoding.ASCII.GetBytes("123456789");
            Assert.Equal(0x56, new CRC8().calc(ref check, check.Length));

            CRC16 crc16 = new CRC16();
            crc16.calc(ref check, check.Length);
            Assert.Equal(0x2189, (ushort)crc16.Crc);

            // A message followed by its own checksum checks to zero.
            byte[] framed = { 0x02, 0x01, 0xF0, 0x29, 0x31, 0 };
            framed[5] = new CRC8().calc(ref framed, 5);
            Assert.True(new CRC8().isOk(ref framed, 6));
        }

        /// <summary>
        /// Builds a frame as DleProtocol's add_CRC does: header, stuffed data, then the CRC, escaped
        /// when it is a control byte. A reader's answer always has the DLE before its CRC.
        /// </summary>
        private static byte[] Frame(bool answer, byte dst, byte src, byte cmd, params byte[] data)
        {
            var raw = new System.Collections.Generic.List<byte> { 0x02, dst, src, cmd };
            foreach (byte b in data)
            {
                if (b == 0x02 || b == 0x03 || b == 0x10) raw.Add(0x10);
                raw.Add(b);
            }
            var crc = new CRC8();
            byte[] head = raw.ToArray();
            crc.calc(ref head, head.Length);
            if (answer || crc.Crc == 0x02 || crc.Crc == 0x03 || crc.Crc == 0x10)
            {
                raw.Add(0x10);
                crc.update(0x10);
            }
            raw.Add(crc.Crc);
            raw.Add(0x03);
            return raw.ToArray();
        }

        [Fact]
        public void Device_handler_takes_a_stuffed_frame_byte_by_byte_and_drops_a_bad_checksum()
        {
            var rx = new DleRxHandlerDevice();
            byte[] frame = Frame(false, 0x01, 0xF0, 0x28, 0x31, 0x10, 0x02, 0x03);
            foreach (byte b in frame) rx.update(b);
            Assert.True(rx.NewMessageComplite);
            Assert.Equal(0x01, rx.DST);
            Assert.Equal(0x28, rx.CMD);
            Assert.Equal(new byte[] { 0x31, 0x10, 0x02, 0x03 }, rx.Data);

            rx.Reset();
            frame[frame.Length - 2] ^= 0x55;
            foreach (byte b in frame) rx.update(b);
            Assert.False(rx.NewMessageComplite);

            // A frame cut off in its data, straight followed by a whole frame: the whole one is taken.
            rx.Reset();
            for (int i = 0; i < 5; i++) rx.update(frame[i]);
            foreach (byte b in Frame(false, 0x01, 0xF0, 0x29, 0x33)) rx.update(b);
            Assert.True(rx.NewMessageComplite);
            Assert.Equal(0x29, rx.CMD);
            Assert.Equal(new byte[] { 0x33 }, rx.Data);
        }
        [Fact]
        public void Host_handler_reads_ack_nak_and_tag_event_frames()
        {
            var rx = new DleRxHandlerHost();
            // Answer: 02 F0 SRC 06 CMD data DLE CRC 03.
            byte[] answer = Frame(true, 0xF0, 0x01, 0x06, 0x29, 0x31, 0x03);
            foreach (byte b in answer) rx.update(b);
            Assert.True(rx.NewMessageComplite);
            Assert.True(rx.ACK);
            Assert.Equal(0x29, rx.CMD);
            Assert.Equal(new byte[] { 0x31, 0x03 }, rx.Data);

            rx.Reset();
            foreach (byte b in Frame(true, 0xF0, 0x01, 0x15, 0x28)) rx.update(b);
            Assert.True(rx.NewMessageComplite);
            Assert.False(rx.ACK);

            // A tag event carries its data straight after the 0x23 code.
            rx.Reset();
            foreach (byte b in Frame(true, 0xF0, 0x01, 0x23, 0x41, 0x42)) rx.update(b);
            Assert.True(rx.NewMessageComplite);
            Assert.Equal(0x23, rx.CMD);
            Assert.Equal(new byte[] { 0x41, 0x42 }, rx.Data);

            // A frame for another node is not taken.
            rx.Reset();
            foreach (byte b in Frame(true, 0x01, 0xF0, 0x06, 0x29)) rx.update(b);
            Assert.False(rx.NewMessageComplite);

            // A frame cut off in its data, straight followed by a whole frame: the whole one is taken.
            rx.Reset();
            for (int i = 0; i < 6; i++) rx.update(answer[i]);
            foreach (byte b in Frame(true, 0xF0, 0x01, 0x06, 0x2A, 0x33)) rx.update(b);
            Assert.True(rx.NewMessageComplite);
            Assert.Equal(0x2A, rx.CMD);
            Assert.Equal(new byte[] { 0x33 }, rx.Data);
        }
    }
}
