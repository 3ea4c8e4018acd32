/*
 * Checks that JpegFileInfo reads EXIF entries from JPEGs built by TestFiles.Jpeg and flags damaged
 * or non-JPEG files as corrupted. Each test works in its own temporary folder, which is also the
 * working directory.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace DraveZa.Pro.FileLogistics.Tests
{
    public class JpegFileInfoTests : TestFiles
    {
        [Theory]
        [InlineData(false, true)]
        [InlineData(true, false)]
        public void ReadsEntriesInEitherByteOrder(bool littleEndian, bool shortWidth)
        {
            string path = Path.Combine(Folder, "photo.jpg");
            // The two cases are big-endian with width as SHORT and little-endian with width as
            // LONG. Both must read back as the uint 4000, and an absent tag such as Maker must
            // read as null.
            File.WriteAllBytes(path, Jpeg(littleEndian,
                new[] { (IFDTagIDs.Model, (object)"Canon EOS 5D Mark II") },
                new[] { (IFDTagIDs.ExifImageWidth, shortWidth ? (object)(ushort)4000 : 4000u), (IFDTagIDs.ExifImageHeight, (object)3000u) }));

            JpegFileInfo info = JpegFileInfo.ReadFrom(path);

            Assert.False(info.Corrupted);
            Assert.Equal(4000u, info.GetMetaInfo(IFDTagIDs.ExifImageWidth));
            Assert.Equal(3000u, info.GetMetaInfo(IFDTagIDs.ExifImageHeight));
            Assert.Equal("Canon EOS 5D Mark II", info.GetMetaInfo(IFDTagIDs.Model));
            Assert.Null(info.GetMetaInfo(IFDTagIDs.Maker));
        }

        [Fact]
        public void MarksTruncatedAndForeignFilesCorrupted()
        {
            byte[] jpeg = File.ReadAllBytes(Photo("photo.jpg", "Canon", "2019:03:14 10:20:30"));
            // Relative paths land in Folder. The first 60 bytes end inside the APP1 segment, while
            // dropping the last 10 bytes cuts only the pixel data after it.
            File.WriteAllBytes("in-exif.jpg", jpeg.Take(60).ToArray());
            File.WriteAllBytes("in-scan.jpg", jpeg.Take(jpeg.Length - 10).ToArray());
            File.WriteAllText("text.jpg", "no image");

            JpegFileInfo inScan = JpegFileInfo.ReadFrom("in-scan.jpg");

            Assert.True(JpegFileInfo.ReadFrom("in-exif.jpg").Corrupted);
            Assert.True(JpegFileInfo.ReadFrom("text.jpg").Corrupted);
            Assert.True(inScan.Corrupted);
            // EXIF values stay readable though the scan data is cut, and 1200 is Photo's default
            // width.
            Assert.Equal(1200u, inScan.GetMetaInfo(IFDTagIDs.ExifImageWidth));
        }
    }
}
