/*
 * Holds one 64-bit animal RFID code and keeps two views of it in step: a packed eight-byte array
 * and separate fields for the ID, country code, flags and counters. Loading through Data64Bit or
 * Data128Bit fills the array and then unpacks every field from it in Convert_Data64Bit. Each field
 * setter range-checks its value, reports a bad value in a message box and substitutes a fallback,
 * then rewrites only its own bits in the array and leaves the other fields alone. Private calendar
 * helpers compute leap years, month lengths, weekdays, day of year and week numbers.
 */
using System;
using System.Windows.Forms;

namespace Priretra
{
    public class RFID_Tag
    {
        /**  codierung @ 64bit - EM4305
         * 
         *  +----+---------------------------+-------------+------+---+---+----+---+---+----+
         *  .    .                           .             .      .   .   .    .   .   .    .
         *  .    . NID/Animal ID             . ISO-Number  . Res. .DTA.AFL. ri*.ui . ri*.rc .
         *  .    .                           . (384)       .      .   .   .    .   .   .    .
         *  . ri*.                           .             .      .   .   .    .   .   .    .
         *  +----+---------------------------+-------------+------+---+---+----+---+---+----+
         *                                                                                    ri* : reprogrammable information
         *                                                                                rc : retransmission count
         *                                                                            ui : user information
         */

        // Datenbits
        byte[] byt_Data64Bit = new byte[8];   // Die Daten im 64-bit-Format

        // Datenvariablen
        Int64 Int64_Nid = 0;    // national identification number zugleich Animal ID (warum auch immer)
        UInt16 shr_CountryCode = 0;  // ISO country code
        Boolean bol_DataBlock = false;  // zwei oder mehr Datenblöcke fester Länge
        byte byt_ReservedZone = 0;  // Für zukünftige Dinge reservierter Platz im Code
        byte byt_UserInformation = 0;  // user information zum schreiben durch Anwender, ON-Line einlesbar
        byte byt_RetaggingCounter = 0;   // 3 bits to count replacement tagging
        Boolean bol_AnimalFlag = true;   // Flag dass es sich um ein Tier handelt

        public byte[] Data64Bit
        {
            // Returns the backing array itself, so bytes written into it by a caller do not update
            // the parsed fields until a load or setter runs.
            get { return byt_Data64Bit; }
            set
            {
                // A null value throws on Length; a wrong length only shows the message and leaves
                // array and fields unchanged.
                if (value.Length == 8)
                {
                    // Copies into the existing array instead of replacing it, so an array
                    // reference obtained from the getter keeps seeing the current data.
                    byt_Data64Bit[0] = value[0];
                    byt_Data64Bit[1] = value[1];
                    byt_Data64Bit[2] = value[2];
                    byt_Data64Bit[3] = value[3];
                    byt_Data64Bit[4] = value[4];
                    byt_Data64Bit[5] = value[5];
                    byt_Data64Bit[6] = value[6];
                    byt_Data64Bit[7] = value[7];
                    Convert_Data64Bit();
                }
                else
                {
                    MessageBox.Show("class RFID_Tag: .Data64Bit.Length != 8");
                }
            }
        }

        public byte[] Data128Bit
        {
            set
            {
                // Reads the input as a bit stream, least significant bit first in each byte,
                // starting at stream bit 11 (value[1] bit 3), and drops one bit after every eight
                // data bits: stream bits 19, 28, 37, 46, 55, 64 and 73 are skipped; value[0] and
                // value[11] to value[15] are ignored.
                if (value.Length == 16)
                {
                    // Each output byte joins the high bits of one input byte with the low bits of
                    // the next, the split moving one bit further per byte, so the dropped bit lies
                    // between them.
                    byt_Data64Bit[0] = (byte)((value[2] & 0x07) << 5 | (value[1] & 0xf8) >> 3); // für 1.Byte notwendige Bits 0-7
                    byt_Data64Bit[1] = (byte)((value[3] & 0x0f) << 4 | (value[2] & 0xf0) >> 4); // für 2.Byte notwendige Bits 8-15
                    byt_Data64Bit[2] = (byte)((value[4] & 0x1f) << 3 | (value[3] & 0xe0) >> 5); // für 3.Byte notwendige Bits 16-23
                    byt_Data64Bit[3] = (byte)((value[5] & 0x3f) << 2 | (value[4] & 0xc0) >> 6); // für 4.Byte notwendige Bits 24-31
                    byt_Data64Bit[4] = (byte)((value[6] & 0x7f) << 1 | (value[5] & 0x80) >> 7); // für 5.Byte notwendige Bits 32-39
                    // By this byte the shift has grown to a whole byte, so value[7] is taken
                    // unchanged and bit 7 of value[6] is the dropped bit.
                    byt_Data64Bit[5] = value[7]; // für 6.Byte notwendige Bits 40-47
                    byt_Data64Bit[6] = (byte)((value[9] & 0x01) << 7 | (value[8] & 0xfe) >> 1); // für 7.Byte notwendige Bits 48-55
                    byt_Data64Bit[7] = (byte)((value[10] & 0x03) << 6 | (value[9] & 0xfc) >> 2); // für 8.Byte notwendige Bits 56-63
                    Convert_Data64Bit();
                }
                else
                {
                    MessageBox.Show("class RFID_Tag: .Data128Bit.Length != 16");
                }
            }
        }

