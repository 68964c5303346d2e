/*
 * Turns a byte stream, fed one byte at a time to RX_Handler, into tag records (ID, country code,
 * flags, antenna, tag type, date and time, signal strength) kept in a ten-slot ring of Tag
 * objects. The format set through OutputFormat chooses the framing. Four formats arrive as binary
 * frames (0x02 start, 0x10 escape, 0x03 end, MY_CRC8 check), which the DLE_update state machine
 * parses and splits into length-prefixed fields. The others arrive as text lines ending in CR LF,
 * gathered in an 80-byte ring buffer; bytes that do not complete a text line still go to the frame
 * parser, so a binary no-tag frame is recognised in the text formats too. Decoders write shared
 * record fields, most after Reset_TagData marks them all absent with -1, and RX_Handler copies
 * those fields into the next slot whenever a decoder returns anything but -1, for callers to poll
 * with TagBuffer_get_Amount_of_Tags and TagBuffer_read.
 */
using System;

namespace Priretra
{
    public class OutputFormatConverter
    {
        /// <summary>
        /// Codes accepted by the OutputFormat setter. RX_Handler and the dispatchers switch on
        /// them, and several text decoders return ASCII or NONE as their success value, which
        /// callers only compare with -1. There is no code 5.
        /// </summary>
        public class FORMAT
        {
            public const sbyte NONE = 0;
            public const sbyte ASCII = 1;
            public const sbyte BYTE_STRUCTURE = 2;
            public const sbyte COMPACT_CODING = 3;
            public const sbyte ISO24631 = 4;
            public const sbyte RAW_DATA = 6;
            public const sbyte SHORT_ASCII_15 = 7;
            public const sbyte NLIS = 8;
            public const sbyte CUSTOM_FORMAT = 9;
            public const sbyte TIRIS = 10;
            public const sbyte SHORT_ASCII_16 = 23;
            public const sbyte ASCII_SCP = 33;
        }

        /// <summary>
        /// Both 80-byte sizes bound the text ring buffer and the frame payload buffer; the write
        /// pointers are sbyte, so a size above 127 would not fit them.
        /// </summary>
        private const sbyte RX_DATA_BUFFER_SIZE = 80;
        private const sbyte RX_DATA_BUFFER_DLE_SIZE = 80;
        /// <summary>
        /// Number of Tag slots in the ring. TagBuffer_write wraps its index at this value, and
        /// TagBuffer_get_Amount_of_Tags counts modulo it.
        /// </summary>
        private const int TAG_BUFFER_SIZE = 10;
        private Tag[] TagBuffer;

        /// <summary>
        /// Bits of CustomFormat_0 as the custom text decoder reads them: bit 0 selects
        /// field-by-field parsing over the fixed unformatted layout, bit 1 selects hex rather than
        /// decimal weighting for the ID, bits 2-3 pick the tag-type letter set, and bits 4 to 7
        /// switch on the reserved-zone, retagging-counter, user-code and data-block fields.
        /// </summary>
        private const byte CUSTOMFORMAT_0_ID_FORMAT_MASK = 0b00000001;
        private const byte CUSTOMFORMAT_0_NUMBER_FORMAT_MASK = 0b00000010;
        private const byte CUSTOMFORMAT_0_TAG_TYPE_MASK = 0b00001100;
        private const byte CUSTOMFORMAT_0_RESERVED_FIELD_MASK = 0b00010000;
        private const byte CUSTOMFORMAT_0_RETAGGING_CNT_MASK = 0b00100000;
        private const byte CUSTOMFORMAT_0_USER_CODE_MASK = 0b01000000;
        private const byte CUSTOMFORMAT_0_DATABLOCK_FLAG_MASK = 0b10000000;

        /// <summary>
        /// Bits of CustomFormat_1: bit 0 makes the country field present, bit 1 makes it decoded
        /// rather than skipped, bit 3 adds one leading prompt character, bit 4 enables the
        /// animal-flag field, and any of bits 5-7 makes every field reader also consume one
        /// delimiter character after its field.
        /// </summary>
        private const byte CUSTOMFORMAT_1_EXTENDED_CODE_MASK = 0b00000001;
        private const byte CUSTOMFORMAT_1_COUNTRY_CODE_MASK = 0b00000010;
        private const byte CUSTOMFORMAT_1_LEADING_ZEROS_MASK = 0b00000100;
        private const byte CUSTOMFORMAT_1_PROMPT_MASK = 0b00001000;
        private const byte CUSTOMFORMAT_1_ANIMAL_FLAG_MASK = 0b00010000;
        private const byte CUSTOMFORMAT_1_DELIMITER_MASK = 0b11100000;

        /// <summary>
        /// In CustomFormat_2, any of the low seven bits set means one initial character is skipped,
        /// and bit 7 means an antenna character is present. The field readers test bit 7 and the
        /// delimiter bits with literals equal to these masks, so changing a mask value here does
        /// not change those tests.
        /// </summary>
        private const byte CUSTOMFORMAT_2_INITIAL_CHARACTER_MASK = 0b01111111;
        private const byte CUSTOMFORMAT_2_ANTENNA_NR_MASK = 0b10000000;

        /// <summary>
        /// In CustomFormat_3 these bits add an eight-character time field and an eight-character
        /// date field after the ID. CUSTOM_FORMAT_to_ID subtracts their widths to find how many ID
        /// characters remain.
        /// </summary>
        private const byte CUSTOMFORMAT_3_TIME_MASK = 0b00000001;
        private const byte CUSTOMFORMAT_3_DATE_MASK = 0b00000010;

        /// <summary>
        /// Stays 0 until the setter receives an accepted code, and while it is 0 RX_Handler returns
        /// -1 for every byte.
        /// </summary>
        private sbyte sb_OutputFormat = 0;
        /// <summary>
        /// Four configuration bytes exposed as CustomFormat_0 to CustomFormat_3; only the custom
        /// text decoder reads them.
        /// </summary>
        private sbyte[] sb_CustomFormat = new sbyte[4];

        /// <summary>
        /// Fields of the record being decoded. A value of -1 means the current format did not
        /// supply that field; Reset_TagData restores that state, and TagBuffer_write copies all of
        /// them into the next Tag slot.
        /// </summary>
        private long sd_Id = -1;
        private short ss_CountryCode = -1;
        private sbyte sb_AnimalFlag = -1;
        private sbyte sb_UserInformation = -1;
        private sbyte sb_DataBlockPresent = -1;
        private sbyte sb_RetaggingCounter = -1;
        private sbyte sb_ReservedZone = -1;
        private sbyte sb_TagType = -1;
        private sbyte sb_AntennaNo = -1;
        private sbyte sb_DateDay = -1;
        private sbyte sb_DateMonth = -1;
        private short ss_DateYear = -1;
        private sbyte sb_TimeHour = -1;
        private sbyte sb_TimeMinute = -1;
        private sbyte sb_TimeSecond = -1;
        private int sl_SignalStrength = -1;
        /// <summary>
        /// Raw 13-byte tag image. Only the 13-byte byte-structure record fills it, and
        /// TagBuffer_write assigns it to each written Tag's Tag_Data.
        /// </summary>
        private byte[] g_TagData = new byte[13];

        /// <summary>
        /// check_OutputFormatCRLF stores every byte here and wraps at 80. It resets the pointer to
        /// 0 after each completed line or an 0x03 byte, so a new line normally starts at index 0.
        /// </summary>
        private sbyte[] sb_RxDataBuffer = new sbyte[RX_DATA_BUFFER_SIZE];
        private sbyte sb_RxDataBufferPointer = 0;
        /// <summary>
        /// Holds 1 only while the previous byte was a carriage return, so a line ends only on an LF
        /// that directly follows a CR.
        /// </summary>
        private sbyte sb_RxFrame0x0dFlag = 0;

        /// <summary>
        /// Unescaped payload of the current binary frame. DLE_update fills it from index 0 after
        /// each start byte.
        /// </summary>
        private sbyte[] sb_RxDataBufferDle = new sbyte[RX_DATA_BUFFER_DLE_SIZE];
        private sbyte sb_RxDataBufferDlePointer = 0;
        private MY_CRC8 crc8_Crc = new MY_CRC8();
        /// <summary>
        /// Parser state. COMPLITE is reported once, and the caller sets it back to WAIT_SOM before
        /// decoding.
        /// </summary>
        private STATUS sb_DleStatus = STATUS.WAIT_SOM;
        /// <summary>
        /// Set to 1 after an unescaped 0x10; the next byte is then taken literally if it is 0x02,
        /// 0x03 or 0x10.
        /// </summary>
        private sbyte sb_DleFlag = 0;
        /// <summary>
        /// Ring indices into TagBuffer; equal values mean no unread entries.
        /// </summary>
        private byte ub_TagBuffer_WriteIndex = 0;
        private byte ub_TagBuffer_ReadIndex = 0;

        /// <summary>
        /// Extra text from the last BS2 sensor record. Only those records overwrite it, and
        /// Reset_TagData does not clear it.
        /// </summary>
        public string str_BS2_Appendix = "";

        public OutputFormatConverter()
        {
            // All slots are allocated once, so TagBuffer_write only overwrites fields of existing
            // objects.
            TagBuffer = new Tag[TAG_BUFFER_SIZE];
            for (int i = 0; i < TAG_BUFFER_SIZE; i++)
            {
                TagBuffer[i] = new Tag();
            }
        }

        public sbyte OutputFormat
        {
            set
            {
                // Only the FORMAT codes are accepted. Any other value, including 0 and 5, is
                // ignored, and the previous format stays in effect.
                switch (value)
                {
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                    case 6:
                    case 7:
                    case 8:
                    case 9:
                    case 10:
                    case 23:
                    case 33:
                        sb_OutputFormat = value;
                        break;
                    default:

                        break;
                }

            }
            get
            {
                return sb_OutputFormat;
            }
        }

        /// <summary>
        /// Each CustomFormat property reads or writes one byte of sb_CustomFormat; the CUSTOMFORMAT
        /// masks describe their bits. A new value takes effect on the next custom-format line.
        /// </summary>
        public sbyte CustomFormat_0
        {
            set
            {
                sb_CustomFormat[0] = value;
            }
            get
            {
                return sb_CustomFormat[0];
            }
        }
        public sbyte CustomFormat_1
        {
            set
            {
                sb_CustomFormat[1] = value;
            }
            get
            {
                return sb_CustomFormat[1];
            }
        }
        public sbyte CustomFormat_2
        {
            set
            {
                sb_CustomFormat[2] = value;
            }
            get
            {
                return sb_CustomFormat[2];
            }
        }
        public sbyte CustomFormat_3
        {
            set
            {
                sb_CustomFormat[3] = value;
            }
            get
            {
                return sb_CustomFormat[3];
            }
        }

        /// <summary>
        /// Feeds one received byte to the parser of the current format. Returns 0 when that byte
        /// completes a decodable record, after copying the record into the Tag ring, and -1
        /// otherwise. Both parsers keep state across calls, so every byte must be passed in arrival
        /// order.
        /// </summary>
        public int RX_Handler(byte byt_Data)
        {
            sbyte sb_Data = 0;

            // Reinterprets the byte as a two's-complement sbyte, e.g. 0xF0 becomes -16; this is
            // why the frame parser compares against unchecked((sbyte)0xf0).
            if(byt_Data > 127)
            {
                sb_Data = (sbyte)(byt_Data - 256);
            }
            else
            {
                sb_Data = (sbyte)(byt_Data);
            }

            switch (sb_OutputFormat)
            {
                // Binary-frame formats yield a record when a frame is decoded by the format's own
                // decoder or, failing that, as a no-tag frame.
                case FORMAT.ASCII:
                case FORMAT.BYTE_STRUCTURE:
                case FORMAT.COMPACT_CODING:
                case FORMAT.RAW_DATA:
                    if (check_OutputFormatDLE(sb_Data) != -1)
                    {
                        TagBuffer_write();
                        return 0;
                    }
                    else
                    {
                        return -1;
                    }
                // Text-line formats run the line check first. Only when it returns -1 does the
                // same byte go to the frame parser.
                case FORMAT.ISO24631:
                case FORMAT.SHORT_ASCII_15:
                case FORMAT.NLIS:
                case FORMAT.CUSTOM_FORMAT:
                case FORMAT.TIRIS:
                case FORMAT.SHORT_ASCII_16:
                case FORMAT.ASCII_SCP:
                    if (check_OutputFormatCRLF(sb_Data) != -1)
                    {
                        TagBuffer_write();
                        return 0;
                    }
                    if (check_OutputFormatNoTag(sb_Data) != -1)
                    {
                        TagBuffer_write();
                        return 0;
                    }
                    return -1;
            }
            
            return -1;
        }

        /////////////////////////////////////////////
        //
        // DLE Light Status Machine
        //
        /////////////////////////////////////////////
        private sbyte check_OutputFormatDLE(sbyte sb_Data)
        {
            // Runs the frame state machine with one byte. When a frame with a zero CRC has just
            // ended, it decodes the payload with the current format's decoder and, if that returns
            // anything but 0, tries the payload as a no-tag frame. Returns -1 while no frame is
            // complete.
            sbyte b = -1;

            DLE_update(sb_Data);

            if (sb_DleStatus == STATUS.COMPLITE)
            {
                // Setting WAIT_SOM at once means the next byte can only start a new frame; the
                // payload buffer and its pointer stay as they are until the next 0x02.
                sb_DleStatus = STATUS.WAIT_SOM;

                switch (sb_OutputFormat)
                {
                    case FORMAT.ASCII:
                        b = OutputFormat_ASCII(ref sb_RxDataBufferDle, sb_RxDataBufferDlePointer);
                        break;
                    case FORMAT.BYTE_STRUCTURE:
                        b = OutputFormat_BYTE_STRUCT(ref sb_RxDataBufferDle, sb_RxDataBufferDlePointer);
                        break;
                    case FORMAT.COMPACT_CODING:
                        b = OutputFormat_COMPACT_CODING(ref sb_RxDataBufferDle, sb_RxDataBufferDlePointer);
                        break;
                    case FORMAT.RAW_DATA:
                        b = OutputFormat_RAW_DATA(ref sb_RxDataBufferDle, sb_RxDataBufferDlePointer);
                        break;
                }

                // The binary decoders return 0 on success. Any other value, such as -1 from a
                // field length that fits no layout, falls through to the no-tag decoder.
                if (b != 0)
                {
                    b = OutputFormat_NoTag(ref sb_RxDataBufferDle, sb_RxDataBufferDlePointer);
                }
            }

            return b;
        }

