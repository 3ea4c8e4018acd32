/*
 * Names the 16-bit tag numbers that identify entries in TIFF-style image file directories, as used
 * by EXIF metadata in JPEG files, so entries can be looked up by name instead of by raw number.
 */
using System;

namespace DraveZa.Pro.FileLogistics
{
    /// <summary>
    /// The ushort base matches the two-byte tag field of an IFD entry, so a tag read from the file
    /// casts straight to a member.
    /// </summary>
    public enum IFDTagIDs : ushort
    {
        ImageWidth = 0x100,
        ImageLength = 0x101,
        ImageDescription = 0x010E,
        Maker = 0x010F,
        Model = 0x0110,
        Orientation = 0x0112,
        XResolution = 0x011A,
        YResolution = 0x011B,
        ResolutionUnit = 0x0128,
        Software = 0x0131,
        DateTime = 0x0132,
        YCbCrCoefficients = 0x0211,
        YCbCrPositioning = 0x0213,
        /// <summary>
        /// Under EXIF, this entry's value is an offset to a nested directory that holds camera tags
        /// such as the ones below, not image data.
        /// </summary>
        ExifOffset = 0x8769,
        ExposureTime = 0x829A,
        FNumber = 0x829D,
        ExifVersion = 0x9000,
        DateTimeOriginal = 0x9003,
        DateTimeDigitized = 0x9004,
        ComponentConfiguration = 0x9101,
        CompressedBitsPerPixel = 0x9102,
        ShutterSpeedValue = 0x9201,
        ApertureValue = 0x9202,
        BrightnessValue = 0x9203,
        ExposureBiasValue = 0x9204,
        MaxApertureValue = 0x9205,
        SubjectDistance = 0x9206,
        MeteringMode = 0x9207,
        LightSource = 0x9208,
        Flash = 0x9209,
        FocalLength = 0x920A,
        MakerNote = 0x927C,
        UserComment = 0x9286,
        FlashPixVersion = 0xA000,
        ColorSpace = 0xA001,
        ExifImageWidth = 0xA002,
        ExifImageHeight = 0xA003,
        RelatedSoundFile = 0xA004,
        ExifInteroperabilityOffset = 0xA005,
        FocalPlaneXResolution = 0xA20E,
        FocalPlaneYResolution = 0xA20F,
        FocalPlaneResolutionUnit = 0xA210,
        SensingMethod = 0xA217,
        FileSource = 0xA300,
        SceneType = 0xA301
    };
}
