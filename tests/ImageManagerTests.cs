/*
 * Searches a generated photo folder with ImageManager and checks which images pass two filters,
 * enough pixels and not corrupted, along with the folder tree and a saved result read back. Search
 * builds the folder the tests share, and Shown applies the filters and orders by date taken, so
 * a.jpg from 2019 comes before b.JPG from 2020.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

namespace DraveZa.Pro.FileLogistics.Tests
{
    public class ImageManagerTests : TestFiles
    {
        private static readonly Func<VirtualImageFile, bool>[] Filters = { v => v.Pixels > 1000000, v => !v.Corrupted };

        /// <summary>
        /// Two large photos, one in a subfolder under an upper-case name, a small one, a broken one
        /// and a text file.
        /// </summary>
        private ImageManager Search(ImageManager manager)
        {
            Photo(Path.Combine("photos", "a.jpg"), "Canon", "2019:03:14 10:20:30");
            Photo(Path.Combine("photos", "sub", "b.JPG"), "NIKON", "2020:07:01 08:00:00");
            // At 800 by 600, or 480,000 pixels, this photo stays under the million-pixel filter.
            Photo(Path.Combine("photos", "small.jpg"), "Canon", "2018:01:02 03:04:05", 800, 600);
            byte[] broken = File.ReadAllBytes(Photo(Path.Combine("photos", "broken.jpg"), "Canon", "2017:01:01 00:00:00"));
            // Ten bytes are cut off its end, after which the file is expected to be marked
            // Corrupted and filtered out.
            File.WriteAllBytes(Path.Combine(Folder, "photos", "broken.jpg"), broken.Take(broken.Length - 10).ToArray());
            // The text file has no JPEG extension, so the search never lists it.
            File.WriteAllText(Path.Combine(Folder, "photos", "notes.txt"), "not an image");

            manager.SearchImagesAsync(Path.Combine(Folder, "photos")).Wait();
            return manager;
        }

        private static IEnumerable<string> Shown(ImageManager manager)
        {
            return manager.GetFilterdImageFiles(Filters).OrderBy(v => v.DateTaken).Select(v => v.ToString());
        }

        [Fact]
        public void SearchFindsJpegsInFolderTree()
        {
            List<double> progress = new List<double>();
            ImageManager manager = new ImageManager();
            manager.SearchUpdate += (sender, e) => progress.Add(e.CurrentProcess);

            Search(manager);

            Assert.Equal(new[] { "a.jpg", "b.JPG" }, Shown(manager));
            // Four counts every JPEG found, including small.jpg and broken.jpg that the filters
            // hide, but not notes.txt.
            Assert.Equal(4, manager.FileCount);
            Assert.Equal(new[] { "Canon", "NIKON" }, manager.GetMakers().OrderBy(m => m));
            Assert.Equal("sub", manager.GetRootWrappers().Single().AllDirectories.Single().Directory.Name);
            // The last progress report is 4 of 4 files found, so 1.0.
            Assert.Equal(1d, progress.Last());
        }

        [Fact]
        public void ExcludedFolderDropsItsImages()
        {
            ImageManager manager = Search(new ImageManager());

            // Index 0 of AllDirectories is sub, the only subfolder, so b.JPG drops out.
            manager.GetRootWrappers()[0].AllDirectories[0].Searchable = false;

            Assert.Equal(new[] { "a.jpg" }, Shown(manager));
        }

        [Fact]
        public void SavedResultLoadsBackWithItsTree()
        {
            Search(new ImageManager()).SaveResult();
            ImageManager loaded = new ImageManager();

            loaded.LoadNewResult();
            // The flag is set on the tree that LoadNewResult rebuilt. b.JPG dropping out shows
            // that each loaded image is bound to that tree's wrapper, not to the one OldParse
            // made.
            loaded.GetRootWrappers()[0].AllDirectories[0].Searchable = false;

            Assert.Equal(4, loaded.FileCount);
            Assert.Equal(new[] { "a.jpg" }, Shown(loaded));
        }

        [Fact]
        public void SaveStringReadsBackWithoutMakerOrModel()
        {
            string path = Path.Combine(Folder, "my photos", "a b.jpg");
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            // The photo is written with width and height entries and no maker or model, in a
            // folder and file whose names contain spaces.
            File.WriteAllBytes(path, Jpeg(true, new (IFDTagIDs, object)[0], new[] { (IFDTagIDs.ExifImageWidth, (object)1200u), (IFDTagIDs.ExifImageHeight, (object)1000u) }));
            VirtualImageFile original = new VirtualImageFile(new FileInfo(path), new DirectoryWrapper(new DirectoryInfo(Folder)));

            VirtualImageFile parsed = VirtualImageFile.OldParse(original.GetSaveString());

            Assert.Equal(path, parsed.FileInfo.FullName);
            Assert.Null(parsed.Maker);
            Assert.Null(parsed.Model);
            // The o format and the RoundtripKind parse keep DateTaken equal, ticks and kind
            // included.
            Assert.Equal(original.DateTaken, parsed.DateTaken);
            Assert.Equal(original.FileSize, parsed.FileSize);
            Assert.Equal(original.ImageSize, parsed.ImageSize);
            Assert.Equal(original.Corrupted, parsed.Corrupted);
        }
    }
}