        /// <summary>
        /// Accepted frame layout: 0x02, 0xF0, any source byte, 0x23, then payload bytes up to an
        /// unescaped 0x03. Inside the payload 0x10 escapes the next byte. The payload is stored
        /// unescaped in sb_RxDataBufferDle, and every byte from the 0x02 on goes through the CRC.
        /// </summary>
        private void DLE_update(sbyte sb_Data)
        {
            switch (sb_DleStatus)
            {
                case STATUS.WAIT_SOM:
                    if (sb_Data == 0x02)
                    {
                        // The CRC and the pointer restart on the start byte, and that byte itself
                        // is fed to the CRC at the end of this call.
                        crc8_Crc.init();
                        sb_RxDataBufferDlePointer = 0;
                        sb_DleFlag = 0;
                        sb_DleStatus = STATUS.SOM_OK;
                    }
                    break;
                case STATUS.SOM_OK:
                    // The second byte must be 0xF0; the third is accepted without a check.
                    if (sb_Data == unchecked((sbyte)0xf0))
                    {
                        sb_DleStatus = STATUS.DST_OK;
                    }
                    else
                    {
                        sb_DleStatus = STATUS.WAIT_SOM;
                    }
                    break;
                case STATUS.DST_OK:
                    sb_DleStatus = STATUS.SRC_OK;
                    break;
                case STATUS.SRC_OK:
                    if (sb_Data == 0x23)
                    {
                        sb_DleStatus = STATUS.CMD_OK;
                    }
                    else
                    {
                        sb_DleStatus = STATUS.WAIT_SOM;
                    }
                    break;
                case STATUS.ACK_OK:
                    sb_DleStatus = STATUS.CMD_OK;
                    break;
                case STATUS.CMD_OK:
                    switch (sb_Data)
                    {
                        // An unescaped 0x02 inside the payload sets SOM_OK and feeds 0x02 again.
                        // In SOM_OK that byte fails the 0xF0 test, so the frame is dropped and the
                        // machine waits for the next 0x02. The return skips the CRC update below
                        // because the nested call already made it.
                        case 0x02:
                            if (sb_DleFlag == 1)
                            {
                                sb_RxDataBufferDle[sb_RxDataBufferDlePointer++] = sb_Data;
                                sb_DleFlag = 0;
                            }
                            else
                            {
                                sb_DleStatus = STATUS.SOM_OK;
                                DLE_update(0x02);
                                return;
                            }
                            break;
                        // An unescaped 0x03 ends the frame. The CRC is read before 0x03 is added,
                        // so the frame is accepted only when the register is 0 after the last
                        // payload byte; that last byte stays at the end of the stored payload.
                        case 0x03:
                            if (sb_DleFlag == 1)
                            {
                                sb_RxDataBufferDle[sb_RxDataBufferDlePointer++] = sb_Data;
                                sb_DleFlag = 0;
                            }
                            else
                            {
                                if (crc8_Crc.Crc == 0)
                                {
                                    sb_DleStatus = STATUS.COMPLITE;
                                }
                                else
                                {
                                    sb_DleStatus = STATUS.WAIT_SOM;
                                }
                            }
                            break;
                        // 0x10 0x10 stores one 0x10, while a single 0x10 only sets the escape
                        // flag.
                        case 0x10:
                            if (sb_DleFlag == 1)
                            {
                                sb_RxDataBufferDle[sb_RxDataBufferDlePointer++] = sb_Data;

                                sb_DleFlag = 0;
                            }
                            else
                            {
                                sb_DleFlag = 1;
                            }
                            break;

                        // A byte after 0x10 that is not 0x02, 0x03 or 0x10 is dropped and clears
                        // the flag; unescaped bytes are stored.
                        default:
                            if (sb_DleFlag == 1)
                            {
                                sb_DleFlag = 0;
                            }
                            else
                            {
                                sb_RxDataBufferDle[sb_RxDataBufferDlePointer++] = sb_Data;
                            }
                            break;
                    }
                    break;
            }

            // Every byte in every state passes through the CRC, but bytes before a start byte are
            // wiped by init() when the 0x02 arrives.
            crc8_Crc.update((byte)(sb_Data & 0xff));

            // A payload that reaches 80 bytes abandons the frame.
            if (sb_RxDataBufferDlePointer >= RX_DATA_BUFFER_DLE_SIZE)
            {
                sb_DleStatus = STATUS.WAIT_SOM;
            }
        }

        /// <summary>
        /// The two- and three-field forms pass throwaway arrays for the missing fields, so extra
        /// fields in a payload are parsed and discarded rather than rejected.
        /// </summary>
        private sbyte split_DleData_To_Fields(sbyte[] sb_Data, ref sbyte[] sb_Field1, ref sbyte[] sb_Field2)
        {
            sbyte[] sb_Field3 = new sbyte[0];
            sbyte[] sb_Field4 = new sbyte[0];

            return split_DleData_To_Fields(sb_Data, ref sb_Field1, ref sb_Field2, ref sb_Field3, ref sb_Field4);
        }
        private sbyte split_DleData_To_Fields(sbyte[] sb_Data, ref sbyte[] sb_Field1, ref sbyte[] sb_Field2, ref sbyte[] sb_Field3)
        {
            sbyte[] sb_Field4 = new sbyte[0];

            return split_DleData_To_Fields(sb_Data, ref sb_Field1, ref sb_Field2, ref sb_Field3, ref sb_Field4);
        }
        /// <summary>
        /// Splits the payload into up to four fields, each prefixed by a length byte that counts
        /// itself: a length of n gives n-1 data bytes, and 1 gives an empty field. A length byte of
        /// 0 ends the list and returns 0, and fields not reached keep the arrays the caller passed
        /// in. Example: 3, 0x41, 0x42, 2, 0x07, 0 gives Field1 = {0x41, 0x42}, Field2 = {0x07} and
        /// returns 0. A fifth field, a length byte of 0x80 or more (negative as sbyte) or an index
        /// past the buffer returns -1.
        /// </summary>
        private sbyte split_DleData_To_Fields(sbyte[] sb_Data, ref sbyte[] sb_Field1, ref sbyte[] sb_Field2, ref sbyte[] sb_Field3, ref sbyte[] sb_Field4)
        {
            try
            {
                int i = 0;
                if (sb_Data[i] == 0)
                {
                    return 0;
                }
                sb_Field1 = new sbyte[sb_Data[i] - 1];
                for (int j = 0; j < sb_Field1.Length; j++)
                {
                    sb_Field1[j] = sb_Data[++i];
                }
                if (sb_Data[++i] == 0)
                {
                    return 0;
                }
                sb_Field2 = new sbyte[sb_Data[i] - 1];
                for (int j = 0; j < sb_Field2.Length; j++)
                {
                    sb_Field2[j] = sb_Data[++i];
                }
                if (sb_Data[++i] == 0)
                {
                    return 0;
                }
                sb_Field3 = new sbyte[sb_Data[i] - 1];
                for (int j = 0; j < sb_Field3.Length; j++)
                {
                    sb_Field3[j] = sb_Data[++i];
                }
                if (sb_Data[++i] == 0)
                {
                    return 0;
                }
                sb_Field4 = new sbyte[sb_Data[i] - 1];
                for (int j = 0; j < sb_Field4.Length; j++)
                {
                    sb_Field4[j] = sb_Data[++i];
                }
                if (sb_Data[++i] == 0)
                {
                    return 0;
                }
            }
            catch { }

            return -1;
        }

        /////////////////////////////////////////////
        //
        // OutputFormat ASCII
        //
        /////////////////////////////////////////////
        private sbyte OutputFormat_ASCII(ref sbyte[] sb_Data, sbyte sb_DataSize)
        {
            // Decodes a frame whose first field holds the tag number as text. Sixteen decimal
            // characters are a four-digit country code followed by a twelve-digit ID; ten
            // characters are a hexadecimal ID with no country code. Any other length returns -1,
            // which lets the no-tag decoder try. The second and third fields, when their sizes
            // match, add antenna, tag type, date and time.
            sbyte[] sb_Field1 = new sbyte[0];
            sbyte[] sb_Field2 = new sbyte[0];
            sbyte[] sb_Field3 = new sbyte[0];

            if (split_DleData_To_Fields(sb_Data, ref sb_Field1, ref sb_Field2, ref sb_Field3) != 0)
            {
                return -1;
            }
            else
            {
                sbyte ret = -1;

                if (sb_Field1.Length == 16)
                {
                    Reset_TagData();
                    // Example: "0276000012345678" gives country 276 and builds the ID from three
                    // groups of four digits, (0000 × 10000 + 1234) × 10000 + 5678 = 12345678.
                    ss_CountryCode = (short)((sb_Field1[0] - 0x30) * 1000 + (sb_Field1[1] - 0x30) * 100 + (sb_Field1[2] - 0x30) * 10 + (sb_Field1[3] - 0x30));

                    sd_Id = (sb_Field1[4] - 0x30) * 1000 + (sb_Field1[5] - 0x30) * 100 + (sb_Field1[6] - 0x30) * 10 + (sb_Field1[7] - 0x30);
                    sd_Id *= 10000;
                    sd_Id += (sb_Field1[8] - 0x30) * 1000 + (sb_Field1[9] - 0x30) * 100 + (sb_Field1[10] - 0x30) * 10 + (sb_Field1[11] - 0x30);
                    sd_Id *= 10000;
                    sd_Id += (sb_Field1[12] - 0x30) * 1000 + (sb_Field1[13] - 0x30) * 100 + (sb_Field1[14] - 0x30) * 10 + (sb_Field1[15] - 0x30);

                    ret = 0;
                }
                if (sb_Field1.Length == 10)
                {
                    Reset_TagData();

                    // Example: "00000ABC12" gives 0xABC12 = 703506. Characters that are not hex
                    // digits count as 0 in Hex_To_Sbyte.
                    sd_Id = 0;
                    for (int i = 0; i < 10; i++)
                    {
                        sd_Id *= 16;
                        sd_Id += Hex_To_Sbyte(sb_Field1[i]);
                    }

                    ret = 0;
                }

                if (ret == -1)
                {
                    return -1;
                }

                // The antenna is one upper-case hex digit ('A' gives 10), and the tag type is one
                // decimal digit.
                if (sb_Field2.Length == 2)
                {
                    if (sb_Field2[0] < 0x3A)
                    {
                        sb_AntennaNo = (sbyte)(sb_Field2[0] - 0x30);
                    }
                    else
                    {
                        sb_AntennaNo = (sbyte)(sb_Field2[0] - 0x41 + 10);
                    }
                    sb_TagType = (sbyte)(sb_Field2[1] - 0x30);
                }
                // Date and time are bit-packed. The month is the low nibble of byte 3; the day is
                // bit 0 of byte 2 plus the high nibble of byte 3; the hour is bits 1-4 of byte 2;
                // the minute is bits 0-4 of byte 1 plus bits 6-7 of byte 2; the second is bits 0-3
                // of byte 0 plus bits 5-7 of byte 1. The year is 2000 plus the high nibble of byte
                // 0 with four bytes, or 2000 plus byte 4 with five. Example: 0x31 0x47 0x15 0x23
                // gives 2003-03-18 10:28:10.
                if (sb_Field3.Length == 4 || sb_Field3.Length == 5) //Date YYMMDDHHMMSSYYYY
                {
                    sb_DateMonth = (sbyte)(sb_Field3[3] & 0b00001111);
                    sb_DateDay = (sbyte)(((sb_Field3[2] << 4) & 0b00010000) + ((sb_Field3[3] >> 4) & 0b00001111));
                    sb_TimeHour = (sbyte)((sb_Field3[2] >> 1) & 0b00001111);
                    sb_TimeMinute = (sbyte)(((sb_Field3[1] << 2) & 0b01111100) + ((sb_Field3[2] >> 6) & 0b00000011));
                    sb_TimeSecond = (sbyte)(((sb_Field3[0] << 3) & 0b01111000) + ((sb_Field3[1] >> 5) & 0b00000111));
                    if (sb_Field3.Length == 4)
                    {
                        ss_DateYear = (short)((sb_Field3[0] >> 4) + 2000);
                    }
                    else
                    {
                        ss_DateYear = (short)((sb_Field3[4] & 0b11111111) + 2000);
                    }
                }

                return 0;
            }
        }

