/*
 * Runs one of two console tasks chosen by the arguments: "--sort-mp3s" plus a folder files that
 * folder's tracks into Sorted/Artist/Album, otherwise it loads a JPEG and prints its EXIF width
 * and height.
 */
using System;
using System.IO;

namespace DraveZa.Pro.FileLogistics
{
    class Program
    {
        static string TestPath = "C:\\Users\\SampleUser\\Videos\\MP3-s";
        static void Main(string[] args)
        {
            // Both arguments are needed; "--sort-mp3s" alone falls through and is opened as an
            // image path.
            if (args.Length > 1 && args[0] == "--sort-mp3s")
            {
                // SortMP3s reads the folder from this field, so it must be set before the call.
                TestPath = args[1];
                SortMP3s();
                return;
            }
            JpegFileInfo info = JpegFileInfo.ReadFrom(args.Length > 0 ? args[0] : "E:\\Backup\\#From Old Backup\\Backup fra brikke mobil brikke 8 GB\\DCIM\\01-1-1.jpg");
            // A corrupted image only prints a notice; the dimension reads still run.
            if (info.Corrupted)
            {
                Console.WriteLine("Image corrupted");
            }
            uint width = (uint)info.GetMetaInfo(IFDTagIDs.ExifImageWidth);
            uint height = (uint)info.GetMetaInfo(IFDTagIDs.ExifImageHeight);

            Console.WriteLine($"Image dimmensions: {width}x{height}");
            Console.ReadKey();
        }

        static void SortMP3s()
        {
            DirectoryInfo testDir = new DirectoryInfo(TestPath);
            DirectoryInfo sorted = new DirectoryInfo(Path.Combine(TestPath, "Sorted"));

            foreach (FileInfo file in testDir.GetFiles())
            {
                // Names must look like "Artist - Album"; a name with no hyphen gives one part, and
                // the file stays where it is.
                string[] infoSplit = file.Name.Replace(file.Extension, "").Split('-');
                if (infoSplit.Length < 2)
                {
                    continue;
                }
                // "Artist - Album.mp3" becomes "Artist - Album", splits into "Artist " and "
                // Album", then trims; any part after a second hyphen is dropped.
                DirectoryInfo artist = sorted.CreateSubdirectory(infoSplit[0].Trim());
                DirectoryInfo album = artist.CreateSubdirectory(infoSplit[1].Trim());

                // Captured first because MoveTo repoints this FileInfo to the new location.
                string oldPath = file.FullName;

                file.MoveTo(Path.Combine(album.FullName, file.Name));

                Console.WriteLine($"Moved: {oldPath} to {file.FullName}");
            }
        }
    }
}
