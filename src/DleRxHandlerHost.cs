/*
 * Rebuilds frames addressed to the PC from a byte stream, with the same STX, DLE escape, ETX and
 * CRC8 rules as the device handler but a different header. Only HOST.PC is accepted as
 * destination; after the source byte comes either ACK or NAK, which sets ACK and is followed by a
 * command byte, or DEV_TAG_EVENT_MSG, which is itself the command and counts as acknowledged. The
 * caller feeds update, polls NewMessageComplite, reads the header, ACK and Data, then calls Reset.
 * Unlike the device handler, Data keeps the final byte that brought the CRC to zero.
 */
using System;

namespace Priretra
{    
    class DleRxHandlerHost
    {
        private enum STATUS : byte
        {
            WAIT_SOM = 0,
            SOM_OK = 1,
            DST_OK = 2,
            SRC_OK = 3,
            ACK_OK = 4,
            CMD_OK = 5,
            COMPLITE = 6
        };

        private STATUS byt_Status = STATUS.WAIT_SOM; 
        private bool   byt_DleFlag = false;
        private int    int_DataSize = 0;
        private byte   byt_Src;
        private byte   byt_Dst;
        private byte   byt_Cmd;
        /// <summary>
        /// True for ACK or DEV_TAG_EVENT_MSG, false for NAK; it is not cleared at STX, so a frame
        /// dropped before its source byte leaves the previous value in place.
        /// </summary>
        private bool   bol_AckNack;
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
        /// Returns a new array of the first int_DataSize bytes, which after an accepted frame ends
        /// with the checksum byte.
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
        public bool ACK
        {
            get { return bol_AckNack; }
        }

        public void update(byte c)
        {
            switch ( byt_Status)
            {
                case STATUS.WAIT_SOM:
                    if ( c == (byte)ASCII.STX )
                    {
                        crc8_Crc.init();
                        int_DataSize = 0;
                        byt_DleFlag = false;
                        byt_Status = STATUS.SOM_OK;
                    }
                    break;

                case STATUS. SOM_OK:
                    // Any other destination drops the frame; an STX here is not replayed as a new
                    // start.
                    if (c == (byte)HOST.PC)
                    {
                        byt_Dst    = c;
                        byt_Status = STATUS.DST_OK;
                    }
                    else
                    {
                        byt_Status = STATUS.WAIT_SOM;
                    }
                    break;
                case STATUS.DST_OK:
                    byt_Src    = c;
                    byt_Status = STATUS.SRC_OK;
                    break;
                case STATUS.SRC_OK:

                    // Chooses between a reply header and an event: only the reply path passes
                    // through ACK_OK, where one more byte supplies the command.
                    switch (c)
                    {
                        case (byte)ASCII.ACK:
                            bol_AckNack = true;           
                            byt_Status  = STATUS.ACK_OK;
                            break;
                                
                        case (byte)ASCII.NAK:
                            bol_AckNack = false;
                            byt_Status  = STATUS.ACK_OK;
                            break;
                        // The event code fills the command slot directly, so an event frame has
                        // one header byte fewer than a reply.
                        case (byte)Priretra.CMD.DEV_TAG_EVENT_MSG:
                            bol_AckNack = true;
                            byt_Cmd = c;
                            byt_Status = STATUS.CMD_OK;
                            break;
                        default: 
                            // Protocol incompatible with a host firmware
                            byt_Status = STATUS.WAIT_SOM;
                            break;
                    }
                    break;
                case STATUS.ACK_OK:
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
                                // An unescaped STX inside the payload restarts the frame: it is
                                // replayed in WAIT_SOM, which reinitialises the CRC and feeds it
                                // STX, and the return skips the CRC update below so STX is not
                                // counted twice.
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
                                // The CRC covers every byte from STX to the one before this ETX;
                                // zero accepts the frame, and the stored size is left unchanged.
                                if (crc8_Crc.Crc == 0)
                                    byt_Status = STATUS.COMPLITE;        //Complete packet that's been received
                                else
                                    byt_Status = STATUS.WAIT_SOM;        //Checksum invalid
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
                            // After a DLE, a byte other than STX, ETX or DLE is dropped along with
                            // the escape.
                            if (byt_DleFlag)
                            {
                                byt_DleFlag = false;
                            }
                            else
                            {
                                byt_Data[int_DataSize++] = c;  //Another valid just add it to the data
                            }

                        break;
                    }
                    break;
            }


            crc8_Crc.update(c);
            // Drops the frame once 1024 bytes are stored; the check follows every byte, so no
            // write reaches past the array.
            if ( int_DataSize >= DATA_SIZE )
            {
                byt_Status = STATUS.WAIT_SOM;
            }
        }

        public void Reset()
        {
            // Only the state is cleared; size, escape flag and CRC restart at the next STX, and
            // ACK keeps its value.
            byt_Status = STATUS.WAIT_SOM;
        }

    }
}