        /////////////////////////////////////////////
        //
        // OutputFormat BYTE_STRUCT
        //
        /////////////////////////////////////////////
        private sbyte OutputFormat_BYTE_STRUCT(ref sbyte[] sb_Data, sbyte sb_DataSize)
        {
            // Decodes a frame whose first field is a raw tag image, with its length picking the
            // layout. 13 and 36 bytes go to OutputFormat_BYTE_STRUCT_FdxHdxIsoTag, 5 to the H4002
            // helper, 26 to the MRS_2 helper and 12 to the UHF_GEN2 helper; other lengths return
            // -1. Field 2 adds antenna and type, field 3 date and time packed as in
            // OutputFormat_ASCII, and field 4 signal strength.
            sbyte[] sb_Field1 = new sbyte[0];
            sbyte[] sb_Field2 = new sbyte[0];
            sbyte[] sb_Field3 = new sbyte[0];
            sbyte[] sb_Field4 = new sbyte[0];

            if (split_DleData_To_Fields(sb_Data, ref sb_Field1, ref sb_Field2, ref sb_Field3, ref sb_Field4) != 0)
            {
                return -1;
            }
            else
            {
                Reset_TagData();

                switch (sb_Field1.Length)
                {
                    // Only the 13-byte form is also copied into g_TagData. The helper reads bytes
                    // 0 to 7, so the 36-byte form is decoded from its first eight bytes.
                    case 13:
                        OutputFormat_BYTE_STRUCT_FdxHdxIsoTag(ref sb_Field1);
                        for (int i = 0; i < 13; i++)
                        {
                            g_TagData[i] = (byte)sb_Field1[i];
                        }
                        break;
                    case 5:
                        OutputFormat_BYTE_STRUCT_H4002Tag(ref sb_Field1);
                        break;
                    case 36:
                        OutputFormat_BYTE_STRUCT_FdxHdxIsoTag(ref sb_Field1);
                        break;
                    case 26:
                        OutputFormat_BYTE_STRUCT_MRS_2_Tag(ref sb_Field1);
                        break;
                    case 12:
                        OutputFormat_BYTE_STRUCT_UHF_GEN2_Tag(ref sb_Field1);
                        break;
                    default:
                        return -1;
                }

                // One byte with the antenna number in the high nibble and the tag type in the low
                // nibble, e.g. 0x25 gives antenna 2, type 5.
                if (sb_Field2.Length == 1)
                {
                    sb_AntennaNo = (sbyte)((sb_Field2[0] >> 4) & 0b00001111);
                    sb_TagType = (sbyte)(sb_Field2[0] & 0b00001111);
                }
                if (sb_Field3.Length == 4 || sb_Field3.Length == 5) //Date YYMMDDHHMMSSYYYY
                {
                    sb_DateMonth = (sbyte)(sb_Field3[3] & 0b00001111);
                    sb_DateDay = (sbyte)(((sb_Field3[2] << 4) & 0b00010000) + ((sb_Field3[3] >> 4) & 0b00001111));
                    sb_TimeHour = (sbyte)((sb_Field3[2] >> 1) & 0b00001111);
                    sb_TimeMinute = (sbyte)(((sb_Field3[1] << 2) & 0b01111100) + ((sb_Field3[2] >> 6) & 0b00000011));
                    sb_TimeSecond = (sbyte)(((sb_Field3[0] << 3) & 0b01111000) + ((sb_Field3[1] >> 5) & 0b00000111));
                    if (sb_Field3.Length == 4)
                    {
                        ss_DateYear = (short)((sb_Field3[0] >> 4) + 2000);
                    }
                    else
                    {
                        ss_DateYear = (short)((sb_Field3[4] & 0b11111111) + 2000);
                    }
                }
                if (sb_Field4.Length == 2)
                {
                    // A big-endian 16-bit value, e.g. 0x01 0x2C gives 300; the cast to short turns
                    // values from 0x8000 up negative.
                    sl_SignalStrength = (short)(((sb_Field4[0] & 0xff) << 8) + (sb_Field4[1] & 0xff));
                }
                return 0;
            }
        }
        /// <summary>
        /// Reads an 8-byte header, least significant byte first. Bytes 0-3 and the low six bits of
        /// byte 4 form a 38-bit ID, and the top two bits of byte 4 plus byte 5 form a 10-bit
        /// country code. Byte 6 holds the data-block bit (bit 0), the reserved zone (bits 1-6) and
        /// the low user-information bit (bit 7). Byte 7 holds the other four user bits, the
        /// retagging counter (bits 4-6) and the animal flag (bit 7). Masking after each shift
        /// removes the sign bits that sbyte promotion adds.
        /// </summary>
        private sbyte OutputFormat_BYTE_STRUCT_FdxHdxIsoTag(ref sbyte[] sb_TagData) //FDX-B
        {
            // Example: byte 5 = 0x45 with the top bits of byte 4 clear gives 0x45 << 2 = 276; byte
            // 4 = 0x01 then adds 2^32 to the ID built from bytes 3 down to 0.
            ss_CountryCode = (short)(((sb_TagData[5] << 2) & 0b1111111100) + ((sb_TagData[4] >> 6) & 0b0000000011)); //UINT16

            sd_Id = sb_TagData[4] & 0b00111111;
            for (int i = 3; i >= 0; i--)
            {
                sd_Id *= 256;
                sd_Id += sb_TagData[i] & 0b11111111;
            }

            sb_AnimalFlag = (sbyte)((sb_TagData[7] >> 7) & 0b00000001); //INT8
            sb_UserInformation = (sbyte)(((sb_TagData[7] << 1) & 0b00011110) + ((sb_TagData[6] >> 7) & 0b00000001)); //INT8
            sb_DataBlockPresent = (sbyte)(sb_TagData[6] & 0b00000001); //INT8
            sb_RetaggingCounter = (sbyte)((sb_TagData[7] >> 4) & 0b00000111); //INT8
            sb_ReservedZone = (sbyte)((sb_TagData[6] >> 1) & 0b00111111); //INT8
            return 0;
        }
        /// <summary>
        /// Five bytes, most significant first, form a 40-bit ID, e.g. 00 00 00 01 00 gives 256. All
        /// other record fields stay -1.
        /// </summary>
        private sbyte OutputFormat_BYTE_STRUCT_H4002Tag(ref sbyte[] sb_TagData)
        {
            sd_Id = sb_TagData[0] & 0b11111111;
            for (int i = 1; i < 5; i++)
            {
                sd_Id *= 256;
                sd_Id += sb_TagData[i] & 0b11111111;
            }
            return 0;
        }
        /// <summary>
        /// Holds the same fields as the header in OutputFormat_BYTE_STRUCT_FdxHdxIsoTag, in reverse
        /// byte order. Byte 0 carries the animal flag, retagging counter and upper user bits; byte
        /// 1 the low user bit, reserved zone and data-block bit; bytes 2-3 the country code. The
        /// low six bits of byte 3 plus bytes 4-7 give the 38-bit ID, most significant first. Only
        /// bytes 0 to 7 of the 12 are read.
        /// </summary>
        private sbyte OutputFormat_BYTE_STRUCT_UHF_GEN2_Tag(ref sbyte[] sb_TagData)
        {
            sb_AnimalFlag = (sbyte)((sb_TagData[0] >> 7) & 0b000000001);
            sb_RetaggingCounter = (sbyte)((sb_TagData[0] >> 4) & 0b000000111);
            sb_UserInformation = (sbyte)(((sb_TagData[0] << 1) & 0b000011110) + ((sb_TagData[1] >> 7) & 0b000000001));
            sb_ReservedZone = (sbyte)((sb_TagData[1] >> 1) & 0b000111111);
            sb_DataBlockPresent = (sbyte)(sb_TagData[1] & 0b000000001);
            ss_CountryCode = (short)(((sb_TagData[2] << 2) & 0b1111111100) + ((sb_TagData[3] >> 6) & 0b000000011));

            sd_Id = sb_TagData[3] & 0b000111111;
            for (int i = 4; i < 8; i++)
            {
                sd_Id *= 256;
                sd_Id += sb_TagData[i] & 0b011111111;
            }
            return 0;
        }
        private sbyte OutputFormat_BYTE_STRUCT_MRS_1_Tag(ref sbyte[] sb_TagData)
        {
            return 0;
        }
        /// <summary>
        /// Builds a 24-bit ID from bytes 0 to 2, least significant first. The loop starts at byte 2
        /// so that byte ends up on top, e.g. 0x10 0x00 0x00 gives 16.
        /// </summary>
        private sbyte OutputFormat_BYTE_STRUCT_MRS_2_Tag(ref sbyte[] sb_TagData)
        {
            sd_Id = 0;
            for (int i = 2; i >= 0; i--)
            {
                sd_Id *= 256;
                sd_Id += sb_TagData[i] & 0b011111111;
            }
            return 0;
        }

        /////////////////////////////////////////////
        //
        // OutputFormat COMPACT_CODING
        //
        /////////////////////////////////////////////
        private sbyte OutputFormat_COMPACT_CODING(ref sbyte[] sb_Data, sbyte sb_DataSize)
        {
            // Decodes a frame with a compact tag number. Eight bytes are packed BCD, two digits
            // per byte, giving a four-digit country code and a twelve-digit ID; five bytes are a
            // 40-bit binary ID, most significant first. Other lengths return -1. Antenna, type,
            // date and time are read as in OutputFormat_BYTE_STRUCT.
            sbyte[] sb_Field1 = new sbyte[0];
            sbyte[] sb_Field2 = new sbyte[0];
            sbyte[] sb_Field3 = new sbyte[0];

            if (split_DleData_To_Fields(sb_Data, ref sb_Field1, ref sb_Field2, ref sb_Field3) != 0)
            {
                return -1;
            }
            else
            {
                Reset_TagData();

                switch (sb_Field1.Length)
                {
                    case 8:
                        // Example: 02 76 00 00 12 34 56 78 gives country 2 × 100 + 76 = 276 and ID
                        // 000012345678 = 12345678, with each BCD byte adding two decimal digits.
                        ss_CountryCode = (short)(BCD_To_Sbyte(sb_Field1[0]) * 100 + BCD_To_Sbyte(sb_Field1[1]));

                        sd_Id = BCD_To_Sbyte(sb_Field1[2]);

                        for (int i = 3; i < 8; i++)
                        {
                            sd_Id *= 100;
                            sd_Id += BCD_To_Sbyte(sb_Field1[i]);
                        }

                        break;
                    case 5:
                        sd_Id = sb_Field1[0] & 0b11111111;
                        for (int i = 1; i < 5; i++)
                        {
                            sd_Id *= 256;
                            sd_Id += sb_Field1[i] & 0b11111111;
                        }
                        break;

                    default:
                        return -1;
                }

                if (sb_Field2.Length == 1)
                {
                    sb_AntennaNo = (sbyte)((sb_Field2[0] >> 4) & 0b00001111);
                    sb_TagType = (sbyte)(sb_Field2[0] & 0b00001111);
                }
                if (sb_Field3.Length == 4 || sb_Field3.Length == 5) //Date YYMMDDHHMMSSYYYY
                {
                    sb_DateMonth = (sbyte)(sb_Field3[3] & 0b00001111);
                    sb_DateDay = (sbyte)(((sb_Field3[2] << 4) & 0b00010000) + ((sb_Field3[3] >> 4) & 0b00001111));
                    sb_TimeHour = (sbyte)((sb_Field3[2] >> 1) & 0b00001111);
                    sb_TimeMinute = (sbyte)(((sb_Field3[1] << 2) & 0b01111100) + ((sb_Field3[2] >> 6) & 0b00000011));
                    sb_TimeSecond = (sbyte)(((sb_Field3[0] << 3) & 0b01111000) + ((sb_Field3[1] >> 5) & 0b00000111));
                    if (sb_Field3.Length == 4)
                    {
                        ss_DateYear = (short)((sb_Field3[0] >> 4) + 2000);
                    }
                    else
                    {
                        ss_DateYear = (short)((sb_Field3[4] & 0b11111111) + 2000);
                    }
                }

                return 0;
            }
        }

