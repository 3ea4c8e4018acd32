using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace DraveZa.Pro.FileLogistics
{
    /// <summary>
    /// EXIF entries of a JPEG file, read from IFD0 and the EXIF sub-directory of its APP1 segment.
    /// A file that is no JPEG or breaks off is marked Corrupted; what was read before the fault
    /// stays readable.
    /// </summary>
    public class JpegFileInfo
    {
        private readonly Dictionary<IFDTagIDs, object> metaInfo = new Dictionary<IFDTagIDs, object>();
        private bool littleEndian;

        public bool Corrupted { get; private set; }

        public static JpegFileInfo ReadFrom(string path)
        {
            JpegFileInfo info = new JpegFileInfo();
            using (FileStream stream = File.OpenRead(path))
            {
                try
                {
                    info.Corrupted = !info.ReadSegments(stream);
                }
                catch (Exception e) when (e is IndexOutOfRangeException || e is ArgumentException || e is EndOfStreamException)
                {
                    info.Corrupted = true;
                }
            }
            return info;
        }

        /// <summary>
        /// Null where the file has no such entry. SHORT and LONG give uint, ASCII a string without
        /// its trailing NUL and RATIONAL a URational.
        /// </summary>
        public object GetMetaInfo(IFDTagIDs tag)
        {
            object value;
            return metaInfo.TryGetValue(tag, out value) ? value : null;
        }

        /// <summary>
        /// Walks the marker segments up to SOS or EOI. Returns false where the file does not start
        /// with SOI, or where the scan data after SOS does not end with EOI.
        /// </summary>
        private bool ReadSegments(Stream stream)
        {
            if (ReadBytes(stream, 2)[1] != (byte)JpegMarker.SOI)
            {
                return false;
            }
            while (true)
            {
                byte[] marker = ReadBytes(stream, 2);
                if (marker[0] != 0xFF)
                {
                    return false;
                }
                if (marker[1] == (byte)JpegMarker.EOI)
                {
                    return true;
                }
                if (marker[1] == (byte)JpegMarker.SOS)
                {
                    stream.Seek(-2, SeekOrigin.End);
                    byte[] end = ReadBytes(stream, 2);
                    return end[0] == 0xFF && end[1] == (byte)JpegMarker.EOI;
                }

                byte[] length = ReadBytes(stream, 2);
                byte[] segment = ReadBytes(stream, (length[0] << 8 | length[1]) - 2);
                if (marker[1] == (byte)JpegMarker.APP1 && Encoding.ASCII.GetString(segment, 0, Math.Min(6, segment.Length)) == "Exif\0\0")
                {
                    byte[] tiff = new byte[segment.Length - 6];
                    Array.Copy(segment, 6, tiff, 0, tiff.Length);
                    ReadTiff(tiff);
                }
            }
        }

        private static byte[] ReadBytes(Stream stream, int count)
        {
            byte[] buffer = new byte[Math.Max(count, 0)];
            int read = 0;
            while (read < buffer.Length)
            {
                int last = stream.Read(buffer, read, buffer.Length - read);
                if (last == 0)
                {
                    throw new EndOfStreamException();
                }
                read += last;
            }
            return buffer;
        }

        /// <summary>
        /// Offsets in the TIFF structure count from the start of its header: II or MM, 42, then the
        /// offset of IFD0.
        /// </summary>
        private void ReadTiff(byte[] tiff)
        {
            littleEndian = tiff[0] == 'I';
            ReadDirectory(tiff, (int)ReadNumber(tiff, 4, 4));

            object exifOffset = GetMetaInfo(IFDTagIDs.ExifOffset);
            if (exifOffset != null)
            {
                ReadDirectory(tiff, (int)(uint)exifOffset);
            }
        }

        /// <summary>
        /// Each 12-byte entry holds tag, type, count and either the value itself, when it fits in
        /// four bytes, or the offset of the value.
        /// </summary>
        private void ReadDirectory(byte[] tiff, int offset)
        {
            int count = (int)ReadNumber(tiff, offset, 2);
            for (int i = 0; i < count; i++)
            {
                int entry = offset + 2 + i * 12;
                IFDTagIDs tag = (IFDTagIDs)ReadNumber(tiff, entry, 2);
                uint type = ReadNumber(tiff, entry + 2, 2);
                int valueCount = (int)ReadNumber(tiff, entry + 4, 4);
                int size = type == 2 ? 1 : type == 3 ? 2 : type == 4 ? 4 : type == 5 ? 8 : 0;
                int value = size * valueCount <= 4 ? entry + 8 : (int)ReadNumber(tiff, entry + 8, 4);

                if (size == 0)
                {
                    continue;
                }
                if (type == 2)
                {
                    metaInfo[tag] = Encoding.ASCII.GetString(tiff, value, valueCount).TrimEnd('\0');
                }
                else if (type == 5)
                {
                    metaInfo[tag] = new URational(ReadNumber(tiff, value, 4), ReadNumber(tiff, value + 4, 4));
                }
                else
                {
                    metaInfo[tag] = ReadNumber(tiff, value, size);
                }
            }
        }

        private uint ReadNumber(byte[] data, int offset, int size)
        {
            uint number = 0;
            for (int i = 0; i < size; i++)
            {
                number = number << 8 | data[littleEndian ? offset + size - 1 - i : offset + i];
            }
            return number;
        }
    }
}
