namespace ZEN_Manager.Classes
{
    /// <summary>
    /// Reply of the ZEN pad to a command (same value as DeviceUtilities.C_OK).
    /// </summary>
    enum RadioRespMsg
    {
        GENERIC_RESPONSE = 0x0F
    }

    /// <summary>
    /// Bit indexes in the status byte returned by DeviceUtilities.TestConnection:
    /// 7 = radio receiver armed, 5 = a received radio code is waiting for "O".
    /// </summary>
    enum SerialControlByte
    {
        DSR = 5,
        CTS = 7
    }

    /// <summary>
    /// Encoder format: low nibble of byte 0 of a received radio code.
    /// 3, 5, 6, 10 and 12 are the rolling formats (frmTX004 shows them as REPLACING),
    /// 0 the AES 128 format and 9 the fixed code.
    /// </summary>
    enum EncoderFormat
    {
        BISERIAL24_B12E12P = 0,
        BISERIAL24_B12K = 1,
        BISERIAL24_B16K = 2,
        BISERIAL24_B8K2E6CE6P = 3,
        BISERIAL24_B16K4E4 = 4,
        BISERIAL24_B8K2E6P = 5,
        BISERIAL24_B8K2P = 6,
        TRISERIAL30_B12E12P = 9,
        TRISERIAL30_B8LK6E6CE6P = 10,
        TRISERIAL30_B8LK6E6P = 12
    }

    /// <summary>
    /// Transmitter material read by radio (0 = not recognised).
    /// </summary>
    enum MaterialType
    {
        FFE = 1,
        FE = 2,
        SLIDE = 3,
        NOTTRACKED = 4
    }
}