        /////////////////////////////////////////////
        //
        // OutputFormat RAW_DATA
        //
        /////////////////////////////////////////////
        private sbyte OutputFormat_RAW_DATA(ref sbyte[] sb_Data, sbyte sb_DataSize)
        {
            // Decodes a frame holding the tag's bits as read. Sixteen bytes go to
            // OutputFormat_RAW_DATA_FdxTag, thirteen to the byte-structure header decoder and
            // eight to OutputFormat_RAW_DATA_E4002Tag; other lengths return -1. Fields 2 and 3 are
            // read as in OutputFormat_BYTE_STRUCT, and no signal strength is read.
            sbyte[] sb_Field1 = new sbyte[0];
            sbyte[] sb_Field2 = new sbyte[0];
            sbyte[] sb_Field3 = new sbyte[0];

            if (split_DleData_To_Fields(sb_Data, ref sb_Field1, ref sb_Field2, ref sb_Field3) != 0)
            {
                return -1;
            }
            else
            {
                Reset_TagData();

                switch (sb_Field1.Length)
                {
                    case 16:
                        OutputFormat_RAW_DATA_FdxTag(ref sb_Field1);
                        break;
                    case 13:
                        OutputFormat_BYTE_STRUCT_FdxHdxIsoTag(ref sb_Field1);
                        break;
                    case 8:
                        OutputFormat_RAW_DATA_E4002Tag(ref sb_Field1);
                        break;
                    default:
                        return -1;
                }

                if (sb_Field2.Length == 1)
                {
                    sb_AntennaNo = (sbyte)((sb_Field2[0] >> 4) & 0b00001111);
                    sb_TagType = (sbyte)(sb_Field2[0] & 0b00001111);
                }

                if (sb_Field3.Length == 4 || sb_Field3.Length == 5) //Date YYMMDDHHMMSSYYYY
                {
                    sb_DateMonth = (sbyte)(sb_Field3[3] & 0b00001111);
                    sb_DateDay = (sbyte)(((sb_Field3[2] << 4) & 0b00010000) + ((sb_Field3[3] >> 4) & 0b00001111));
                    sb_TimeHour = (sbyte)((sb_Field3[2] >> 1) & 0b00001111);
                    sb_TimeMinute = (sbyte)(((sb_Field3[1] << 2) & 0b01111100) + ((sb_Field3[2] >> 6) & 0b00000011));
                    sb_TimeSecond = (sbyte)(((sb_Field3[0] << 3) & 0b01111000) + ((sb_Field3[1] >> 5) & 0b00000111));
                    if (sb_Field3.Length == 4)
                    {
                        ss_DateYear = (short)((sb_Field3[0] >> 4) + 2000);
                    }
                    else
                    {
                        ss_DateYear = (short)((sb_Field3[4] & 0b11111111) + 2000);
                    }
                }
                return 0;
            }
        }
        /// <summary>
        /// Assembles the fields from bytes 0 to 8, low bits first, leaving out one bit in each byte
        /// from byte 1 on. The left-out position moves up by one per byte: bit 0 of byte 1, bit 1
        /// of byte 2, up to bit 7 of byte 8. The ID takes 8+7+7+7+7+2 = 38 bits from bytes 0-5, and
        /// the country code takes 10 bits from bytes 5-6. Then follow the data-block bit, reserved
        /// zone, user information, retagging counter and animal flag. Bytes 9 to 15 are not read.
        /// </summary>
        private sbyte OutputFormat_RAW_DATA_FdxTag(ref sbyte[] sb_TagData)
        {
            // Each multiplication makes room for the next bit group: ×16 and ×8 for the two groups
            // of byte 4, ×32 and ×4 for byte 3, ×64 and ×2 for byte 2, ×128 for byte 1 and ×256
            // for byte 0.
            sd_Id = (sb_TagData[5] & 0b000000011);
            sd_Id *= 16;
            sd_Id += ((sb_TagData[4] >> 4) & 0b000001111);
            sd_Id *= 8;
            sd_Id += (sb_TagData[4] & 0b000000111);
            sd_Id *= 32;
            sd_Id += ((sb_TagData[3] >> 3) & 0b000011111);
            sd_Id *= 4;
            sd_Id += (sb_TagData[3] & 0b000000011);
            sd_Id *= 64;
            sd_Id += ((sb_TagData[2] >> 2) & 0b000111111);
            sd_Id *= 2;
            sd_Id += (sb_TagData[2] & 0b000000001);
            sd_Id *= 128;
            sd_Id += ((sb_TagData[1] >> 1) & 0b001111111);
            sd_Id *= 256;
            sd_Id += sb_TagData[0] & 0b011111111;

            ss_CountryCode = (short)(((sb_TagData[6] << 5) & 0b1111100000) + ((sb_TagData[5] >> 3) & 0b0000011100) + ((sb_TagData[5] >> 2) & 0b0000000011));
            sb_DataBlockPresent = (sbyte)((sb_TagData[6] >> 6) & 0b00000001);
            sb_ReservedZone = (sbyte)(((sb_TagData[7] << 1) & 0b00111110) + ((sb_TagData[6] >> 7) & 0b00000001));
            sb_UserInformation = (sbyte)(((sb_TagData[8] << 2) & 0b00011100) + ((sb_TagData[7] >> 6) & 0b00000010) + ((sb_TagData[7] >> 5) & 0b00000001));
            sb_RetaggingCounter = (sbyte)((sb_TagData[8] >> 3) & 0b00000111);
            sb_AnimalFlag = (sbyte)((sb_TagData[8] >> 6) & 0b00000001);
            return 0;
        }
        /// <summary>
        /// Reverses the bit order of each byte with swap_Sbyte, then builds a 40-bit ID, most
        /// significant byte first, from bit groups of the swapped bytes. For the top byte, bits 3-6
        /// of byte 1 become bits 4-7, bits 0-1 of byte 1 become bits 2-3, and bits 6-7 of byte 2
        /// become bits 0-1; the lower bytes follow the same gathering across neighbouring bytes.
        /// </summary>
        private sbyte OutputFormat_RAW_DATA_E4002Tag(ref sbyte[] sb_TagData)
        {
            sbyte[] sb_SwapData = new sbyte[8];
            for (int i = 0; i < 8; i++)
            {
                sb_SwapData[i] = swap_Sbyte(sb_TagData[i]);
            }

            sd_Id = ((sb_SwapData[1] << 1) & 0b11110000) + ((sb_SwapData[1] << 2) & 0b00001100) + ((sb_SwapData[2] >> 6) & 0b00000011);
            sd_Id *= 256;
            sd_Id += ((sb_SwapData[2] << 3) & 0b11110000) + ((sb_SwapData[3] >> 4) & 0b00001111);
            sd_Id *= 256;
            sd_Id += ((sb_SwapData[3] << 5) & 0b11100000) + ((sb_SwapData[3] >> 3) & 0b00010000) + ((sb_SwapData[4] >> 2) & 0b00001111);
            sd_Id *= 256;
            sd_Id += ((sb_SwapData[4] << 7) & 0b10000000) + ((sb_SwapData[5] >> 1) & 0b01110000) + (sb_SwapData[5] & 0b00001111);
            sd_Id *= 256;
            sd_Id += ((sb_SwapData[6] << 1) & 0b11110000) + ((sb_SwapData[6] << 2) & 0b00001100) + ((sb_SwapData[7] >> 6) & 0b00000011);

            return 0;
        }

        /////////////////////////////////////////////
        //
        // OutputFormat CR+LF Message
        //
        /////////////////////////////////////////////
        private sbyte check_OutputFormatCRLF(sbyte sb_Data)
        {
            // Appends the byte to the text ring buffer. When the byte is an LF directly after a
            // CR, it decodes the line with the current format's decoder, passing it the last N
            // buffered bytes, where N is the format's fixed line length including CR and LF.
            // Returns the decoder's result, or -1 when no line ended or no decoder accepted it.
            sb_RxDataBuffer[sb_RxDataBufferPointer++] = sb_Data;

            // The write position wraps at 80, so a line longer than the buffer keeps only its last
            // 80 bytes.
            if (sb_RxDataBufferPointer >= RX_DATA_BUFFER_SIZE)
            {
                sb_RxDataBufferPointer = 0;
            }

            // 0x03 restarts the line at index 0 and clears a pending CR, so text after an 0x03
            // byte counts as a new line.
            if (sb_Data == 0x03)
            {
                sb_RxDataBufferPointer = 0;
                sb_RxFrame0x0dFlag = 0;
            }

            sbyte b = -1;

            if (sb_Data == 0x0a && sb_RxFrame0x0dFlag == 1)
            {
                switch (sb_OutputFormat)
                {
                    case FORMAT.ISO24631:
                        // Fixed sizes: 37 for the ISO24631 line, 17 for 15 characters, 18 for 16
                        // characters and 12 for 10 characters, each counting the trailing CR and
                        // LF. If the line was shorter, the leading bytes come from older buffer
                        // contents, and the decoder's checks decide.
                        b = OutputFormat_ISO24631(get_last_N_Bytes_from_RxDataBuffer(37));
                        break;
                    case FORMAT.SHORT_ASCII_15:
                        b = OutputFormat_SHORT_ASCII_15(get_last_N_Bytes_from_RxDataBuffer(17));
                        break;
                    case FORMAT.NLIS:
                        b = OutputFormat_NLIS(get_last_N_Bytes_from_RxDataBuffer(18));
                        break;
                    case FORMAT.CUSTOM_FORMAT:
                        // Custom lines have no fixed length, so the size is measured backwards
                        // from the CR to the first non-printable byte.
                        b = OutputFormat_CUSTOM_FORMAT(get_last_N_Bytes_from_RxDataBuffer(get_size_of_the_last_CRLF_Message()));
                        break;
                    case FORMAT.TIRIS:
                        // Here the pointer equals the number of bytes received since the last
                        // reset, so the whole line including CR LF is passed, as long as it did
                        // not wrap.
                        b = OutputFormat_TIRIS(get_last_N_Bytes_from_RxDataBuffer(sb_RxDataBufferPointer));
                        break;
                    case FORMAT.SHORT_ASCII_16:
                        b = OutputFormat_SHORT_ASCII_16(get_last_N_Bytes_from_RxDataBuffer(18));
                        break;
                    case FORMAT.ASCII_SCP:
                        b = OutputFormat_ASCII_SCP(get_last_N_Bytes_from_RxDataBuffer(12));
                        break;
                    default:

                        break;
                }

                // When Form1.bol_BS2 is true and the format decoder returned a negative value, the
                // same line is tried as a 25-byte BS2 sensor record.
                if (Form1.bol_BS2 && b < 0)
                {
                    b = OutputFormat_BS2(get_last_N_Bytes_from_RxDataBuffer(25));
                }

                // Resetting after every completed line, decoded or not, places the next line at
                // index 0.
                sb_RxDataBufferPointer = 0;
            }

            // Cleared on every byte and set only by CR, so any byte between CR and LF cancels the
            // line end.
            sb_RxFrame0x0dFlag = 0;

            if (sb_Data == 13)
            {
                sb_RxFrame0x0dFlag = 1;
            }

            return b;
        }
        /// <summary>
        /// Copies the N bytes that end just before the write pointer, in arrival order. When the
        /// pointer is below N, the copy starts in the tail of the ring: pointer 5 and N 17 take
        /// indices 68 to 79 and then 0 to 4.
        /// </summary>
        private sbyte[] get_last_N_Bytes_from_RxDataBuffer(sbyte sb_Size)
        {
            sbyte[] sb_Buffer = new sbyte[sb_Size];

            if (sb_RxDataBufferPointer >= sb_Size)
            {
                sbyte sb_RxBufferPointer2 = (sbyte)(sb_RxDataBufferPointer - sb_Size);
                for (sbyte i = 0; i < sb_Size; i++)
                {
                    sb_Buffer[i] = sb_RxDataBuffer[sb_RxBufferPointer2++];
                }
            }
            else
            {
                sbyte j = 0;
                for (int i = RX_DATA_BUFFER_SIZE + sb_RxDataBufferPointer - sb_Size; i < RX_DATA_BUFFER_SIZE; i++)
                {
                    sb_Buffer[j++] = sb_RxDataBuffer[i];
                }
                for (int i = 0; i < sb_RxDataBufferPointer; i++)
                {
                    sb_Buffer[j++] = sb_RxDataBuffer[i];
                }
            }

            return sb_Buffer;
        }
        /// <summary>
        /// Returns the length of the line just ended, CR and LF included. It walks back from the
        /// byte before the CR, wrapping from index 0 to 79, until check_ASCII_PRINT_Value rejects a
        /// byte, and returns at most 80. Example: "AB" CR LF at indices 0 to 3, with the pointer at
        /// 4, counts B and A and gives 4 if the byte at 79 is non-printable.
        /// </summary>
        private sbyte get_size_of_the_last_CRLF_Message()
        {
            sbyte ret = 0;
            sbyte index = (sbyte)(sb_RxDataBufferPointer - 2);

            if (index < 0)
            {
                index += RX_DATA_BUFFER_SIZE;
            }

            for (ret = 2; ret < RX_DATA_BUFFER_SIZE; ++ret)
            {
                if (--index < 0)
                {
                    index = (sbyte)(RX_DATA_BUFFER_SIZE - 1);
                }
                if (check_ASCII_PRINT_Value(sb_RxDataBuffer[index]) == -1)
                {
                    break;
                }
            }
            return ret;
        }

