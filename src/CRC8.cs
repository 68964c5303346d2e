/*
 * Computes an 8-bit checksum bit by bit, least significant bit first, keeping the running value in
 * crc between calls. init clears it, the update overloads add bytes, calc resets and then adds a
 * range, and isOk accepts a range whose checksum ends at zero.
 */
namespace Priretra
{
	internal class CRC8
	{
		private byte crc=0;
		public void init()
		{
			crc = 0;
		}
		public void update(byte b)
		{
			for (byte i=0;i<8;i++)
			{
				if (((crc & 1)==1)!=((b & 1)==1))
				{
					crc^=0x70;
					crc>>=1;
					crc|=0x80;
				}
				else
				{
					crc>>=1;
					crc &= 0x7f;
				}

				b>>=1;
			}
		}

		public void update(ref byte[] abytData,int numBytes)
		{
			update(ref abytData, 0, numBytes);
		}

		public void update(ref byte[] abytData,int Start,int Stop)
		{
			if (Start > abytData.Length)
				return;
			if (Stop > abytData.Length)
				return;

			while (Start < Stop)
			{
				update(abytData[Start]);
				Start++;
			}
		}
		public byte calc(ref byte[] abytData, int numBytes)
		{
			return calc(ref abytData, 0, numBytes);
		}
		public byte calc(ref byte[] abytData, int Start, int Stop)
		{
			crc = 0;
			if (Start > abytData.Length)
				return 0;
			if (Stop > abytData.Length)
				return 0;

			while (Start < Stop)
			{
				update(abytData[Start]);
				Start++;
			}
			return crc;
		}

		public bool isOk(ref byte[] pBuffer, int numBytes)
		{
			// The length check comes first because calc returns 0 for an out-of-range Stop, which
			// would otherwise count as a match.
			return (numBytes <= pBuffer.Length) && (calc(ref pBuffer, numBytes) == 0);
		}
		public byte Crc
		{
			get
			{
				return crc;
			}
		}
	}
}