        private void Convert_Data64Bit()  // konvertiert die byter-Array "byt_Data64Bit" in lesbare Datenvariablen
        {
            // Builds the 38-bit ID: the low six bits of byte 4 and byte 3 form bits 24-37, bytes
            // 2, 1 and 0 the lower 24 bits.
            Int64_Nid = ((byt_Data64Bit[4] & 0x3f) << 8) + byt_Data64Bit[3]; // siehe Tellpbox.pdf, S2
            Int64_Nid <<= 24;
            Int64_Nid = Int64_Nid + (byt_Data64Bit[2] << 16) + (byt_Data64Bit[1] << 8) + byt_Data64Bit[0];
            // Ten bits: byte 5 supplies bits 2-9 and the top two bits of byte 4 supply bits 0-1,
            // so byte 5 = 0xF9 with byte 4 = 0xC0 gives 249 * 4 + 3 = 999.
            shr_CountryCode = (ushort)(((byt_Data64Bit[5]) << 2) + ((byt_Data64Bit[4] & 0xc0) >> 6));  // im Buch: S.56  
            bol_DataBlock = (byt_Data64Bit[6] & 1) != 0;                                              // im Buch: S.57  
            byt_ReservedZone = (byte)((byt_Data64Bit[6] & 0x7e) >> 1);            // im Buch: S.57  
            // The five user bits straddle two bytes: bit 0 comes from bit 7 of byte 6, bits 1-4
            // from the low nibble of byte 7.
            byt_UserInformation = (byte)((byt_Data64Bit[7] << 1 & 0x1f) + (byt_Data64Bit[6] >> 7)); // im Buch: S.57  
            byt_RetaggingCounter = (byte)(byt_Data64Bit[7] >> 4 & 0x07);          // im Buch: S.57  
            bol_AnimalFlag = (byt_Data64Bit[7] & 0x80) != 0;                                          // im Buch: S.57  
        }

        public Int64 Nid
        {
            get { return Int64_Nid; }
            set
            {
                // 274877906943 is 2^38 - 1, the largest value that fits the 32 bits of bytes 0-3
                // plus the six low bits of byte 4.
                if (value <= 274877906943 && value >= 0)
                {
                    Int64_Nid = value;
                }
                else
                {
                    MessageBox.Show("class RFID_Tag: .Id = Unzulässiger Wert.");
                    // An invalid ID is reset to 0 rather than clamped, and the writes below then
                    // clear the ID bits in the array as well.
                    Int64_Nid = 0;
                }
                byt_Data64Bit[0] = ((byte)(Int64_Nid & 0x000000ff));
                byt_Data64Bit[1] = ((byte)((Int64_Nid >> 8) & 0x000000ff));
                byt_Data64Bit[2] = ((byte)((Int64_Nid >> 16) & 0x000000ff));
                byt_Data64Bit[3] = ((byte)((Int64_Nid >> 24) & 0x000000ff));
                // Clears only the six ID bits of byte 4 so the two country code bits in bits 6-7
                // survive.
                byt_Data64Bit[4] = (byte)(byt_Data64Bit[4] & 0xc0);
                byt_Data64Bit[4] = (byte)(byt_Data64Bit[4] | ((byte)((Int64_Nid >> 32) & 0x0000003f)));
            }
        }

        public UInt16 CountryCode
        {
            get { return shr_CountryCode; }
            set
            {
                if (value <= 1023)
                {
                    shr_CountryCode = value;
                }
                else
                {
                    MessageBox.Show("class RFID_Tag: .CountryCode = Unzulässiger Wert.");
                    // Unlike the ID, an oversized country code is clamped to the maximum instead
                    // of being reset.
                    shr_CountryCode = 1023;
                }
                // Example for 999: its low bits 11 become 0xC0 in byte 4, and 999 >> 2 = 249 goes
                // to byte 5.
                byt_Data64Bit[4] = (byte)(byt_Data64Bit[4] & 0x3f);
                byt_Data64Bit[4] = (byte)(byt_Data64Bit[4] | (byte)((shr_CountryCode << 6) & 0xc0));
                byt_Data64Bit[5] = ((byte)((shr_CountryCode >> 2) & 0xff));
            }
        }