        /// <summary>
        /// Accepts a 37-byte line. It first tries the full form with date and time; otherwise it
        /// reads the short form, whose 22 digits sit at positions 13 to 34 after 13 unchecked
        /// bytes. A line whose positions 1 to 34 are all digits is always read as the full form.
        /// Success returns FORMAT.ASCII, which RX_Handler treats like 0, and a non-digit returns
        /// -1.
        /// </summary>
        private sbyte OutputFormat_ISO24631(sbyte[] sb_Data)
        {
            if (OutputFormat_ISO24631_DATE_TIME(sb_Data) == 0)
            {
                return 0;
            }

            for(int i = 13; i < 35; i++)
            {
                if(check_ASCII_NR_Value(sb_Data[i]) != 0)
                {
                    return -1;
                }
            }

            Reset_TagData();

            // Digit layout: animal flag, retagging counter, two user-information digits, two
            // reserved-zone digits, the data-block digit, three country digits, then twelve ID
            // digits.
            sb_AnimalFlag = (sbyte)(sb_Data[13] - 0x30);
            sb_RetaggingCounter = (sbyte)(sb_Data[14] - 0x30);
            sb_UserInformation = (sbyte)((sb_Data[15] - 0x30) * 10 + sb_Data[16] - 0x30);
            sb_ReservedZone = (sbyte)((sb_Data[17] - 0x30) * 10 + sb_Data[18] - 0x30);
            sb_DataBlockPresent = (sbyte)(sb_Data[19] - 0x30);
            ss_CountryCode = (short)((sb_Data[20] - 0x30) * 100 + (sb_Data[21] - 0x30) * 10 + (sb_Data[22] - 0x30));
            sd_Id = (sb_Data[23] - 0x30) * 1000 + (sb_Data[24] - 0x30) * 100 + (sb_Data[25] - 0x30) * 10 + (sb_Data[26] - 0x30);
            sd_Id *= 10000;
            sd_Id += (sb_Data[27] - 0x30) * 1000 + (sb_Data[28] - 0x30) * 100 + (sb_Data[29] - 0x30) * 10 + (sb_Data[30] - 0x30);
            sd_Id *= 10000;
            sd_Id += (sb_Data[31] - 0x30) * 1000 + (sb_Data[32] - 0x30) * 100 + (sb_Data[33] - 0x30) * 10 + (sb_Data[34] - 0x30);

            return FORMAT.ASCII;
        }
        /// <summary>
        /// Full form: positions 1 to 34 must all be digits, namely the same 22 fields as the short
        /// form followed by YY MM DD hh mm ss. Byte 0 is not checked, and bytes 35-36 are CR and
        /// LF. Year digits "24" give 2024.
        /// </summary>
        private sbyte OutputFormat_ISO24631_DATE_TIME(sbyte[] sb_Data)
        {
            for (int i = 1; i < 35; i++)
            {
                if (check_ASCII_NR_Value(sb_Data[i]) != 0)
                {
                    return -1;
                }
            }

            Reset_TagData();

            sb_AnimalFlag = (sbyte)(sb_Data[1] - 0x30);
            sb_RetaggingCounter = (sbyte)(sb_Data[2] - 0x30);
            sb_UserInformation = (sbyte)((sb_Data[3] - 0x30) * 10 + sb_Data[4] - 0x30);
            sb_ReservedZone = (sbyte)((sb_Data[5] - 0x30) * 10 + sb_Data[6] - 0x30);
            sb_DataBlockPresent = (sbyte)(sb_Data[7] - 0x30);
            ss_CountryCode = (short)((sb_Data[8] - 0x30) * 100 + (sb_Data[9] - 0x30) * 10 + (sb_Data[10] - 0x30));
            sd_Id = (sb_Data[11] - 0x30) * 1000 + (sb_Data[12] - 0x30) * 100 + (sb_Data[13] - 0x30) * 10 + (sb_Data[14] - 0x30);
            sd_Id *= 10000;
            sd_Id += (sb_Data[15] - 0x30) * 1000 + (sb_Data[16] - 0x30) * 100 + (sb_Data[17] - 0x30) * 10 + (sb_Data[18] - 0x30);
            sd_Id *= 10000;
            sd_Id += (sb_Data[19] - 0x30) * 1000 + (sb_Data[20] - 0x30) * 100 + (sb_Data[21] - 0x30) * 10 + (sb_Data[22] - 0x30);
            ss_DateYear = (short)(2000 + (sb_Data[23] - 0x30) * 10 + (sb_Data[24] - 0x30));
            sb_DateMonth = (sbyte)((sb_Data[25] - 0x30) * 10 + (sb_Data[26] - 0x30));
            sb_DateDay = (sbyte)((sb_Data[27] - 0x30) * 10 + (sb_Data[28] - 0x30));
            sb_TimeHour = (sbyte)((sb_Data[29] - 0x30) * 10 + (sb_Data[30] - 0x30));
            sb_TimeMinute = (sbyte)((sb_Data[31] - 0x30) * 10 + (sb_Data[32] - 0x30));
            sb_TimeSecond = (sbyte)((sb_Data[33] - 0x30) * 10 + (sb_Data[34] - 0x30));

            return 0;
        }
        /// <summary>
        /// Reads a 15-digit line of three country digits and a twelve-digit ID, e.g.
        /// "276000012345678" gives country 276 and ID 12345678. A line whose first three bytes add
        /// up to three '0' characters, as in "000", goes to the H4002 variant instead.
        /// </summary>
        private sbyte OutputFormat_SHORT_ASCII_15(sbyte[] sb_Data)
        {
            if (sb_Data[0] + sb_Data[1] + sb_Data[2] == (0x30 + 0x30 + 0x30))
            {
                return OutputFormat_SHORT_ASCII_15_H4002(sb_Data);
            }

            for (int i = 0; i < 15; i++)
            {
                if (check_ASCII_NR_Value(sb_Data[i]) != 0)
                {
                    return -1;
                }
            }

            Reset_TagData();

            ss_CountryCode = (short)((sb_Data[0] - 0x30) * 100 + (sb_Data[1] - 0x30) * 10 + (sb_Data[2] - 0x30));
            sd_Id = (sb_Data[3] - 0x30) * 1000 + (sb_Data[4] - 0x30) * 100 + (sb_Data[5] - 0x30) * 10 + (sb_Data[6] - 0x30);
            sd_Id *= 10000;
            sd_Id += (sb_Data[7] - 0x30) * 1000 + (sb_Data[8] - 0x30) * 100 + (sb_Data[9] - 0x30) * 10 + (sb_Data[10] - 0x30);
            sd_Id *= 10000;
            sd_Id += (sb_Data[11] - 0x30) * 1000 + (sb_Data[12] - 0x30) * 100 + (sb_Data[13] - 0x30) * 10 + (sb_Data[14] - 0x30);

            return FORMAT.ASCII;
        }
        /// <summary>
        /// Positions 3 to 14 must be hex digits, and the ID comes from the last ten, positions 5 to
        /// 14. So "00000" followed by "00000001FF" gives ID 511, tag type 2 and no country code.
        /// </summary>
        private sbyte OutputFormat_SHORT_ASCII_15_H4002(sbyte[] sb_Data)
        {
            for (int i = 3; i < 15; i++)
            {
                if (check_ASCII_HEX_Value(sb_Data[i]) != 0)
                {
                    return -1;
                }
            }

            Reset_TagData();

            sd_Id = 0;
            for (int i = 5; i < 15; i++)
            {
                sd_Id *= 16;
                sd_Id += Hex_To_Sbyte(sb_Data[i]);
            }

            sb_TagType = 2;

            return 0;
        }

        /// <summary>
        /// Reads a 16-byte line of three country digits, a space and twelve ID digits; a "000"
        /// country sends the line to the hex variant. Success returns FORMAT.NONE, which is 0 and
        /// so still counts as a decoded record in RX_Handler.
        /// </summary>
        private sbyte OutputFormat_NLIS(sbyte[] sb_Data)
        {
            for (int i = 0; i < 3; i++)
            {
                if (check_ASCII_NR_Value(sb_Data[i]) != 0)
                {
                    return -1;
                }
            }
            if (sb_Data[3] != 0x20)
            {
                return -1;
            }

            if (sb_Data[0] + sb_Data[1] + sb_Data[2] == (0x30 + 0x30 + 0x30))
            {
                return OutputFormat_NLIS_H4002(sb_Data);
            }

            for (int i = 4; i < 16; i++)
            {
                if (check_ASCII_NR_Value(sb_Data[i]) != 0)
                {
                    return -1;
                }
            }

            Reset_TagData();

            ss_CountryCode = (short)((sb_Data[0] - 0x30) * 100 + (sb_Data[1] - 0x30) * 10 + (sb_Data[2] - 0x30));
            sd_Id = (sb_Data[4] - 0x30) * 1000 + (sb_Data[5] - 0x30) * 100 + (sb_Data[6] - 0x30) * 10 + (sb_Data[7] - 0x30);
            sd_Id *= 10000;
            sd_Id += (sb_Data[8] - 0x30) * 1000 + (sb_Data[9] - 0x30) * 100 + (sb_Data[10] - 0x30) * 10 + (sb_Data[11] - 0x30);
            sd_Id *= 10000;
            sd_Id += (sb_Data[12] - 0x30) * 1000 + (sb_Data[13] - 0x30) * 100 + (sb_Data[14] - 0x30) * 10 + (sb_Data[15] - 0x30);

            return FORMAT.NONE;
        }
        /// <summary>
        /// Positions 4 to 15 must be hex digits. The ID is built from the ten at positions 6 to 15,
        /// with tag type 2.
        /// </summary>
        private sbyte OutputFormat_NLIS_H4002(sbyte[] sb_Data)
        {
            for (int i = 4; i < 16; i++)
            {
                if (check_ASCII_HEX_Value(sb_Data[i]) != 0)
                {
                    return -1;
                }
            }

            Reset_TagData();

            sd_Id = 0;
            for (int i = 6; i < 16; i++)
            {
                sd_Id *= 16;
                sd_Id += Hex_To_Sbyte(sb_Data[i]);
            }

            sb_TagType = 2;

            return FORMAT.NONE;
        }

        /// <summary>
        /// Handles three line shapes, told apart by total length including CR LF: 28 bytes starting
        /// "A ", 25 bytes with spaces at positions 1 and 6, and 14 bytes starting "T ". Every byte
        /// but the last two must be printable or a tab, otherwise the result is -1.
        /// </summary>
        private sbyte OutputFormat_TIRIS(sbyte[] sb_Data)
        {
            for (int i = 0; i < sb_Data.Length - 2; i++)
            {
                if (check_ASCII_PRINT_Value(sb_Data[i]) != 0)
                {
                    return -1;
                }
            }

            Reset_TagData();
            ss_CountryCode = 0;
            sd_Id = 0;

            try
            {
                // The 28-byte shape has "A " and spaces at 7, 9 and 13. Country digits sit at 10
                // to 12 and twelve ID digits at 14 to 25; the animal flag is set to 1.
                if ((sb_Data.Length == 28) &&
                    sb_Data[0] == 65 && sb_Data[1] == 32 && sb_Data[7] == 32 && sb_Data[9] == 32 && sb_Data[13] == 32)
                {

                    sb_AnimalFlag = 1;
                    for (int i = 10; i < 13; i++)
                    {
                        ss_CountryCode = (short)(ss_CountryCode * 10 + (sb_Data[i] - 48));
                    }
                    for (int i = 14; i < 26; i++)
                    {
                        sd_Id = sd_Id * 10 + (sb_Data[i] - 48);
                    }

                    return FORMAT.ASCII;
                }
                // The 25-byte shape is a letter, a space, four country digits at 2 to 5, a space,
                // and sixteen ID digits at 7 to 22. 'W' sets tag type 8 and 'M' type 9, any other
                // letter leaves -1, and the animal flag is 0.
                if ((sb_Data.Length == 25) &&
                    //HDX data:
                    sb_Data[1] == 32 && sb_Data[6] == 32)
                {
                    if (sb_Data[0] == 87)//'W'
                    {
                        sb_TagType = 8;
                    }
                    if (sb_Data[0] == 77)//'M'
                    {
                        sb_TagType = 9;
                    }
                    sb_AnimalFlag = 0;
                    for (int i = 2; i < 6; i++)
                    {
                        ss_CountryCode = (short)(ss_CountryCode * 10 + (sb_Data[i] - 48));
                    }
                    for (int i = 7; i < 23; i++)
                    {
                        sd_Id = sd_Id * 10 + (sb_Data[i] - 48);
                    }

                    return FORMAT.ASCII;
                }
                // The 14-byte shape is "T " followed by ten hex digits for the ID; it sets type 2
                // and puts the country code back to -1.
                if ((sb_Data.Length == 14) &&
                    sb_Data[0] == 84 && sb_Data[1] == 32)
                {

                    sb_TagType = 2;
                    ss_CountryCode = -1;
                    for (int i = 2; i < 12; i++)
                    {
                        sd_Id = sd_Id * 16 + Hex_To_Sbyte(sb_Data[i]);
                    }

                    return FORMAT.ASCII;
                }
            }
            catch { }

            return -1;
        }

        /// <summary>
        /// Reads a 16-digit line of four country digits and twelve ID digits. The "000" test runs
        /// before any digit check, so a line starting "000" is always read as hex.
        /// </summary>
        private sbyte OutputFormat_SHORT_ASCII_16(sbyte[] sb_Data)
        {
            if (sb_Data[0] + sb_Data[1] + sb_Data[2] == (0x30 + 0x30 + 0x30))
            {
                return OutputFormat_SHORT_ASCII_16_H4002(sb_Data);
            }

            for (int i = 0; i < 16; i++)
            {
                if (check_ASCII_NR_Value(sb_Data[i]) != 0)
                {
                    return -1;
                }
            }

            Reset_TagData();

            ss_CountryCode = (short)((sb_Data[0] - 0x30) * 1000 + (sb_Data[1] - 0x30) * 100 + (sb_Data[2] - 0x30) * 10 + (sb_Data[3] - 0x30));
            sd_Id = (sb_Data[4] - 0x30) * 1000 + (sb_Data[5] - 0x30) * 100 + (sb_Data[6] - 0x30) * 10 + (sb_Data[7] - 0x30);
            sd_Id *= 10000;
            sd_Id += (sb_Data[8] - 0x30) * 1000 + (sb_Data[9] - 0x30) * 100 + (sb_Data[10] - 0x30) * 10 + (sb_Data[11] - 0x30);
            sd_Id *= 10000;
            sd_Id += (sb_Data[12] - 0x30) * 1000 + (sb_Data[13] - 0x30) * 100 + (sb_Data[14] - 0x30) * 10 + (sb_Data[15] - 0x30);

            return FORMAT.ASCII;
        }
        /// <summary>
        /// Positions 3 to 15 must be hex digits. The ID comes from the last ten, positions 6 to 15,
        /// with tag type 2.
        /// </summary>
        private sbyte OutputFormat_SHORT_ASCII_16_H4002(sbyte[] sb_Data)
        {
            for (int i = 3; i < 16; i++)
            {
                if (check_ASCII_HEX_Value(sb_Data[i]) != 0)
                {
                    return -1;
                }
            }

            Reset_TagData();

            sd_Id = 0;
            for (int i = 6; i < 16; i++)
            {
                sd_Id *= 16;
                sd_Id += Hex_To_Sbyte(sb_Data[i]);
            }

            sb_TagType = 2;

            return 0;
        }

