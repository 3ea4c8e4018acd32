/*
 * Byte codes that follow 0xFF to mark JPEG segment types; APPn shares 0xE0 with APP0, so both
 * names denote one value.
 */
namespace DraveZa.Pro.FileLogistics
{
    public enum JpegMarker : byte
    {
        SOI = 0xD8,
        SOF0 = 0xC0,
        SOF2 = 0xC2,
        DHT = 0xC4,
        DQT = 0xDB,
        DRI = 0xDD,
        SOS = 0xDA,
        RSTn = 0xD0,
        APP0 = 0xE0,
        APP1 = 0xE1,
        APPn = 0xE0,
        APP_Adobe = 0xEC,
        COM = 0xFE,
        EOI = 0xD9,
        Empty = 0x0,
    };
}
