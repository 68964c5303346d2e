/*
 * Defines byte codes for tag formats as constants in a nested FORMAT class; no conversion is done
 * here, and the codes skip 0x05 and jump from 0x0A to 0x17 and 0x21.
 */
namespace Priretra
{
    class TagConverter
    {
        public class FORMAT
        {
            public const byte ASCII = 0x01;
            public const byte BYTE_STRUCTURE = 0x02;
            public const byte COMPACT_CODING = 0x03;
            public const byte ISO24631 = 0x04;
            public const byte RAW_DATA = 0x06;
            public const byte SHORT_ASCII_15 = 0x07;
            public const byte NLIS = 0x08;
            public const byte CUSTOM_FORMAT = 0x09;
            public const byte TIRIS = 0x0A;
            public const byte SHORT_ASCII_16 = 0x17;

            public const byte ASCII_SCP = 0x21;
        }
    }
}