        public Boolean DataBlock
        {
            get { return bol_DataBlock; }
            set
            {
                bol_DataBlock = value;
                if (value == true)
                {
                    // The data block flag is bit 0 of byte 6; the other bits of that byte are
                    // kept.
                    byt_Data64Bit[6] = (byte)(byt_Data64Bit[6] | 0x01);
                }
                else
                {
                    byt_Data64Bit[6] = (byte)(byt_Data64Bit[6] & 0xfe);
                }
            }
        }



        public byte ReservedZone
        {
            get { return byt_ReservedZone; }
            set
            {
                if (value <= 0x3f)
                {
                    byt_ReservedZone = (byte)(value);
                }
                else
                {
                    MessageBox.Show("class RFID_Tag: .ReservedZone = Unzulässiger Wert.");
                    byt_ReservedZone = (byte)0x3f;
                }
                // Mask 0x81 keeps the data block flag in bit 0 and the lowest user information bit
                // in bit 7 while the six reserved bits are replaced.
                byt_Data64Bit[6] = (byte)(byt_Data64Bit[6] & 0x81);
                byt_Data64Bit[6] = (byte)(byt_Data64Bit[6] | ((byt_ReservedZone << 1) & 0x7e)); // im Buch: S.57  
            }
        }

        public byte UserInformation
        {
            get { return byt_UserInformation; }
            set
            {
                if (value <= 0x1f)
                {
                    byt_UserInformation = value;
                }
                else
                {
                    MessageBox.Show("class RFID_Tag: .UserInformation = Unzulässiger Wert.");
                    byt_UserInformation = (byte)(0x1f);
                }
                // Bit 0 of the value goes to bit 7 of byte 6 and bits 1-4 to the low nibble of
                // byte 7; the upper nibble of byte 7 holds the counter and animal flag and is
                // kept.
                byt_Data64Bit[6] = (byte)(byt_Data64Bit[6] & 0x7f);
                byt_Data64Bit[6] = (byte)(byt_Data64Bit[6] | ((byt_UserInformation << 7) & 0x80));
                byt_Data64Bit[7] = (byte)(byt_Data64Bit[7] & 0xf0);
                byt_Data64Bit[7] = (byte)(byt_Data64Bit[7] | ((byt_UserInformation >> 1) & 0x0f));
            }
        }

        public byte RetaggingCounter
        {
            get { return byt_RetaggingCounter; }
            set
            {
                if (value <= 7)
                {
                    byt_RetaggingCounter = value;
                }
                else
                {
                    MessageBox.Show("class RFID_Tag: .RetaggingCounter = Unzulässiger Wert.");
                    byt_RetaggingCounter = 7;
                }
                // Mask 0x8F keeps the animal flag and the user information nibble while bits 4-6
                // receive the counter.
                byt_Data64Bit[7] = (byte)(byt_Data64Bit[7] & 0x8f);
                byt_Data64Bit[7] = (byte)(byt_Data64Bit[7] | ((byt_RetaggingCounter << 4) & 0x70)); // im Buch: S.57  
            }
        }

        public Boolean AnimalFlag
        {
            get { return bol_AnimalFlag; }
            set
            {
                bol_AnimalFlag = value;
                if (value == true)
                {
                    // The animal flag is the top bit of byte 7.
                    byt_Data64Bit[7] = (byte)(byt_Data64Bit[7] | 0x80);
                }
                else
                {
                    byt_Data64Bit[7] = (byte)(byt_Data64Bit[7] & 0x7f);
                }
            }
        }

