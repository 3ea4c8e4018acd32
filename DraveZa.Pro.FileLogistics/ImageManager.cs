using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace DraveZa.Pro.FileLogistics
{
    /// <summary>
    /// Searches folders for JPEG files and keeps what it found, with the searched folder trees.
    /// The result is kept in the working directory, so a later start can load it with no new
    /// search.
    /// </summary>
    public class ImageManager
    {
        private const string ResultPath = "SearchResult.txt";

        private readonly List<DirectoryWrapper> rootWrappers = new List<DirectoryWrapper>();
        private readonly List<VirtualImageFile> imageFiles = new List<VirtualImageFile>();

        public event EventHandler<SearhUpdateEventArgs> SearchUpdate;

        public long TotalSize => CalculateSize(imageFiles);
        public int FileCount => imageFiles.Count;

        /// <summary>
        /// Files are read off the calling thread; the result is added once the search is done, on
        /// the caller's context.
        /// </summary>
        public async Task SearchImagesAsync(string path)
        {
            DirectoryWrapper root = new DirectoryWrapper(new DirectoryInfo(path));
            List<VirtualImageFile> found = await Task.Run(() => Search(root));
            rootWrappers.Add(root);
            imageFiles.AddRange(found);
        }

        private List<VirtualImageFile> Search(DirectoryWrapper root)
        {
            List<KeyValuePair<FileInfo, DirectoryWrapper>> files = new List<KeyValuePair<FileInfo, DirectoryWrapper>>();
            AddFolder(root, files);

            List<VirtualImageFile> found = new List<VirtualImageFile>();
            foreach (KeyValuePair<FileInfo, DirectoryWrapper> file in files)
            {
                found.Add(new VirtualImageFile(file.Key, file.Value));
                SearchUpdate?.Invoke(this, new SearhUpdateEventArgs((double)found.Count / files.Count));
            }
            return found;
        }

        /// <summary>
        /// Builds the wrappers of the folder's subfolders and lists its .jpg and .jpeg files, in any
        /// letter case.
        /// </summary>
        private void AddFolder(DirectoryWrapper wrapper, List<KeyValuePair<FileInfo, DirectoryWrapper>> files)
        {
            foreach (FileInfo file in wrapper.Directory.GetFiles())
            {
                string extension = file.Extension.ToLowerInvariant();
                if (extension == ".jpg" || extension == ".jpeg")
                {
                    files.Add(new KeyValuePair<FileInfo, DirectoryWrapper>(file, wrapper));
                }
            }
            foreach (DirectoryInfo directory in wrapper.Directory.GetDirectories())
            {
                DirectoryWrapper child = new DirectoryWrapper(directory);
                wrapper.AllDirectories.Add(child);
                AddFolder(child, files);
            }
        }

        public DirectoryWrapper[] GetRootWrappers()
        {
            return rootWrappers.ToArray();
        }

        public VirtualImageFile[] GetFilterdImageFiles(IEnumerable<Func<VirtualImageFile, bool>> filters)
        {
            return imageFiles.Where(file => file.RealDirectory.Searchable && filters.All(filter => filter(file))).ToArray();
        }

        public long CalculateSize(IEnumerable<VirtualImageFile> images)
        {
            return images.Sum(image => image.FileSize);
        }

        public IEnumerable<string> GetMakers()
        {
            return imageFiles.Select(image => image.Maker).Distinct();
        }

        public IEnumerable<string> GetModels()
        {
            return imageFiles.Select(image => image.Model).Distinct();
        }

        /// <summary>
        /// Writes each folder as its depth in the tree and its path, then a blank line, then each
        /// image as VirtualImageFile.GetSaveString gives it.
        /// </summary>
        public void SaveResult()
        {
            using (TextWriter writer = new StreamWriter(ResultPath))
            {
                foreach (DirectoryWrapper root in rootWrappers)
                {
                    SaveFolder(writer, root, 0);
                }
                writer.WriteLine();
                foreach (VirtualImageFile image in imageFiles)
                {
                    writer.WriteLine(image.GetSaveString());
                }
            }
        }

        private void SaveFolder(TextWriter writer, DirectoryWrapper wrapper, int depth)
        {
            writer.WriteLine(depth.ToString(CultureInfo.InvariantCulture) + "\t" + wrapper.Directory.FullName);
            foreach (DirectoryWrapper child in wrapper.AllDirectories)
            {
                SaveFolder(writer, child, depth + 1);
            }
        }

        /// <summary>
        /// Reads back what SaveResult wrote, where the file exists, and binds each image to the
        /// wrapper of its folder.
        /// </summary>
        public void LoadNewResult()
        {
            if (!File.Exists(ResultPath))
            {
                return;
            }

            Dictionary<string, DirectoryWrapper> byPath = new Dictionary<string, DirectoryWrapper>();
            List<DirectoryWrapper> parents = new List<DirectoryWrapper>();
            using (TextReader reader = new StreamReader(ResultPath))
            {
                string line;
                while (!string.IsNullOrEmpty(line = reader.ReadLine()))
                {
                    string[] parts = line.Split('\t');
                    int depth = int.Parse(parts[0], CultureInfo.InvariantCulture);
                    DirectoryWrapper wrapper = new DirectoryWrapper(new DirectoryInfo(parts[1]));
                    (depth == 0 ? rootWrappers : parents[depth - 1].AllDirectories).Add(wrapper);
                    parents.RemoveRange(depth, parents.Count - depth);
                    parents.Add(wrapper);
                    byPath[wrapper.Directory.FullName] = wrapper;
                }
                while ((line = reader.ReadLine()) != null)
                {
                    VirtualImageFile image = VirtualImageFile.OldParse(line);
                    image.RealDirectory = byPath[image.FileInfo.DirectoryName];
                    imageFiles.Add(image);
                }
            }
        }
    }
}
