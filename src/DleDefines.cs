namespace Priretra
{
    /// <summary>
    /// Control characters of the DLE framing (values as DleProtocol writes them as literals).
    /// </summary>
    enum ASCII : byte
    {
        NUL = 0x00,
        STX = 0x02,
        ETX = 0x03,
        ACK = 0x06,
        DLE = 0x10,
        NAK = 0x15
    }

    /// <summary>
    /// Node address of the PC in a frame's source or destination byte.
    /// </summary>
    enum HOST : byte
    {
        PC = 0xF0
    }

    /// <summary>
    /// Command code of the frame a reader sends unasked for each tag it reads.
    /// </summary>
    enum CMD : byte
    {
        DEV_TAG_EVENT_MSG = 0x23
    }
}