        /// <summary>
        /// Gregorian rule checked from the most specific divisor down: 2000 is a leap year, 1900 is
        /// not, 2024 is.
        /// </summary>
        private Boolean istEinSchaltjahr(UInt16 us_Jahr)
        {
            if (us_Jahr % 400 == 0)
            {
                return (true);  // die vollen 400er Jahre
            }
            else if (us_Jahr % 100 == 0)
            {
                return (false);  // Jahre, die durch 100, aber nicht durch 400 teilbar sind
            }
            else if (us_Jahr % 4 == 0)
            {
                return (true);  // die anderen Jahre, bei denen die Regel [durch 4 teilbar] gilt
            }
            return (false);
        }
        private Int16 getAnzahlTageImMonat(Int16 us_Monat, UInt16 us_Jahr)
        {
            Byte[] b = { 0x00, 0x1f, 0x1c, 0x1f, 0x1e, 0x1f, 0x1e, 0x1f, 0x1f, 0x1e, 0x1f, 0x1e, 0x1f };	// Tabelle der Kalendertage

            // February is answered before the table lookup, so leap years are honoured; a month
            // above 12 or below 0 throws IndexOutOfRangeException.
            if (us_Monat == 2)
            {
                if (istEinSchaltjahr(us_Jahr))
                {
                    return 29;
                }
                else
                {
                    return 28;
                }
            }
            return b[us_Monat];
        }
        private UInt16 getAnzahlTageImJahr(UInt16 us_Jahr)
        {
            return (istEinSchaltjahr(us_Jahr) ? (UInt16)366 : (UInt16)365);
        }
        private Byte getWochentag(Byte uc_Tag, Byte uc_Monat, UInt16 us_Jahr)
        {
            Byte[] b5 = { 0, 0, 3, 3, 6, 1, 4, 6, 2, 5, 0, 3, 5 }; // Tabelle für die Monatsschlüssel M, beginnend mit dem Schlüssel 0 im Januar
            Byte uc_wt = 0;       // Wochentag als Zahl 0..6 -> Sonntag...Samstag

            // Returns 255 for an invalid date. Trace for 1 Jan 2000: T1 = 1, MK = 0, J1 = 0, J2 =
            // (3 - 20 % 4) * 2 = 6, leap January adds 6 so T1 = 7, and (7 + 0 + 0 + 6) % 7 = 6,
            // Saturday.
            if (uc_Tag <= 31 && uc_Monat <= 12 && uc_Monat > 0 & uc_Tag > 0 && us_Jahr > 0)
            {               // Eingaben überprüfen: Datum ab 1752 gültig
                Byte T1 = (Byte)(uc_Tag % 7);
                Byte MK = b5[uc_Monat];
                Byte J1 = (Byte)((((us_Jahr % 100) / 4) + (us_Jahr % 100)) % 7);
                Byte J2 = (Byte)((3 - ((us_Jahr / 100) % 4)) * 2);
                // In January and February of a leap year the leap day has not yet occurred, so 6
                // is added, which is one day back modulo 7.
                if ((uc_Monat <= 2) & istEinSchaltjahr(us_Jahr))
                {
                    T1 = (Byte)(T1 + 6);
                }
                uc_wt = (Byte)((T1 + MK + J1 + J2) % 7);
                return (uc_wt);
            }
            return (255);
        }
        private Int16 getTagDesJahres(Byte uc_Tag, Byte uc_Monat, UInt16 us_Jahr)
        {
            Int16 iLfdTagImJahr = uc_Tag;         // laufender Tag im Jahr
            Int16 iMn = uc_Monat;                 // Monate zwischen Vormonat (ink) und Januar (weniger)
            // Counts down from the month before the given one, adding each full month: for 3 March
            // of a leap year it adds February (29) and then the table entry for January to the 3.
            for (; iMn > 1; )
            {
                iMn--;                              // für Monate vor dem Februar Tage dazu
                iLfdTagImJahr += getAnzahlTageImMonat(iMn, us_Jahr);
            }
            return (iLfdTagImJahr);
        }
        private Byte getKalenderwoche(Byte uc_Tag, Byte uc_Monat, UInt16 us_Jahr)
        {       // bezieht sich auf die Norm ISO 8601	27.4.2006		
            Int16 iLfdTagImJahr = getTagDesJahres(uc_Tag, uc_Monat, us_Jahr);         // laufender Tag im Jahr
            // Weekday of 1 January as 0 (Sunday) to 6 (Saturday), used as a shift between day of
            // year and week count.
            Int16 iKwOffset = getWochentag(1, 1, us_Jahr);                            // Wochentag des 1.Januars

            // A year starting on Friday or Saturday gets a negative offset, so its first days fall
            // before week 1.
            if (iKwOffset >= 5) iKwOffset -= 7;             // Wenn 1.1.fr-sa, dann gehören die ersten Tage zum Vorjahr
            // Days at or before the start of week 1 take the week of 31 December of the previous
            // year, by recursion. Example 2000: 1 January is Saturday, offset -1, so 2 January
            // gives 2 - 1 = 1 and is counted in the previous year.
            if ((iLfdTagImJahr + iKwOffset) <= 1)
            {
                return (getKalenderwoche(31, 12, (UInt16)(us_Jahr - 1)));     // falls Monat/Tag im ersten Jahres-Kalenderwoche -> dieselbe letzte Woche des Vorjahres nehmen
            }
            else
            {
                // Example 2000: 3 January gives (3 - 1 + 5) / 7 = 1, the first week.
                Byte ucKw = (Byte)((iLfdTagImJahr + iKwOffset + 5) / 7);  // Woche an laufendem Tag im Jahr
                if (ucKw == 53)
                {
                    Boolean b = istEinSchaltjahr(us_Jahr);
                    // A week 53 is kept only when the year starts with offset 4 or -3, or with
                    // offset 3 or -4 in a leap year; otherwise those days count as week 1 of the
                    // following year.
                    if (!((iKwOffset == 4) || (iKwOffset == -3) || ((iKwOffset == 3) & b) || ((iKwOffset == -4) & b)))
                        ucKw = 1;
                }
                return (ucKw);
            }
        }
    }
}
