using System.Collections.Generic;
using System.IO;

namespace DraveZa.Pro.FileLogistics
{
    /// <summary>
    /// One searched folder. Images of a folder that is not Searchable are left out of the filtered
    /// result.
    /// </summary>
    public class DirectoryWrapper
    {
        public DirectoryInfo Directory { get; private set; }
        public bool Searchable { get; set; } = true;
        public List<DirectoryWrapper> AllDirectories { get; } = new List<DirectoryWrapper>();

        public DirectoryWrapper(DirectoryInfo directory)
        {
            Directory = directory;
        }
    }
}
