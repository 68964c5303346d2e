/*
 * Rebuilds frames from a byte stream one byte at a time: a state machine waits for STX, takes
 * destination, source and command bytes, then gathers DLE-escaped payload until an unescaped ETX.
 * A CRC8 restarted at each STX takes every byte up to the one before the closing ETX, escape bytes
 * included, and the frame is accepted only if that CRC is zero. The caller feeds bytes to update,
 * polls NewMessageComplite, reads SRC, DST, CMD and Data, then calls Reset; in COMPLITE no case
 * matches, so later bytes change nothing but the CRC.
 */
using System;

namespace Priretra
{
    class DleRxHandlerDevice
    {
        private enum STATUS : byte
        {
            WAIT_SOM  = 0,
            SOM_OK    = 1,
            DST_OK    = 2,
            SRC_OK    = 3,
            ACK_OK    = 4,
            CMD_OK    = 5,
            COMPLITE  = 6
        };

        private STATUS byt_Status = STATUS.WAIT_SOM; 
        /// <summary>
        /// Set by an unescaped DLE; the next byte is stored if it is STX, ETX or DLE and dropped
        /// otherwise, and the flag then clears.
        /// </summary>
        private bool   byt_DleFlag = false;
        private int    int_DataSize = 0;
        private byte   byt_Src;
        private byte   byt_Dst;
        private byte   byt_Cmd;
        /// <summary>
        /// Payload capacity; update drops the frame as soon as this many bytes are stored.
        /// </summary>
        const Int32    DATA_SIZE=1024;
        private byte[] byt_Data = new byte[DATA_SIZE];
        private CRC8   crc8_Crc = new CRC8();

        //Property Method
        public bool NewMessageComplite
        {
            get { return byt_Status == STATUS.COMPLITE ? true : false; }
        }

        public byte SRC
        {
            get { return byt_Src; }
        }
        public byte DST
        {
            get { return byt_Dst; }
        }
        public byte CMD
        {
            get { return byt_Cmd; }
        }

        /// <summary>
        /// Returns a new array of the first int_DataSize bytes; after an accepted frame that count
        /// already excludes the checksum byte.
        /// </summary>
        public byte[] Data
        {
            get 
            {
                byte[] temp_Data = new byte[int_DataSize];

                for (int i = 0; i < int_DataSize; i++)
                {
                    temp_Data[i] = byt_Data[i];
                }

                return  temp_Data;
            }
        }

        public void update(byte c)
        {
            switch ( byt_Status)
            {
                case STATUS.WAIT_SOM:
                    // Other bytes are ignored here, though they still pass through
                    // crc8_Crc.update; init clears that on the next STX.
                    if ( c == (byte)ASCII.STX )
                    {
                        crc8_Crc.init();
                        int_DataSize = 0;
                        byt_DleFlag = false;
                        byt_Status = STATUS.SOM_OK;
                    }
                    break;

                case STATUS. SOM_OK:
                    // A control byte or HOST.PC cannot be the destination. An STX here is not
                    // replayed, so STX STX loses the second start.
                    if ( c == (byte)ASCII.STX || c == (byte)ASCII.ETX || c == (byte)ASCII.DLE || c == (byte)ASCII.NUL || c == (byte)HOST.PC )
                    {
                        byt_Status = STATUS.WAIT_SOM;
                    }
                    else
                    {
                        byt_Dst    = c;
                        byt_Status = STATUS.DST_OK;
                    }
                    break;
                case STATUS.DST_OK:
                    // Source and command are taken raw, with no DLE handling, so either may be any
                    // byte value.
                    byt_Src    = c;
                    byt_Status = STATUS.SRC_OK;
                    break;
                case STATUS.SRC_OK:

                    byt_Cmd    = c;
                    byt_Status = STATUS.CMD_OK;
                    break;
                case STATUS.CMD_OK:
                    switch (c)
                    {
                        case (byte)ASCII.STX:
                            if (byt_DleFlag)//If double STX, then we received a valid data byte
                            {
                                byt_Data[int_DataSize++] = (byte)ASCII.STX;
                                byt_DleFlag = false;
                            }
                            else//Otherwise it was just the start of a new packet
                            {
                                // An unescaped STX in the middle of a frame starts a new one. It
                                // is replayed in WAIT_SOM so the reset happens there, and the
                                // return skips the CRC update that WAIT_SOM's init would otherwise
                                // follow.
                                byt_Status = STATUS.WAIT_SOM;
                                update((byte)ASCII.STX);
                                return;
                            }
                            break;
                        case (byte)ASCII.ETX:
                            if (byt_DleFlag)//If double ETX, then we received a valid data byte
                            {
                                byt_Data[int_DataSize++] = (byte)ASCII.ETX;
                                byt_DleFlag = false;
                            }
                            else
                            {
                                // The CRC has taken every byte from STX up to the one before this
                                // ETX, not the ETX itself, and zero is the only value accepted.
                                if (crc8_Crc.Crc == 0)
                                {
                                    // The checksum is the last stored byte; the guard keeps an
                                    // empty frame at size 0 instead of -1.
                                    if (int_DataSize > 0)
                                    {
                                        int_DataSize--;         //One byte of received data is always the checksum so reduce by 1
                                    }
                                    byt_Status = STATUS.COMPLITE;        //Complete packet that's been received
                                }
                                else
                                {
                                    byt_Status = STATUS.WAIT_SOM;        //Checksum invalid
                                }
                            }
                            break;
                        case (byte)ASCII.DLE:
                            if (byt_DleFlag)//If double DLE, then we received a valid data byte
                            {
                                byt_Data[int_DataSize++] = (byte)ASCII.DLE;
                                byt_DleFlag = false;
                            }
                            else
                            {
                                byt_DleFlag = true;
                            }
                            break;
                        default:
                            // An escape before any other byte is dropped together with that byte,
                            // and collection goes on.
                            if (byt_DleFlag)
                            {
                                byt_DleFlag = false;
                            }
                            else                          
                            {
                                byt_Data[int_DataSize++] = c;
                            }

                            break;
                    }
                    break;
            }

            crc8_Crc.update(c);
            // Checked after each byte: a write at index 1023 brings the size to 1024 and the frame
            // is dropped before any write past the array.
            if (int_DataSize >= DATA_SIZE)
            {
                byt_Status = STATUS.WAIT_SOM;
            }
        }

        public void Reset()
        {
            // Only the state is cleared; size, escape flag and CRC are reset when the next STX
            // arrives.
            byt_Status = STATUS.WAIT_SOM;
        }

    }
}
