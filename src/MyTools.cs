using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace Priretra
{
    /// <summary>
    /// Small conversion, array and statistics helpers shared by the forms and DleProtocol.
    /// Strings and byte arrays map one character to one byte, as Convert.ToChar(byte) does, so
    /// Latin-1 text such as umlauts passes unchanged.
    /// </summary>
    public static class MyTools
    {
        /////////////////////////////////////////////
        //
        // Number to text
        //
        /////////////////////////////////////////////

        /// <summary>
        /// Divides the value by int_Divisor and shows it with int_Decimals decimals, rounded, with
        /// a '.' as decimal point. Example: 12345 with 1000 and 2 gives "12.35", 188 with 100 and
        /// 2 gives "1.88". bol_Grouping adds thousands separators, so 12345 with 1 and 0 gives
        /// "12,345" instead of "12345".
        /// </summary>
        public static string Convert_Float_to_String(float flt_Value, int int_Divisor, int int_Decimals, bool bol_Grouping)
        {
            double dbl_Value = (double)flt_Value / int_Divisor;

            if (bol_Grouping)
                return dbl_Value.ToString("N" + int_Decimals.ToString(), CultureInfo.InvariantCulture);

            return dbl_Value.ToString("F" + int_Decimals.ToString(), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Two uppercase hex digits, without prefix or separator. Example: 0x0A gives "0A".
        /// </summary>
        public static string Convert_BYTE_to_HEX(byte byt_Value)
        {
            return byt_Value.ToString("X2");
        }

        /// <summary>
        /// Every byte as two uppercase hex digits, joined without separator. Example: {0x01, 0xAB}
        /// gives "01AB".
        /// </summary>
        public static string Convert_hexArray_to_String(byte[] byt_Data)
        {
            string str_Hex = "";
            for (int i = 0; i < byt_Data.Length; i++)
            {
                str_Hex += Convert_BYTE_to_HEX(byt_Data[i]);
            }
            return str_Hex;
        }

        /// <summary>
        /// Converts the first two characters of the text as one hex byte; further characters are
        /// ignored, and a single character is read as one digit. Example: "0a" and "0A34" give
        /// 0x0A. Text that is not hex throws FormatException.
        /// </summary>
        public static byte Convert_HEX_to_BYTE(string str_Hex)
        {
            if (str_Hex.Length > 2)
            {
                str_Hex = str_Hex.Substring(0, 2);
            }
            return Convert.ToByte(str_Hex, 16);
        }

        /// <summary>
        /// True for '0'..'9', 'A'..'F' and 'a'..'f'.
        /// </summary>
        public static bool check_ASCII_HEX_Value(char chr_Value)
        {
            if ((chr_Value >= '0') && (chr_Value <= '9')) return true;
            if ((chr_Value >= 'A') && (chr_Value <= 'F')) return true;
            if ((chr_Value >= 'a') && (chr_Value <= 'f')) return true;
            return false;
        }

        /// <summary>
        /// Keeps only the hex digit characters of the text, in order. Example: "00:1a-7D" gives
        /// "001a7D". Case is kept.
        /// </summary>
        public static string Convert_String_to_HexString(string str_Text)
        {
            string str_Hex = "";
            for (int i = 0; i < str_Text.Length; i++)
            {
                if (check_ASCII_HEX_Value(str_Text[i]))
                {
                    str_Hex += str_Text[i];
                }
            }
            return str_Hex;
        }

        /// <summary>
        /// Packed BCD, tens in the high nibble. Example: 42 gives 0x42. Values are expected to be
        /// 0..99.
        /// </summary>
        public static byte Convert_Byte_to_BCD(int int_Value)
        {
            return (byte)(((int_Value / 10) << 4) | (int_Value % 10));
        }

        /// <summary>
        /// Packed BCD to binary. Example: 0x42 gives 42. Nibbles above 9 are not rejected.
        /// </summary>
        public static byte Convert_BCD_to_Byte(byte byt_Value)
        {
            return (byte)(((byt_Value >> 4) & 0x0F) * 10 + (byt_Value & 0x0F));
        }

        /// <summary>
        /// Dotted IPv4 text to four bytes. Example: "192.168.1.10" gives {192, 168, 1, 10}. A
        /// missing part or a part that is not 0..255 throws.
        /// </summary>
        public static byte[] Convert_IP4_String_to_byteArray(string str_Ip)
        {
            string[] str_Parts = str_Ip.Split('.');
            byte[] byt_Ip = new byte[4];
            for (int i = 0; i < 4; i++)
            {
                byt_Ip[i] = Convert.ToByte(str_Parts[i]);
            }
            return byt_Ip;
        }

        /////////////////////////////////////////////
        //
        // Text and byte arrays
        //
        /////////////////////////////////////////////

        /// <summary>
        /// One byte per character, for example "AB" gives {0x41, 0x42}. Characters above 255 keep
        /// only their low byte.
        /// </summary>
        public static byte[] Convert_String_to_byteArray(string str_Text)
        {
            byte[] byt_Data = new byte[str_Text.Length];
            Convert_String_to_byteArray(str_Text, ref byt_Data, 0);
            return byt_Data;
        }

        /// <summary>
        /// Writes one byte per character into byt_Data from int_Start on; the bytes around it stay
        /// as they are. The array must have room for the whole text.
        /// </summary>
        public static void Convert_String_to_byteArray(string str_Text, ref byte[] byt_Data, int int_Start)
        {
            for (int i = 0; i < str_Text.Length; i++)
            {
                byt_Data[int_Start + i] = (byte)str_Text[i];
            }
        }

        /// <summary>
        /// Every byte becomes the character with the same code, for example {0x41, 0x42} gives
        /// "AB". Zero bytes are kept as characters.
        /// </summary>
        public static string Convert_byteArray_to_String(byte[] byt_Data)
        {
            return Convert_byteArray_to_String(byt_Data, 0, byt_Data.Length);
        }

        /// <summary>
        /// The bytes from int_Start to the end of the array.
        /// </summary>
        public static string Convert_byteArray_to_String(byte[] byt_Data, int int_Start)
        {
            return Convert_byteArray_to_String(byt_Data, int_Start, byt_Data.Length - int_Start);
        }

        /// <summary>
        /// int_Count bytes from int_Start on. Example: ({0x00, 0x41, 0x42}, 1, 2) gives "AB".
        /// </summary>
        public static string Convert_byteArray_to_String(byte[] byt_Data, int int_Start, int int_Count)
        {
            string str_Text = "";
            for (int i = int_Start; i < int_Start + int_Count; i++)
            {
                str_Text += Convert.ToChar(byt_Data[i]);
            }
            return str_Text;
        }

        /// <summary>
        /// Length of a zero-terminated string starting at int_Start, without the terminator. With
        /// no zero byte the rest of the array counts. Example: ({0x41, 0x42, 0x00}, 0) gives 2.
        /// </summary>
        public static int str_Lenght(ref byte[] byt_Data, int int_Start)
        {
            int int_Lenght = 0;
            while ((int_Start + int_Lenght < byt_Data.Length) && (byt_Data[int_Start + int_Lenght] != 0))
            {
                int_Lenght++;
            }
            return int_Lenght;
        }

        /// <summary>
        /// Copies the first int_Count bytes of byt_Source to the start of byt_Destination. The
        /// rest of byt_Destination stays as it is.
        /// </summary>
        public static void Array_cpy(ref byte[] byt_Destination, byte[] byt_Source, int int_Count)
        {
            for (int i = 0; i < int_Count; i++)
            {
                byt_Destination[i] = byt_Source[i];
            }
        }

        /// <summary>
        /// A new array with the first int_Lenght bytes. Example: 600 bytes cut to 512 keeps bytes
        /// 0..511.
        /// </summary>
        public static byte[] cut_Array(ref byte[] byt_Data, int int_Lenght)
        {
            byte[] byt_Cut = new byte[int_Lenght];
            Array_cpy(ref byt_Cut, byt_Data, int_Lenght);
            return byt_Cut;
        }

        /// <summary>
        /// Joins two arrays into a new one, byt_First in front. Example: {0x02} and {0x41, 0x42}
        /// give {0x02, 0x41, 0x42}.
        /// </summary>
        public static byte[] cmp_byte_Arrays(ref byte[] byt_First, ref byte[] byt_Second)
        {
            byte[] byt_Data = new byte[byt_First.Length + byt_Second.Length];
            for (int i = 0; i < byt_First.Length; i++)
            {
                byt_Data[i] = byt_First[i];
            }
            for (int i = 0; i < byt_Second.Length; i++)
            {
                byt_Data[byt_First.Length + i] = byt_Second[i];
            }
            return byt_Data;
        }

        /////////////////////////////////////////////
        //
        // HDX
        //
        /////////////////////////////////////////////

        /// <summary>
        /// Names the tag of an HDX read (13 bytes: 8 data, CRC low, CRC high, then the page byte).
        /// The page byte holds the page number in bits 2..7 and the lock state in bit 1: a page
        /// number 1..17 is a multipage tag, otherwise a locked byte is a read-only tag and an
        /// unlocked one a read/write tag. The names are those of
        /// OutputFormatConverter.convert_TagType_To_String: "HDX-MPT", "HDX-RO", "HDX-RW".
        /// </summary>
        public static string Convert_HDX_Data_to_TagType(byte[] byt_Data)
        {
            sbyte sb_TagType;
            int int_Page = byt_Data[10] >> 2;

            if ((int_Page >= 1) && (int_Page <= 17))
            {
                sb_TagType = 9; // HDX-MPT
            }
            else if ((byt_Data[10] & 0x02) == 0x02)
            {
                sb_TagType = 1; // HDX-RO
            }
            else
            {
                sb_TagType = 8; // HDX-RW
            }
            return new OutputFormatConverter().convert_TagType_To_String(sb_TagType);
        }

        /////////////////////////////////////////////
        //
        // Forms, files, date and time
        //
        /////////////////////////////////////////////

        /// <summary>
        /// The open form of exactly this type, or null when none is open.
        /// </summary>
        public static Form IsFormAlreadyOpen(Type FormType)
        {
            foreach (Form OpenForm in Application.OpenForms)
            {
                if (OpenForm.GetType() == FormType)
                {
                    return OpenForm;
                }
            }
            return null;
        }

        /// <summary>
        /// Creates str_DirectoryName inside str_Path unless it exists already, and returns the
        /// full path of that directory.
        /// </summary>
        public static string CheckAndCreateDirectory(string str_Path, string str_DirectoryName)
        {
            string str_Directory = Path.Combine(str_Path, str_DirectoryName);
            if (!Directory.Exists(str_Directory))
            {
                Directory.CreateDirectory(str_Directory);
            }
            return str_Directory;
        }

        /// <summary>
        /// Today's date as YYYY.MM.DD, zero padded, for example "2024.03.07".
        /// </summary>
        public static string get_Date_String()
        {
            DateTime MyDateTime = DateTime.Now;
            return MyDateTime.Year.ToString() + "." + MyDateTime.Month.ToString().PadLeft(2, '0') + "." + MyDateTime.Day.ToString().PadLeft(2, '0');
        }

        /// <summary>
        /// The current time as hours and minutes, plus seconds when bol_Seconds is set, each two
        /// digits and joined by chr_Separator. Example: (true, '.') gives "09.05.03"; '.' suits
        /// file and folder names, where ':' is not allowed.
        /// </summary>
        public static string get_Time_String(bool bol_Seconds, char chr_Separator)
        {
            DateTime MyDateTime = DateTime.Now;
            string str_Time = MyDateTime.Hour.ToString().PadLeft(2, '0') + chr_Separator + MyDateTime.Minute.ToString().PadLeft(2, '0');
            if (bol_Seconds)
            {
                str_Time += chr_Separator + MyDateTime.Second.ToString().PadLeft(2, '0');
            }
            return str_Time;
        }

        /////////////////////////////////////////////
        //
        // Statistics
        //
        /////////////////////////////////////////////

        /// <summary>
        /// Mean of the bytes from int_Start up to, not including, int_Stop. An empty range gives 0.
        /// </summary>
        public static double calc_Average(ref byte[] byt_Data, int int_Start, int int_Stop)
        {
            if (int_Stop <= int_Start) return 0;

            double dbl_Sum = 0;
            for (int i = int_Start; i < int_Stop; i++)
            {
                dbl_Sum += byt_Data[i];
            }
            return dbl_Sum / (int_Stop - int_Start);
        }

        /// <summary>
        /// Mean of the values from int_Start up to, not including, int_Stop. An empty range gives
        /// 0.
        /// </summary>
        public static double calc_Average(int[] int_Data, int int_Start, int int_Stop)
        {
            if (int_Stop <= int_Start) return 0;

            double dbl_Sum = 0;
            for (int i = int_Start; i < int_Stop; i++)
            {
                dbl_Sum += int_Data[i];
            }
            return dbl_Sum / (int_Stop - int_Start);
        }

        /// <summary>
        /// Mean of the first int_Count values.
        /// </summary>
        public static double calc_Average(ref int[] int_Data, int int_Count)
        {
            return calc_Average(int_Data, 0, int_Count);
        }

        /// <summary>
        /// Standard deviation of the bytes from int_Start up to, not including, int_Stop, taken
        /// over all of them (divided by the count), which is the RMS of the AC part of a signal.
        /// An empty range gives 0.
        /// </summary>
        public static double calc_Standard_Deviation(ref byte[] byt_Data, int int_Start, int int_Stop)
        {
            if (int_Stop <= int_Start) return 0;

            double dbl_Average = calc_Average(ref byt_Data, int_Start, int_Stop);
            double dbl_Sum = 0;
            for (int i = int_Start; i < int_Stop; i++)
            {
                dbl_Sum += (byt_Data[i] - dbl_Average) * (byt_Data[i] - dbl_Average);
            }
            return Math.Sqrt(dbl_Sum / (int_Stop - int_Start));
        }

        /// <summary>
        /// Peak to peak: largest minus smallest byte from int_Start up to, not including,
        /// int_Stop. An empty range gives 0.
        /// </summary>
        public static int calc_Spitze_Spitze(ref byte[] byt_Data, int int_Start, int int_Stop)
        {
            if (int_Stop <= int_Start) return 0;

            byte byt_Max = byt_Data[int_Start];
            byte byt_Min = byt_Data[int_Start];
            for (int i = int_Start + 1; i < int_Stop; i++)
            {
                if (byt_Data[i] > byt_Max) byt_Max = byt_Data[i];
                if (byt_Data[i] < byt_Min) byt_Min = byt_Data[i];
            }
            return byt_Max - byt_Min;
        }

        /// <summary>
        /// Largest byte from int_Start up to, not including, int_Stop. An empty range gives 0.
        /// </summary>
        public static byte Array_find_MAX(ref byte[] byt_Data, int int_Start, int int_Stop)
        {
            byte byt_Max = 0;
            for (int i = int_Start; i < int_Stop; i++)
            {
                if (byt_Data[i] > byt_Max) byt_Max = byt_Data[i];
            }
            return byt_Max;
        }

        /// <summary>
        /// Largest value of the whole array.
        /// </summary>
        public static int Array_find_MAX(ref int[] int_Data)
        {
            int int_Max = int_Data[0];
            for (int i = 1; i < int_Data.Length; i++)
            {
                if (int_Data[i] > int_Max) int_Max = int_Data[i];
            }
            return int_Max;
        }

        /// <summary>
        /// Smallest value of the whole array.
        /// </summary>
        public static int Array_find_MIN(ref int[] int_Data)
        {
            int int_Min = int_Data[0];
            for (int i = 1; i < int_Data.Length; i++)
            {
                if (int_Data[i] < int_Min) int_Min = int_Data[i];
            }
            return int_Min;
        }
    }
}
