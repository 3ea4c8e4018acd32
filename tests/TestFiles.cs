using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using DraveZa.Pro.FileLogistics;
using Xunit;

// The GUI tests change the working directory, where the programs keep their files.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DraveZa.Pro.FileLogistics.Tests
{
    /// <summary>
    /// Makes JPEG files with an EXIF APP1 segment, and a new working directory for each test.
    /// </summary>
    public abstract class TestFiles : IDisposable
    {
        protected readonly string Folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        private readonly string oldDirectory = Directory.GetCurrentDirectory();

        protected TestFiles()
        {
            Directory.CreateDirectory(Folder);
            Directory.SetCurrentDirectory(Folder);
        }

        public void Dispose()
        {
            Directory.SetCurrentDirectory(oldDirectory);
            Directory.Delete(Folder, true);
        }

        /// <summary>
        /// A real 8x8 JPEG with an APP1 segment after SOI. IFD0 gets the given entries and
        /// ExifOffset; the EXIF sub-directory the others. A string is stored as ASCII, a ushort as
        /// SHORT and a uint as LONG.
        /// </summary>
        public static byte[] Jpeg(bool littleEndian, (IFDTagIDs Tag, object Value)[] ifd0, (IFDTagIDs Tag, object Value)[] exif)
        {
            byte[] tiff = new byte[1024];
            void Put(int position, uint value, int size)
            {
                for (int i = 0; i < size; i++)
                {
                    tiff[position + (littleEndian ? i : size - 1 - i)] = (byte)(value >> (8 * i));
                }
            }

            int exifOffset = 8 + 2 + (ifd0.Length + 1) * 12 + 4;
            int data = exifOffset + 2 + exif.Length * 12 + 4;
            void WriteDirectory(int offset, (IFDTagIDs Tag, object Value)[] entries)
            {
                Put(offset, (uint)entries.Length, 2);
                for (int i = 0; i < entries.Length; i++)
                {
                    int entry = offset + 2 + i * 12;
                    Put(entry, (ushort)entries[i].Tag, 2);
                    Put(entry + 4, 1, 4);
                    if (entries[i].Value is string text)
                    {
                        byte[] bytes = Encoding.ASCII.GetBytes(text + "\0");
                        Put(entry + 2, 2, 2);
                        Put(entry + 4, (uint)bytes.Length, 4);
                        Put(entry + 8, (uint)data, 4);
                        bytes.CopyTo(tiff, data);
                        data += bytes.Length;
                    }
                    else if (entries[i].Value is ushort number)
                    {
                        Put(entry + 2, 3, 2);
                        Put(entry + 8, number, 2);
                    }
                    else
                    {
                        Put(entry + 2, 4, 2);
                        Put(entry + 8, (uint)entries[i].Value, 4);
                    }
                }
            }

            tiff[0] = tiff[1] = (byte)(littleEndian ? 'I' : 'M');
            Put(2, 42, 2);
            Put(4, 8, 4);
            WriteDirectory(8, ifd0.Concat(new[] { (IFDTagIDs.ExifOffset, (object)(uint)exifOffset) }).ToArray());
            WriteDirectory(exifOffset, exif);

            MemoryStream image = new MemoryStream();
            using (Bitmap bitmap = new Bitmap(8, 8))
            {
                bitmap.Save(image, ImageFormat.Jpeg);
            }
            byte[] pixels = image.ToArray();
            int length = 2 + 6 + data;
            return new byte[] { 0xFF, 0xD8, 0xFF, 0xE1, (byte)(length >> 8), (byte)length }
                .Concat(Encoding.ASCII.GetBytes("Exif\0\0"))
                .Concat(tiff.Take(data))
                .Concat(pixels.Skip(2))
                .ToArray();
        }

        /// <summary>
        /// A photo whose EXIF holds maker, model, date taken and size, written to the test folder.
        /// </summary>
        protected string Photo(string name, string maker, string date, uint width = 1200, uint height = 1000)
        {
            string path = Path.Combine(Folder, name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllBytes(path, Jpeg(false,
                new[] { (IFDTagIDs.Maker, (object)maker), (IFDTagIDs.Model, (object)(maker + " Model")) },
                new[] { (IFDTagIDs.DateTimeOriginal, (object)date), (IFDTagIDs.ExifImageWidth, (object)width), (IFDTagIDs.ExifImageHeight, (object)height) }));
            return path;
        }

        /// <summary>
        /// Runs the console program under the same runtime, with no input, and returns its output.
        /// </summary>
        protected static string RunConsole(params string[] args)
        {
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + typeof(JpegFileInfo).Assembly.Location + "\" " + string.Join(" ", args.Select(a => "\"" + a + "\"")))
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            };
            using (Process process = Process.Start(start))
            {
                process.StandardInput.Close();
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return output;
            }
        }
    }
}
