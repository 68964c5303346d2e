/*
 * Parses one group record from a byte buffer laid out as an 8-byte tag, a type byte, two
 * length-delimited strings and a 7-byte timestamp. check_GroupRecord repeats the same index
 * arithmetic inside a try to report whether a buffer would parse, so any layout change must be
 * made in both places.
 */
using System;
using System.Windows.Forms;

namespace Priretra 
{
    public class DatabaseGroupRecord
    {
        private ushort us_RecordId = 0;
        private RFID_Tag MyTag;
        private byte byt_TagType = 0;
        private string str_Vid = "";
        private string str_Alert = "";
        private DateTime MyDateTime;

        public ushort RecordId
        {
            get { return us_RecordId; }
        }

        public RFID_Tag Tag
        {
            get { return MyTag; }
        }

        public byte TagType
        {
            get { return byt_TagType; }
        }

        public string Vid
        {
            get { return str_Vid; }
        }

        public string Alert
        {
            get { return str_Alert; }
        }

        public DateTime DateTime
        {
            get { return MyDateTime; }
        }

        public DatabaseGroupRecord() { }

        public DatabaseGroupRecord(ref byte[] byt_Data)
        {
            // Bytes 0 to 7 become the tag's 64-bit data and byte 8 the tag type, so the first
            // string starts at offset 9.
            byte[] tag_byte = { byt_Data[0], byt_Data[1], byt_Data[2], byt_Data[3], byt_Data[4], byt_Data[5], byt_Data[6], byt_Data[7] };
            MyTag = new RFID_Tag();
            MyTag.Data64Bit = tag_byte;
            byt_TagType = byt_Data[8];

            int i_Index = 9;

            int i_Lenght = MyTools.str_Lenght(ref byt_Data, i_Index);
            str_Vid = MyTools.Convert_byteArray_to_String(byt_Data, i_Index, i_Lenght);

            // Skips the string plus one byte after it; for example a Vid of length 4 at offset 9
            // puts the Alert at offset 14.
            i_Index += (i_Lenght +1);

            i_Lenght = MyTools.str_Lenght(ref byt_Data, i_Index);
            str_Alert = MyTools.Convert_byteArray_to_String(byt_Data, i_Index, i_Lenght);

            i_Index += (i_Lenght + 1);

            // Year is big-endian over two bytes (high 0x01, low 0x02 gives 258), then month, day,
            // hour, minute, second; an out-of-range value makes the DateTime constructor throw.
            MyDateTime = new DateTime(
                (((int)byt_Data[i_Index]) << 8) + ((int)byt_Data[i_Index + 1]),
                ((int)byt_Data[i_Index + 2]),
                ((int)byt_Data[i_Index + 3]),
                ((int)byt_Data[i_Index + 4]),
                ((int)byt_Data[i_Index + 5]),
                ((int)byt_Data[i_Index + 6]));
        }

        /// <summary>
        /// Any exception, such as an index past the end or an invalid date, gives false. Bytes 0 to
        /// 8 are never read here, and the parsed values are discarded.
        /// </summary>
        public static bool check_GroupRecord(byte[] byt_Data)
        {
            try
            {
                int i_Index = 9;

                int i_Lenght = MyTools.str_Lenght(ref byt_Data, i_Index);

                string str_Vid = MyTools.Convert_byteArray_to_String(byt_Data, i_Index, i_Lenght);

                i_Index += (i_Lenght + 1);

                i_Lenght = MyTools.str_Lenght(ref byt_Data, i_Index);
                string str_Alert = MyTools.Convert_byteArray_to_String(byt_Data, i_Index, i_Lenght);

                i_Index += (i_Lenght + 1);

                DateTime dat_DateTime = new DateTime(
                    (((int)byt_Data[i_Index]) << 8) + ((int)byt_Data[i_Index + 1]),
                    ((int)byt_Data[i_Index + 2]),
                    ((int)byt_Data[i_Index + 3]),
                    ((int)byt_Data[i_Index + 4]),
                    ((int)byt_Data[i_Index + 5]),
                    ((int)byt_Data[i_Index + 6])
                    );
            }
            catch (Exception){
                return false;
            }
            return true;
        }
    }
}