        /// <summary>
        /// Ten decimal digits give the ID, e.g. "0000001234" gives 1234. If any of them is not a
        /// digit, the line is read as ten hex digits instead, so "00000004D2" also gives 1234, with
        /// tag type 2. Neither path sets a country code.
        /// </summary>
        private sbyte OutputFormat_ASCII_SCP(sbyte[] sb_Data)
        {
            for (int i = 0; i < 10; i++)
            {
                if (check_ASCII_NR_Value(sb_Data[i]) != 0)
                {
                    return OutputFormat_ASCII_SCP_H4002(sb_Data);
                }
            }

            Reset_TagData();

            // Digit groups of two, four and four: (d0d1 × 10000 + next four) × 10000 + last four.
            sd_Id = (sb_Data[0] - 0x30) * 10 + (sb_Data[1] - 0x30);
            sd_Id *= 10000;
            sd_Id += (sb_Data[2] - 0x30) * 1000 + (sb_Data[3] - 0x30) * 100 + (sb_Data[4] - 0x30) * 10 + (sb_Data[5] - 0x30);
            sd_Id *= 10000;
            sd_Id += (sb_Data[6] - 0x30) * 1000 + (sb_Data[7] - 0x30) * 100 + (sb_Data[8] - 0x30) * 10 + (sb_Data[9] - 0x30);

            return FORMAT.ASCII;
        }
        private sbyte OutputFormat_ASCII_SCP_H4002(sbyte[] sb_Data)
        {
            for (int i = 0; i < 10; i++)
            {
                if (check_ASCII_HEX_Value(sb_Data[i]) != 0)
                {
                    return -1;
                }
            }

            Reset_TagData();

            sd_Id = 0;
            for (int i = 0; i < 10; i++)
            {
                sd_Id *= 16;
                sd_Id += Hex_To_Sbyte(sb_Data[i]);
            }

            sb_TagType = 2;

            return 0;
        }

        /// <summary>
        /// With bit 0 of CustomFormat_0 clear, the fixed unformatted layout is used. Otherwise the
        /// fields are read in a fixed order that differs from the bit order: prompt, initial
        /// character, antenna, tag type, animal flag, reserved zone, retagging counter, user
        /// information, data-block flag, country code, ID, date and time. Whenever the method
        /// completes it returns 0, so every such line counts as a record.
        /// </summary>
        private sbyte OutputFormat_CUSTOM_FORMAT(sbyte[] sb_Data)
        {
            if ((sb_CustomFormat[0] & CUSTOMFORMAT_0_ID_FORMAT_MASK) == 0)
            {
                return CUSTOM_FORMAT_Unformated(sb_Data);
            }

            sbyte sb_Pointer = 0;
            
            Reset_TagData();

            // A configured prompt character and a configured initial character are skipped without
            // being checked.
            if ((sb_CustomFormat[1] & CUSTOMFORMAT_1_PROMPT_MASK) != 0)
            {
                sb_Pointer++;
            }
            if ((sb_CustomFormat[2] & CUSTOMFORMAT_2_INITIAL_CHARACTER_MASK) != 0)
            {
                sb_Pointer++;
            }
            // Each reader returns 0 when its field is off, otherwise its width plus one when a
            // delimiter is configured, and that return moves the pointer to the next field.
            sb_Pointer += CUSTOM_FORMAT_to_AntennaNo(sb_Data, sb_Pointer);
            sb_Pointer += CUSTOM_FORMAT_to_Tag_Type(sb_Data, sb_Pointer);
            sb_Pointer += CUSTOM_FORMAT_to_Animal_Tag(sb_Data, sb_Pointer);
            sb_Pointer += CUSTOM_FORMAT_to_Reserved_Zone(sb_Data, sb_Pointer);
            sb_Pointer += CUSTOM_FORMAT_to_Retagging_Counter(sb_Data, sb_Pointer);
            sb_Pointer += CUSTOM_FORMAT_to_User_Information(sb_Data, sb_Pointer);
            sb_Pointer += CUSTOM_FORMAT_to_Data_Block_Flag(sb_Data, sb_Pointer);
            sb_Pointer += CUSTOM_FORMAT_to_Country_Code(sb_Data, sb_Pointer);
            sb_Pointer += CUSTOM_FORMAT_to_ID(sb_Data, sb_Pointer);
            sb_Pointer += CUSTOM_FORMAT_to_Date(sb_Data, sb_Pointer);
            sb_Pointer += CUSTOM_FORMAT_to_Time(sb_Data, sb_Pointer);


            return 0;
        }
        /// <summary>
        /// After an optional prompt and antenna character, the rest of the line must be 18 bytes
        /// (16 hex characters plus CR LF) or 12 bytes (10 hex characters plus CR LF); any other
        /// count returns -1.
        /// </summary>
        private sbyte CUSTOM_FORMAT_Unformated(sbyte[] sb_Data)
        {
            Reset_TagData();
            sbyte sb_Pointer = 0;

            if ((sb_CustomFormat[1] & CUSTOMFORMAT_1_PROMPT_MASK) != 0)
            {
                sb_Pointer++;
            }
            sb_Pointer += CUSTOM_FORMAT_to_AntennaNo(sb_Data, sb_Pointer);

            switch(sb_Data.Length - sb_Pointer)
            {
                case 18:
                    
                    // The 16 hex characters carry the 64-bit header as text. Nibble 0 holds the
                    // animal flag (bit 3) and retagging counter; nibbles 1 to 3 hold user
                    // information, reserved zone and the data-block bit; nibbles 4 to 6 the 10-bit
                    // country code; nibbles 6 to 15 the 38-bit ID. Example: "8000450000000ABC"
                    // gives animal flag 1, country 0x45 << 2 = 276 and ID 0xABC = 2748.
                    if ((Hex_To_Sbyte(sb_Data[sb_Pointer + 0]) & 0b1000) == 0b1000)
                    {
                        sb_AnimalFlag = 1;
                    }
                    else
                    {
                        sb_AnimalFlag = 0;
                    }
                    sb_RetaggingCounter = (sbyte)(Hex_To_Sbyte(sb_Data[sb_Pointer + 0]) & 0b0111);
                    sb_UserInformation = (sbyte)(((Hex_To_Sbyte(sb_Data[sb_Pointer + 1]) << 1) & 0b11111) + ((Hex_To_Sbyte(sb_Data[sb_Pointer + 2]) >> 3) & 0b00001));
                    sb_ReservedZone = (sbyte)(((Hex_To_Sbyte(sb_Data[sb_Pointer + 2]) << 3) & 0b111000) + ((Hex_To_Sbyte(sb_Data[sb_Pointer + 3]) >> 1) & 0b000111));
                    if ((Hex_To_Sbyte(sb_Data[sb_Pointer + 3]) & 0b00000001) == 0b00000001)
                    {
                        sb_DataBlockPresent = 1;
                    }
                    else
                    {
                        sb_DataBlockPresent = 0;
                    }

                    ss_CountryCode = Hex_To_Sbyte(sb_Data[sb_Pointer + 4]);
                    ss_CountryCode = (short)((ss_CountryCode << 4) + Hex_To_Sbyte(sb_Data[sb_Pointer + 5]));
                    ss_CountryCode = (short)((ss_CountryCode << 2) + ((Hex_To_Sbyte(sb_Data[sb_Pointer + 6]) >> 2) & 3));
                    sd_Id = Hex_To_Sbyte(sb_Data[sb_Pointer + 6]) & 3;
                    sd_Id = (sd_Id << 4) + Hex_To_Sbyte(sb_Data[sb_Pointer + 7]);
                    sd_Id = (sd_Id << 4) + Hex_To_Sbyte(sb_Data[sb_Pointer + 8]);
                    sd_Id = (sd_Id << 4) + Hex_To_Sbyte(sb_Data[sb_Pointer + 9]);
                    sd_Id = (sd_Id << 4) + Hex_To_Sbyte(sb_Data[sb_Pointer + 10]);
                    sd_Id = (sd_Id << 4) + Hex_To_Sbyte(sb_Data[sb_Pointer + 11]);
                    sd_Id = (sd_Id << 4) + Hex_To_Sbyte(sb_Data[sb_Pointer + 12]);
                    sd_Id = (sd_Id << 4) + Hex_To_Sbyte(sb_Data[sb_Pointer + 13]);
                    sd_Id = (sd_Id << 4) + Hex_To_Sbyte(sb_Data[sb_Pointer + 14]);
                    sd_Id = (sd_Id << 4) + Hex_To_Sbyte(sb_Data[sb_Pointer + 15]);

                    return 0;

                case 12:
                    // Ten hex characters give a 40-bit ID, with tag type 2 and no country code.
                    sd_Id = Hex_To_Sbyte(sb_Data[sb_Pointer + 0]);
                    sd_Id = (sd_Id << 4) + Hex_To_Sbyte(sb_Data[sb_Pointer + 1]);
                    sd_Id = (sd_Id << 4) + Hex_To_Sbyte(sb_Data[sb_Pointer + 2]);
                    sd_Id = (sd_Id << 4) + Hex_To_Sbyte(sb_Data[sb_Pointer + 3]);
                    sd_Id = (sd_Id << 4) + Hex_To_Sbyte(sb_Data[sb_Pointer + 4]);
                    sd_Id = (sd_Id << 4) + Hex_To_Sbyte(sb_Data[sb_Pointer + 5]);
                    sd_Id = (sd_Id << 4) + Hex_To_Sbyte(sb_Data[sb_Pointer + 6]);
                    sd_Id = (sd_Id << 4) + Hex_To_Sbyte(sb_Data[sb_Pointer + 7]);
                    sd_Id = (sd_Id << 4) + Hex_To_Sbyte(sb_Data[sb_Pointer + 8]);
                    sd_Id = (sd_Id << 4) + Hex_To_Sbyte(sb_Data[sb_Pointer + 9]);

                    sb_TagType = 2;

                    return 0;
            }
            return -1;
        }
        /// <summary>
        /// Reads one antenna character when bit 7 of CustomFormat_2 is set: '0' to '9' give 0 to 9,
        /// and letters count from 'A' = 10. Returns the number of characters used: 1, or 2 with a
        /// delimiter.
        /// </summary>
        private sbyte CUSTOM_FORMAT_to_AntennaNo(sbyte[] sb_Data, sbyte sb_Pointer)
        {
            if ((sb_CustomFormat[2] & 0b10000000) == 0)
            {
                return 0;
            }

            if (sb_Data[sb_Pointer] < 58)
            {
                sb_AntennaNo = (sbyte)(sb_Data[sb_Pointer] - 0x30);
            }
            else
            {
                sb_AntennaNo = (sbyte)(sb_Data[sb_Pointer] - 0x41 + 10);
            }
            if ((sb_CustomFormat[1] & 0b11100000) == 0)
            {
                return 1;
            }

            return 2;
        }
        /// <summary>
        /// Reads one type letter when bit 2 or 3 of CustomFormat_0 is set. Letter set 01 maps 'F'
        /// to 5 and 'H', 'R', 'W' to 1, and set 10 maps 'R' and 'W' to 1. Other letters, 'A', and
        /// set 11 leave the type at -1, but the character and any delimiter are still consumed.
        /// </summary>
        private sbyte CUSTOM_FORMAT_to_Tag_Type(sbyte[] sb_Data, sbyte sb_Pointer)
        {
            if ((sb_CustomFormat[0] & 0b00001100) == 0)
            {
                return 0;
            }
            switch (sb_CustomFormat[0] & 0b00001100)
            {
                case 0b00000100:
                    switch (sb_Data[sb_Pointer])
                    {
                        case 0x46://F
                            sb_TagType = 5;
                            break;
                        case 0x48: //PRIRETRA HDX RO
                            sb_TagType = 1;
                            break;
                        case 0x52: //H 4022 Read only
                            sb_TagType = 1;
                            break;
                        case 0x57: //H 4002 R/W
                            sb_TagType = 1;
                            break;
                    }
                    break;
                case 0b00001000:
                    switch (sb_Data[sb_Pointer])
                    {
                        case 0x41: //A ADV
                            break;
                        case 0x52: //R HDX 134,2kHz RO
                            sb_TagType = 1;
                            break;
                        case 0x57: //W HDX R/W
                            sb_TagType = 1;
                            break;
                    }
                    break;
            }

            if ((sb_CustomFormat[1] & 0b11100000) == 0)
            {
                return 1;
            }

            return 2;
        }
        /// <summary>
        /// When bit 4 of CustomFormat_1 is set, one hex character gives the animal flag.
        /// </summary>
        private sbyte CUSTOM_FORMAT_to_Animal_Tag(sbyte[] sb_Data, sbyte sb_Pointer)
        {
            if ((sb_CustomFormat[1] & CUSTOMFORMAT_1_ANIMAL_FLAG_MASK) == 0)
            {
                return 0;
            }

            sb_AnimalFlag = Hex_To_Sbyte(sb_Data[sb_Pointer]);

            if ((sb_CustomFormat[1] & 0b11100000) == 0)
            {
                return 1;
            }

            return 2;
        }
        /// <summary>
        /// Reads two characters as tens and units, each through Hex_To_Sbyte, so "12" gives 12.
        /// Uses 2 characters, or 3 with a delimiter; CUSTOM_FORMAT_to_User_Information uses the
        /// same scheme.
        /// </summary>
        private sbyte CUSTOM_FORMAT_to_Reserved_Zone(sbyte[] sb_Data, sbyte sb_Pointer)
        {
            if ((sb_CustomFormat[0] & CUSTOMFORMAT_0_RESERVED_FIELD_MASK) == 0)
            {
                return 0;
            }

            sb_ReservedZone = (sbyte)(Hex_To_Sbyte(sb_Data[sb_Pointer]) * 10 + Hex_To_Sbyte(sb_Data[sb_Pointer + 1]));

            if ((sb_CustomFormat[1] & 0b11100000) == 0)
            {
                return 2;
            }

            return 3;
        }
        private sbyte CUSTOM_FORMAT_to_User_Information(sbyte[] sb_Data, sbyte sb_Pointer)
        {
            if ((sb_CustomFormat[0] & CUSTOMFORMAT_0_USER_CODE_MASK) == 0)
            {
                return 0;
            }

            sb_UserInformation = (sbyte)(Hex_To_Sbyte(sb_Data[sb_Pointer]) * 10 + Hex_To_Sbyte(sb_Data[sb_Pointer + 1]));

            if ((sb_CustomFormat[1] & 0b11100000) == 0)
            {
                return 2;
            }

            return 3;
        }
        /// <summary>
        /// When bit 5 of CustomFormat_0 is set, one hex character gives the retagging counter.
        /// </summary>
        private sbyte CUSTOM_FORMAT_to_Retagging_Counter(sbyte[] sb_Data, sbyte sb_Pointer)
        {
            if ((sb_CustomFormat[0] & CUSTOMFORMAT_0_RETAGGING_CNT_MASK) == 0)
            {
                return 0;
            }

            sb_RetaggingCounter = Hex_To_Sbyte(sb_Data[sb_Pointer]);

            if ((sb_CustomFormat[1] & 0b11100000) == 0)
            {
                return 1;
            }

            return 2;
        }
        /// <summary>
        /// When bit 7 of CustomFormat_0 is set, one hex character gives the data-block flag.
        /// </summary>
        private sbyte CUSTOM_FORMAT_to_Data_Block_Flag(sbyte[] sb_Data, sbyte sb_Pointer)
        {
            if ((sb_CustomFormat[0] & CUSTOMFORMAT_0_DATABLOCK_FLAG_MASK) == 0)
            {
                return 0;
            }

            sb_DataBlockPresent = Hex_To_Sbyte(sb_Data[sb_Pointer]);
            
            if ((sb_CustomFormat[1] & 0b11100000) == 0)
            {
                return 1;
            }
            
            return 2;
        }
        /// <summary>
        /// With bit 0 of CustomFormat_1 set, the three country characters are always consumed, but
        /// they are decoded only when bit 1 is also set; otherwise the country stays -1. A '&gt;'
        /// as first character counts as 10, so "&gt;12" gives 1012 while "276" gives 276.
        /// </summary>
        private sbyte CUSTOM_FORMAT_to_Country_Code(sbyte[] sb_Data, sbyte sb_Pointer)
        {
            if ((sb_CustomFormat[1] & CUSTOMFORMAT_1_EXTENDED_CODE_MASK) == 0)
            {
                return 0;
            }

            if ((sb_CustomFormat[1] & CUSTOMFORMAT_1_COUNTRY_CODE_MASK) == 0)
            {
            }
            else
            {
                if (sb_Data[sb_Pointer] == 62)
                {
                    ss_CountryCode = 10;
                }
                else
                {
                    ss_CountryCode = Hex_To_Sbyte(sb_Data[sb_Pointer]);
                }

                ss_CountryCode = (short)(ss_CountryCode * 10 + Hex_To_Sbyte(sb_Data[sb_Pointer + 1]));
                ss_CountryCode = (short)(ss_CountryCode * 10 + Hex_To_Sbyte(sb_Data[sb_Pointer + 2]));
            }

            if ((sb_CustomFormat[1] & 0b11100000) == 0)
            {
                return 3;
            }

            return 4;
        }
        /// <summary>
        /// Takes every character not claimed by the later fields: the rest of the line minus CR LF,
        /// minus eight each for the date and the time when enabled, and minus one more for each of
        /// those when a delimiter is on. Example: "1;0000ABCD" CR LF, with antenna, delimiter and
        /// hex ID on, leaves 12 - 2 - 2 = 8 characters and gives 0xABCD = 43981. Decimal mode
        /// weights each character by 10 instead of 16.
        /// </summary>
        private sbyte CUSTOM_FORMAT_to_ID(sbyte[] sb_Data, sbyte sb_Pointer)
        {
            int numBytes = sb_Data.Length - sb_Pointer - 2;

            if ((sb_CustomFormat[3] & CUSTOMFORMAT_3_DATE_MASK) != 0)
            {
                numBytes = numBytes - 8;
                if ((sb_CustomFormat[1] & 0b11100000) != 0)
                {
                    numBytes--;
                }
            }
            if ((sb_CustomFormat[3] & CUSTOMFORMAT_3_TIME_MASK) != 0)
            {
                numBytes = numBytes - 8;
                if ((sb_CustomFormat[1] & 0b11100000) != 0)
                {
                    numBytes--;
                }
            }

            if ((sb_CustomFormat[0] & CUSTOMFORMAT_0_NUMBER_FORMAT_MASK) == 0)
            {
                sd_Id = 0;
                for (int i = 0; i < numBytes; i++)
                {
                    sd_Id = sd_Id * 10 + Hex_To_Sbyte(sb_Data[sb_Pointer++]);
                }
            }
            else
            {
                sd_Id = 0;
                for (int i = 0; i < numBytes; i++)
                {
                    sd_Id = (sd_Id << 4) + Hex_To_Sbyte(sb_Data[sb_Pointer++]);
                }
            }

            return (sbyte)numBytes;
        }
        /// <summary>
        /// Reads eight characters as DD?MM?YY: day from positions 0-1, month from 3-4, year 2000
        /// plus 6-7, skipping the separators at 2 and 5. "18.03.24" gives 2024-03-18.
        /// </summary>
        private sbyte CUSTOM_FORMAT_to_Date(sbyte[] sb_Data, sbyte sb_Pointer)
        {
            if ((sb_CustomFormat[3] & CUSTOMFORMAT_3_DATE_MASK) == 0)
            {
                return 0;
            }

            sb_DateDay = (sbyte)(Hex_To_Sbyte(sb_Data[sb_Pointer]) * 10 + Hex_To_Sbyte(sb_Data[sb_Pointer+1]));
            sb_DateMonth = (sbyte)(Hex_To_Sbyte(sb_Data[sb_Pointer + 3]) * 10 + Hex_To_Sbyte(sb_Data[sb_Pointer + 4]));
            ss_DateYear = (short)(2000 + Hex_To_Sbyte(sb_Data[sb_Pointer + 6]) * 10 + Hex_To_Sbyte(sb_Data[sb_Pointer + 7]));

            if ((sb_CustomFormat[1] & 0b11100000) == 0)
            {
                return 8;
            }

            return 9;
        }
        /// <summary>
        /// Uses the same eight-character layout as the date, here as hh?mm?ss.
        /// </summary>
        private sbyte CUSTOM_FORMAT_to_Time(sbyte[] sb_Data, sbyte sb_Pointer)
        {
            if ((sb_CustomFormat[3] & CUSTOMFORMAT_3_TIME_MASK) == 0)
            {
                return 0;
            }

            sb_TimeHour = (sbyte)(Hex_To_Sbyte(sb_Data[sb_Pointer]) * 10 + Hex_To_Sbyte(sb_Data[sb_Pointer + 1]));
            sb_TimeMinute = (sbyte)(Hex_To_Sbyte(sb_Data[sb_Pointer + 3]) * 10 + Hex_To_Sbyte(sb_Data[sb_Pointer + 4]));
            sb_TimeSecond = (sbyte)(Hex_To_Sbyte(sb_Data[sb_Pointer + 6]) * 10 + Hex_To_Sbyte(sb_Data[sb_Pointer + 7]));

            if ((sb_CustomFormat[1] & 0b11100000) == 0)
            {
                return 8;
            }

            return 9;
        }

