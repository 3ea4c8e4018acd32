using System;
using System.Drawing;
using System.Globalization;
using System.IO;

namespace DraveZa.Pro.FileLogistics
{
    /// <summary>
    /// One JPEG found by a search, with the EXIF values the filters and the sorting use.
    /// </summary>
    public class VirtualImageFile
    {
        private const string DateFormat = "yyyy:MM:dd HH:mm:ss";

        public FileInfo FileInfo { get; private set; }
        public DirectoryWrapper RealDirectory { get; internal set; }
        public string Maker { get; private set; }
        public string Model { get; private set; }
        public DateTime DateTaken { get; private set; }
        public long FileSize { get; private set; }
        public Size ImageSize { get; private set; }
        public long Pixels => (long)ImageSize.Width * ImageSize.Height;
        public bool Corrupted { get; private set; }

        private VirtualImageFile()
        {
        }

        /// <summary>
        /// DateTaken is DateTimeOriginal, else the DateTime tag, else the file's last write time.
        /// </summary>
        public VirtualImageFile(FileInfo file, DirectoryWrapper directory)
        {
            JpegFileInfo info = JpegFileInfo.ReadFrom(file.FullName);
            FileInfo = file;
            RealDirectory = directory;
            Maker = info.GetMetaInfo(IFDTagIDs.Maker) as string;
            Model = info.GetMetaInfo(IFDTagIDs.Model) as string;
            DateTaken = ParseDate(info.GetMetaInfo(IFDTagIDs.DateTimeOriginal))
                ?? ParseDate(info.GetMetaInfo(IFDTagIDs.DateTime))
                ?? file.LastWriteTime;
            FileSize = file.Length;
            ImageSize = new Size((int)((info.GetMetaInfo(IFDTagIDs.ExifImageWidth) as uint?) ?? 0), (int)((info.GetMetaInfo(IFDTagIDs.ExifImageHeight) as uint?) ?? 0));
            Corrupted = info.Corrupted;
        }

        private static DateTime? ParseDate(object value)
        {
            DateTime date;
            if (DateTime.TryParseExact(value as string, DateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
            {
                return date;
            }
            return null;
        }

        public override string ToString()
        {
            return FileInfo.Name;
        }

        /// <summary>
        /// Tab-separated, culture-independent: path, maker, model, date taken, file size, width,
        /// height and corrupted. An empty maker or model stands for none.
        /// </summary>
        public string GetSaveString()
        {
            return FormattableString.Invariant($"{FileInfo.FullName}\t{Maker}\t{Model}\t{DateTaken:o}\t{FileSize}\t{ImageSize.Width}\t{ImageSize.Height}\t{Corrupted}");
        }

        /// <summary>
        /// Reads a line of GetSaveString back without reading the image. RealDirectory is a new
        /// wrapper of the file's folder.
        /// </summary>
        public static VirtualImageFile OldParse(string line)
        {
            string[] parts = line.Split('\t');
            VirtualImageFile file = new VirtualImageFile();
            file.FileInfo = new FileInfo(parts[0]);
            file.RealDirectory = new DirectoryWrapper(file.FileInfo.Directory);
            file.Maker = parts[1].Length == 0 ? null : parts[1];
            file.Model = parts[2].Length == 0 ? null : parts[2];
            file.DateTaken = DateTime.Parse(parts[3], CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
            file.FileSize = long.Parse(parts[4], CultureInfo.InvariantCulture);
            file.ImageSize = new Size(int.Parse(parts[5], CultureInfo.InvariantCulture), int.Parse(parts[6], CultureInfo.InvariantCulture));
            file.Corrupted = bool.Parse(parts[7]);
            return file;
        }
    }
}
