/*
 * Runs the console program through RunConsole on files written to the test folder, and checks what
 * it prints and where the files end up.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace DraveZa.Pro.FileLogistics.Tests
{
    public class ConsoleProgramTests : TestFiles
    {
        [Fact]
        public void PrintsDimensionsOfImageGivenOnCommandLine()
        {
            string path = Photo("photo one.jpg", "Canon", "2019:03:14 10:20:30", 640, 480);

            Assert.Contains("Image dimmensions: 640x480", RunConsole(path));
        }

        [Fact]
        public void SortMP3sMovesNamedFilesAndLeavesOthers()
        {
            foreach (string name in new[] { "Alpha - One.mp3", "Alpha - Two.mp3", "Beta - One.mp3", "cover.jpg" })
            {
                File.WriteAllText(Path.Combine(Folder, name), name);
            }

            string output = RunConsole("--sort-mp3s", Folder);

            // Only the three MP3 files are expected to give a Moved: line. Each lands under
            // Sorted, in a folder for the part of its name before the dash and a folder for the
            // part after it, while cover.jpg stays where it was written.
            Assert.Equal(3, output.Split('\n').Count(line => line.StartsWith("Moved:")));
            Assert.True(File.Exists(Path.Combine(Folder, "Sorted", "Alpha", "One", "Alpha - One.mp3")));
            Assert.True(File.Exists(Path.Combine(Folder, "Sorted", "Alpha", "Two", "Alpha - Two.mp3")));
            Assert.True(File.Exists(Path.Combine(Folder, "Sorted", "Beta", "One", "Beta - One.mp3")));
            Assert.True(File.Exists(Path.Combine(Folder, "cover.jpg")));
        }
    }
}