        /// <summary>
        /// Frame path for the text formats. It runs the same state machine and decodes a completed
        /// frame only through OutputFormat_NoTag, sharing the frame buffer and state with
        /// check_OutputFormatDLE.
        /// </summary>
        private sbyte check_OutputFormatNoTag(sbyte sb_Data)
        {
            sbyte b = -1;

            DLE_update(sb_Data);

            if (sb_DleStatus == STATUS.COMPLITE)
            {
                sb_DleStatus = STATUS.WAIT_SOM;

                b = OutputFormat_NoTag(ref sb_RxDataBufferDle, sb_RxDataBufferDlePointer);
            }

            return b;
        }

        /// <summary>
        /// Accepts a payload whose first field is empty, with no tag number, and returns
        /// FORMAT.ASCII; tag data in field 1 returns -1. A payload that starts with a 0 length byte
        /// also passes, leaving every field at -1. Date, time and signal strength are read as in
        /// OutputFormat_BYTE_STRUCT.
        /// </summary>
        private sbyte OutputFormat_NoTag(ref sbyte[] sb_Data, sbyte sb_DataSize)
        {
            sbyte[] sb_Field1 = new sbyte[0];
            sbyte[] sb_Field2 = new sbyte[0];
            sbyte[] sb_Field3 = new sbyte[0];
            sbyte[] sb_Field4 = new sbyte[0];

            if (split_DleData_To_Fields(sb_Data, ref sb_Field1, ref sb_Field2, ref sb_Field3, ref sb_Field4) != 0)
            {
                return -1;
            }
            else
            {
                Reset_TagData();

                if (sb_Field1.Length != 0)
                {
                    return -1;
                }

                if (sb_Field2.Length == 1)
                {
                    sb_AntennaNo = (sbyte)((sb_Field2[0] >> 4) & 0b00001111);
                    sb_TagType = (sbyte)(sb_Field2[0] & 0b00001111);
                    // 0xFF arrives as -1 after the sbyte conversion. Without this branch its
                    // nibbles would give antenna 15 and type 15; instead type 0 maps to "No Tag"
                    // in convert_TagType_To_String.
                    if(sb_Field2[0] == -1) //No Tag
                    {
                        sb_AntennaNo = 0;
                        sb_TagType = 0;
                    }
                }
                if (sb_Field3.Length == 4 || sb_Field3.Length == 5) //Date YYMMDDHHMMSSYYYY
                {
                    sb_DateMonth = (sbyte)(sb_Field3[3] & 0b00001111);
                    sb_DateDay = (sbyte)(((sb_Field3[2] << 4) & 0b00010000) + ((sb_Field3[3] >> 4) & 0b00001111));
                    sb_TimeHour = (sbyte)((sb_Field3[2] >> 1) & 0b00001111);
                    sb_TimeMinute = (sbyte)(((sb_Field3[1] << 2) & 0b01111100) + ((sb_Field3[2] >> 6) & 0b00000011));
                    sb_TimeSecond = (sbyte)(((sb_Field3[0] << 3) & 0b01111000) + ((sb_Field3[1] >> 5) & 0b00000111));
                    if (sb_Field3.Length == 4)
                    {
                        ss_DateYear = (short)((sb_Field3[0] >> 4) + 2000);
                    }
                    else
                    {
                        ss_DateYear = (short)((sb_Field3[4] & 0b11111111) + 2000);
                    }
                }
                if (sb_Field4.Length == 2)
                {
                    sl_SignalStrength = (short)(((sb_Field4[0] & 0xff) << 8) + (sb_Field4[1] & 0xff));
                }

                return FORMAT.ASCII;
            }
        }
        /////////////////////////////////////////////
        //
        // TAG BUFFER Functions
        //
        /////////////////////////////////////////////
        public int TagBuffer_get_Amount_of_Tags()
        {
            // Unread entries are write minus read, or 10 - read + write once the write index has
            // wrapped; e.g. write 2 and read 8 give 4.
            if (ub_TagBuffer_WriteIndex >= ub_TagBuffer_ReadIndex)
            {
                return ub_TagBuffer_WriteIndex - ub_TagBuffer_ReadIndex;
            }
            return TAG_BUFFER_SIZE - ub_TagBuffer_ReadIndex + ub_TagBuffer_WriteIndex;
        }
        /// <summary>
        /// Copies every current record field into the slot at the write index, then advances the
        /// index and wraps it at 10; the read index is not moved here.
        /// </summary>
        private void TagBuffer_write()
        {
            TagBuffer[ub_TagBuffer_WriteIndex].sb_AnimalFlag = sb_AnimalFlag;
            TagBuffer[ub_TagBuffer_WriteIndex].sb_RetaggingCounter = sb_RetaggingCounter;
            TagBuffer[ub_TagBuffer_WriteIndex].sb_UserInformation = sb_UserInformation;
            TagBuffer[ub_TagBuffer_WriteIndex].sb_ReservedZone = sb_ReservedZone;
            TagBuffer[ub_TagBuffer_WriteIndex].sb_DataBlockPresent = sb_DataBlockPresent;
            TagBuffer[ub_TagBuffer_WriteIndex].ss_CountryCode = ss_CountryCode;
            TagBuffer[ub_TagBuffer_WriteIndex].sd_Id = sd_Id;
            TagBuffer[ub_TagBuffer_WriteIndex].sb_TagType = sb_TagType;
            TagBuffer[ub_TagBuffer_WriteIndex].sb_AntennaNo = sb_AntennaNo;
            TagBuffer[ub_TagBuffer_WriteIndex].sb_DateDay = sb_DateDay;
            TagBuffer[ub_TagBuffer_WriteIndex].sb_DateMonth = sb_DateMonth;
            TagBuffer[ub_TagBuffer_WriteIndex].ss_DateYear = ss_DateYear;
            TagBuffer[ub_TagBuffer_WriteIndex].sb_TimeHour = sb_TimeHour;
            TagBuffer[ub_TagBuffer_WriteIndex].sb_TimeMinute = sb_TimeMinute;
            TagBuffer[ub_TagBuffer_WriteIndex].sb_TimeSecond = sb_TimeSecond;
            TagBuffer[ub_TagBuffer_WriteIndex].sl_SignalStrength = sl_SignalStrength;
            TagBuffer[ub_TagBuffer_WriteIndex].Tag_Data = g_TagData;

            if (++ub_TagBuffer_WriteIndex >= TAG_BUFFER_SIZE)
            {
                ub_TagBuffer_WriteIndex = 0;
            }
        }
        /// <summary>
        /// Hands out the slot at the read index and advances the index only while unread entries
        /// remain. On an empty buffer the same slot is returned again with older or initial values,
        /// and the index stays put.
        /// </summary>
        public void TagBuffer_read(ref Tag MyTag)
        {
            // MyTag receives the slot object itself, so a later TagBuffer_write to that slot
            // changes what the caller holds.
            MyTag = TagBuffer[ub_TagBuffer_ReadIndex];

            if (ub_TagBuffer_ReadIndex != ub_TagBuffer_WriteIndex)
            {
                if (++ub_TagBuffer_ReadIndex >= TAG_BUFFER_SIZE)
                {
                    ub_TagBuffer_ReadIndex = 0;
                }
            }
        }

