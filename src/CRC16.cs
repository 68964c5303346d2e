/*
 * Computes a 16-bit CRC in two state bytes: calc resets them, feeds the first numBytes bytes
 * through update, and returns the result, which isOk requires to be zero.
 */
namespace Priretra
{
    class CRC16
    {
        private byte bytCrcHigh = 0;
        private byte bytCrcLow = 0;

        public short Crc
        {
            // High byte comes first, and the cast to short makes results with the top bit set
            // negative.
            get { return (short)((this.bytCrcHigh << 8) + this.bytCrcLow); }
        }

        public byte BytCrcHigh
        {
            get { return this.bytCrcHigh; }
        }

        public byte BytCrcLow
        {
            get { return this.bytCrcLow; }
        }

        public void init()
        {
            this.bytCrcHigh = 0;
            this.bytCrcLow = 0;
        }

        public void update(byte b)
        {
            b ^= this.bytCrcLow;
            b ^= (byte)(b << 4);
            // The old high byte survives only through this XOR into the new low byte.
            this.bytCrcLow = (byte)(this.bytCrcHigh ^ (byte)(b >> 4) ^ (byte)(b << 3));
            this.bytCrcHigh = (byte)(b ^ (b >> 5));
        }

        public ushort calc(ref byte[] pBuffer, int numBytes)
        {
            // A short buffer yields 0, the same value a passing check gives.
            if (pBuffer.Length < numBytes)
                return 0;

            init();
            for (int i = 0; i < numBytes; i++)
            {
                this.update(pBuffer[i]);
            }
            // Byte order is swapped against Crc: high 0x12 and low 0x34 give 0x3412 here.
            return (ushort)((this.bytCrcLow << 8) + this.bytCrcHigh);
        }

        public bool isOk(ref byte[] pBuffer, int numBytes)
        {
            // The length test is needed because calc also returns 0 for a short buffer.
            return (pBuffer.Length >= numBytes && calc(ref pBuffer, numBytes) == 0);
        }
    }
}