        /////////////////////////////////////////////
        //
        // Reset Tag Data
        //
        /////////////////////////////////////////////
        private void Reset_TagData()
        {
            // Puts every record field back to -1, so a decoder that fills only some fields leaves
            // the rest marked absent. g_TagData and str_BS2_Appendix are not touched.
            sd_Id = -1;
            ss_CountryCode = -1;
            sb_AnimalFlag = -1;
            sb_UserInformation = -1;
            sb_DataBlockPresent = -1;
            sb_RetaggingCounter = -1;
            sb_ReservedZone = -1;
            sb_TagType = -1;
            sb_AntennaNo = -1;
            sb_DateDay = -1;
            sb_DateMonth = -1;
            ss_DateYear = -1;
            sb_TimeHour = -1;
            sb_TimeMinute = -1;
            sb_TimeSecond = -1;
            sl_SignalStrength = -1;
        }

        /// <summary>
        /// Returns 0 for '0' to '9' and -1 otherwise. Bytes of 0x80 and above are negative as sbyte
        /// and fail the first test.
        /// </summary>
        private sbyte check_ASCII_NR_Value(sbyte sb_Value)
        {
            if (sb_Value < 48)
            {
                return -1;
            }
            else if (sb_Value < 58)
            {
                return 0;
            }

            return -1;
        }
        /// <summary>
        /// Returns 0 for '0'-'9', 'A'-'F' and 'a'-'f', and -1 for anything else.
        /// </summary>
        private sbyte check_ASCII_HEX_Value(sbyte sb_Value)
        {
            if (sb_Value < 48) //'0'
            {
                return -1;
            }
            else if (sb_Value < 58) //'9'
            {
                return 0;
            }
            else if (sb_Value < 65) //'A'
            {
                return -1;
            }
            else if (sb_Value < 71) //'F'
            {
                return 0;
            }
            else if (sb_Value < 97) //'a'
            {
                return -1;
            }
            else if (sb_Value < 103) //'f'
            {
                return 0;
            }

            return -1;
        }
        /// <summary>
        /// Tab and every value from space upward count as printable. Control bytes do not, and
        /// neither do bytes of 0x80 and above, which are negative as sbyte.
        /// </summary>
        private sbyte check_ASCII_PRINT_Value(sbyte sb_Value)
        {
            if(sb_Value == 9)
            {
                return 0;
            }

            if (sb_Value < 32) //' '
            {
                return -1;
            }

            return 0;
        }

        /// <summary>
        /// Returns the value of a hex digit in either case. Anything that is not a hex digit gives
        /// 0, the same as '0'.
        /// </summary>
        private sbyte Hex_To_Sbyte(sbyte sb_Value)
        {
            if (sb_Value < 49) //'1'
            {
                return 0;
            }
            else if (sb_Value < 58) //'9'
            {
                return (sbyte)(sb_Value - 48);
            }
            else if (sb_Value < 65) //'A'
            {
                return 0;
            }
            else if (sb_Value < 71) //'F'
            {
                return (sbyte)(sb_Value - 55);
            }
            else if (sb_Value < 97) //'a'
            {
                return 0;
            }
            else if (sb_Value < 103) //'f'
            {
                return (sbyte)(sb_Value - 87);
            }

            return 0;
        }
        /// <summary>
        /// Unpacks two decimal digits, e.g. 0x76 gives 76. Masking after the shift keeps the high
        /// nibble correct for bytes that are negative as sbyte.
        /// </summary>
        private sbyte BCD_To_Sbyte(sbyte sb_Value)
        {
            return (sbyte)(((sb_Value >> 4) & 0b00001111) * 10 + (sb_Value & 0b00001111));
        }

        /////////////////////////////////////////////
        //
        // Swap
        //
        /////////////////////////////////////////////
        public static sbyte swap_Sbyte(sbyte sb_Value)
        {
            // Reverses the bit order of one byte, e.g. 0x0D (00001101) gives 0xB0 (10110000); each
            // pass moves the lowest remaining input bit into the result. The arithmetic shift of a
            // negative input fills only bits that eight passes never reach.
            int i = 0;
            for (int j = 0; j < 8; j++)
            {
                i <<= 1;
                i += (sb_Value & 0b00000001);
                sb_Value >>= 1;
            }
            return (sbyte)(i & 0b11111111);
        }

        /////////////////////////////////////////////
        //
        // Convert TAG_TYPE
        //
        /////////////////////////////////////////////
        public string convert_TagType_To_String(sbyte sb_Value)
        {
            // Gives readable names for the tag type codes set by the decoders, including 50 and 51
            // from the BS2 records. Any other code, including -1, gives an empty string.
            switch(sb_Value)
            {
                case 0:return "No Tag";

                case 1:return "HDX-RO";
                case 2: return "H4002";
                case 3: return "MRS-1";
                case 4: return "MRS-2";

                case 5: return "FDX-B";
                case 6: return "FDX-ADV";
                case 7: return "HDX-ADV";
                case 8: return "HDX-RW";
                case 9: return "HDX-MPT";

                case 15: return "UHF-GEN2";

                case 50: return "BS2 Korrosion";
                case 51: return "BS2 Feuchte";
            }
            return "";
        }

        /////////////////////////////////////////////
        //
        // BS2 Sensor
        //
        /////////////////////////////////////////////
        private sbyte OutputFormat_BS2(sbyte[] sb_Data)
        {
            // Tries the 'K' sensor layout first and the 'F' layout second, returning 0 or the 'F'
            // decoder's -1.
            if (OutputFormat_BS2_KorrosionsSensor(sb_Data) >= 0)
            {
                return 0;
            }
            return OutputFormat_BS2_FeuchteSensor(sb_Data);
        }
        /// <summary>
        /// Expects a 25-byte line with ';' at 8, 13, 15, 17, 19 and 21, 'K' at 14, and CR LF at
        /// 23-24. Eight digits at 0 to 7 form the ID, a sign at 9 and three digits at 10 to 12 form
        /// a signed value stored in the country code, and bytes 16 to 22 become str_BS2_Appendix.
        /// Tag type 50.
        /// </summary>
        private sbyte OutputFormat_BS2_KorrosionsSensor(sbyte[] sb_Data)
        {
            if (sb_Data[8] != ';') return -1;
            if (sb_Data[13] != ';') return -1;
            if (sb_Data[14] != 'K') return -1;
            if (sb_Data[15] != ';') return -1;
            if (sb_Data[17] != ';') return -1;
            if (sb_Data[19] != ';') return -1;
            if (sb_Data[21] != ';') return -1;
            if (sb_Data[23] != 0x0d) return -1;
            if (sb_Data[24] != 0x0a) return -1;

            sd_Id = (sb_Data[0] - 0x30) * 1000 + (sb_Data[1] - 0x30) * 100 + (sb_Data[2] - 0x30) * 10 + (sb_Data[3] - 0x30);
            sd_Id *= 10000;
            sd_Id += (sb_Data[4] - 0x30) * 1000 + (sb_Data[5] - 0x30) * 100 + (sb_Data[6] - 0x30) * 10 + (sb_Data[7] - 0x30);

            ss_CountryCode = (short)((sb_Data[10] - 0x30) * 100 + (sb_Data[11] - 0x30) * 10 + (sb_Data[12] - 0x30));
            // A '-' at position 9 negates the value, e.g. "-012" gives -12.
            if (sb_Data[9] == '-')
            {
                ss_CountryCode = (short)(-ss_CountryCode);
            }

            sb_TagType = 50;


            byte[] bt_Data = new byte[8];
            for(int i=0; i<7;i++)
            {
                bt_Data[i] = (byte)sb_Data[i + 16];
            }
            str_BS2_Appendix = MyTools.Convert_byteArray_to_String(bt_Data, 0, 7);

            return 0;
        }
        /// <summary>
        /// Expects a 25-byte line with ';' at 12, 17 and 19, 'F' at 18, and CR LF at 23-24. The ID
        /// comes from the eight digits at 4 to 11, a signed three-digit value at 13 to 16 goes into
        /// the country code, and bytes 20 to 22 into str_BS2_Appendix. Tag type 51.
        /// </summary>
        private sbyte OutputFormat_BS2_FeuchteSensor(sbyte[] sb_Data)
        {
            if (sb_Data[12] != ';') return -1;
            if (sb_Data[17] != ';') return -1;
            if (sb_Data[18] != 'F') return -1;
            if (sb_Data[19] != ';') return -1;

            if (sb_Data[23] != 0x0d) return -1;
            if (sb_Data[24] != 0x0a) return -1;

            sd_Id = (sb_Data[4] - 0x30) * 1000 + (sb_Data[5] - 0x30) * 100 + (sb_Data[6] - 0x30) * 10 + (sb_Data[7] - 0x30);
            sd_Id *= 10000;
            sd_Id += (sb_Data[8] - 0x30) * 1000 + (sb_Data[9] - 0x30) * 100 + (sb_Data[10] - 0x30) * 10 + (sb_Data[11] - 0x30);

            ss_CountryCode = (short)((sb_Data[14] - 0x30) * 100 + (sb_Data[15] - 0x30) * 10 + (sb_Data[16] - 0x30));
            if (sb_Data[13] == '-')
            {
                ss_CountryCode = (short)(-ss_CountryCode);
            }

            sb_TagType = 51;

            
            byte[] bt_Data = new byte[8];
            for (int i = 0; i < 3; i++)
            {
                bt_Data[i] = (byte)sb_Data[i + 20];
            }
            str_BS2_Appendix = MyTools.Convert_byteArray_to_String(bt_Data, 0, 3);


            return 0;
        }


        /// <summary>
        /// Field values of a decoded Tag: -1 where the format did not carry the field, and the two
        /// values of the animal flag.
        /// </summary>
        public class CONST
        {
            public const int int_NO_TAG = -1;
            public const int int_NOT_ANIMAL = 0;
            public const int int_IS_ANIMAL = 1;
        }

        /// <summary>
        /// One buffered record. The constructor marks every field absent with -1, matching
        /// Reset_TagData, so an unwritten slot reads as empty; Tag_Data starts as a fresh 13-byte
        /// array.
        /// </summary>
        public class Tag
        {
            public Tag()
            {
                sb_AnimalFlag = -1;
                sb_RetaggingCounter = -1;
                sb_UserInformation = -1;
                sb_ReservedZone = -1;
                sb_DataBlockPresent = -1;
                ss_CountryCode = -1;
                sd_Id = -1;
                sb_TagType = -1;
                sb_AntennaNo = -1;
                sb_DateDay = -1;
                sb_DateMonth = -1;
                ss_DateYear = -1;
                sb_TimeHour = -1;
                sb_TimeMinute = -1;
                sb_TimeSecond = -1;
                sl_SignalStrength = -1;
            }

            public sbyte sb_AnimalFlag;
            public sbyte sb_RetaggingCounter;
            public sbyte sb_UserInformation;
            public sbyte sb_ReservedZone;
            public sbyte sb_DataBlockPresent;
            public short ss_CountryCode;
            public long sd_Id;
            public sbyte sb_TagType;
            public sbyte sb_AntennaNo;
            public sbyte sb_DateDay;
            public sbyte sb_DateMonth;
            public short ss_DateYear;
            public sbyte sb_TimeHour;
            public sbyte sb_TimeMinute;
            public sbyte sb_TimeSecond;
            public int sl_SignalStrength;
            public byte[] Tag_Data = new byte[13];
        }

        /// <summary>
        /// States in the order a frame is read: waiting for 0x02, after 0x02, after the 0xF0 byte,
        /// after the source byte, inside the payload, and frame ended with a zero CRC.
        /// </summary>
        private enum STATUS : sbyte
        {
            WAIT_SOM,
            SOM_OK,
            DST_OK,
            SRC_OK,
            ACK_OK,
            CMD_OK,
            COMPLITE,
        }

        /// <summary>
        /// Bitwise CRC-8, least significant bit first. When the low register bit differs from the
        /// data bit, the register is XORed with 0x70, shifted right and given a set top bit;
        /// otherwise it is only shifted. init() zeroes it at each frame start, and DLE_update
        /// checks for 0 at the frame end.
        /// </summary>
        private class MY_CRC8
        {
            private byte crc = 0;

            public void init()
            {
                crc = 0;
            }

            public void update(byte b)
            {
                byte c;

                for (c = 0; c < 8; c++)
                {
                    if (((crc & 0x01) ==1) ^ ( (b & 0x01)==1))
                    {
                        crc ^= 0x70;
                        crc >>= 1;
                        crc |= 0x80;
                    }
                    else
                    {
                        crc >>= 1;
                        crc &= 0x7F;
                    }
                    b >>= 1;
                }
            }

            /// <summary>
            /// Returns the register as sbyte; the zero test in DLE_update is unaffected by the
            /// cast.
            /// </summary>
            public sbyte Crc
            {
                get
                {
                    return (sbyte)crc;
                }
            }
        }
    }
}
