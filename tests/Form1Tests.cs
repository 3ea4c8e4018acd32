/*
 * Builds five photos, two of them in a copy subfolder with the same maker and date as a.jpg and
 * c.jpg, then checks the window's lists, filters, collection view and duplicate handling through
 * its private controls. The main list is ordered by date taken, so indexes 0 and 1 are the two
 * 2019 photos, 2 is b.jpg, and 3 and 4 are the two 2021 ones. Tests that open modal dialogs first
 * start a Windows Forms timer, whose ticks click the accept button of the open dialog.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DraveZa.Pro.FileLogisticsGui;
using Xunit;

namespace DraveZa.Pro.FileLogistics.Tests
{
    /// <summary>
    /// Drives the main window as Program builds it, on a search result saved in the working
    /// directory; the private handlers are reached by reflection.
    /// </summary>
    public class Form1Tests : TestFiles
    {
        private readonly Form1 form;

        public Form1Tests()
        {
            Photo(Path.Combine("photos", "a.jpg"), "Canon", "2019:03:14 10:20:30");
            Photo(Path.Combine("photos", "b.jpg"), "NIKON", "2020:07:01 08:00:00");
            Photo(Path.Combine("photos", "c.jpg"), "NIKON", "2021:05:05 05:05:05");
            Photo(Path.Combine("photos", "copy", "a.jpg"), "Canon", "2019:03:14 10:20:30");
            Photo(Path.Combine("photos", "copy", "c.jpg"), "NIKON", "2021:05:05 05:05:05");
            ImageManager manager = new ImageManager();
            // Wait blocks until the search is done, so the saved result that the window loads
            // holds all five images.
            manager.SearchImagesAsync(Path.Combine(Folder, "photos")).Wait();
            manager.SaveResult();
            form = new Form1();
        }

        private T Field<T>(string name)
        {
            // GetField gives null for an unknown name, so a wrong field name fails here with a
            // NullReferenceException.
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private void Click(string handler)
        {
            typeof(Form1).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        /// <summary>
        /// Selects the main list's images at the given places (it is ordered by date taken) and
        /// adds them to the collection with "&lt;-".
        /// </summary>
        private void Add(params int[] indexes)
        {
            ListBox main = Field<ListBox>("listBox_MainImages");
            main.ClearSelected();
            foreach (int index in indexes)
            {
                main.SetSelected(index, true);
            }
            Click("button_Add_Click");
        }

        private string[] Collection()
        {
            // Paths are made relative by cutting off Folder and one separator, so
            // Folder/photos/a.jpg becomes photos/a.jpg.
            return form.GetFilteredItems().Select(v => v.FileInfo.FullName.Substring(Folder.Length + 1)).ToArray();
        }

        [Fact]
        public void AddShowsInCollectionViewAndIsSaved()
        {
            // Index 0 is a 2019 photo and index 2 is b.jpg from 2020, so the view gets exactly
            // those two years as its top nodes.
            Add(0, 2);

            Assert.Equal(new[] { "2019", "2020" }, Field<TreeView>("treeView_VirtualFolders").Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Equal(2, Field<ListBox>("listBox_FilteredImages").Items.Count);
            Click("button_SaveFilter_Click");
            // A new window reads the saved collection back, so the two images outlast the window
            // that added them.
            Assert.Equal(2, new Form1().GetFilteredItems().Count());
        }

        [Fact]
        public void RemoveTakesSelectedImagesOut()
        {
            Add(0, 2, 3);

            // Of the 2019, 2020 and 2021 images, index 1 of the collection list is expected to be
            // b.jpg, and removing it takes the 2020 node with it.
            Field<ListBox>("listBox_FilteredImages").SetSelected(1, true);
            Click("button_Remove_Click");

            Assert.Equal(2, Collection().Length);
            Assert.DoesNotContain("b.jpg", Collection().Select(Path.GetFileName));
            Assert.Equal(new[] { "2019", "2021" }, Field<TreeView>("treeView_VirtualFolders").Nodes.Cast<TreeNode>().Select(n => n.Text));
        }

        [Fact]
        public void MakerFilterNarrowsMainList()
        {
            CheckedListBox makers = Field<CheckedListBox>("checkedListBox_Maker");

            makers.SetItemChecked(makers.Items.IndexOf("NIKON"), true);

            // Only NIKON is checked, which leaves b.jpg and both copies of c.jpg.
            Assert.Equal(new[] { "b.jpg", "c.jpg", "c.jpg" }, Field<ListBox>("listBox_MainImages").Items.Cast<VirtualImageFile>().Select(v => v.ToString()));
        }

        [Fact]
        public void RemoveDupsFindsDuplicateAddedLater()
        {
            // Indexes 0 and 1 are the two 2019 photos, with b.jpg added between them. Remove Dups
            // must still find the pair and keep one, leaving two images.
            Add(0);
            Add(2);
            Add(1);

            Click("button_RemoveDuplicates_Click");

            Assert.Equal(2, Collection().Length);
        }

        /// <summary>
        /// A model is selected and checked, the selection is emptied, and one more folder is
        /// searched, with the folder and message boxes answered by OK.
        /// </summary>
        [Fact]
        public void NewSearchShowsAllImagesWithModelsUnchecked()
        {
            CheckedListBox models = Field<CheckedListBox>("checkedListBox_Model");
            models.SelectedIndex = models.Items.IndexOf("Canon Model");
            models.SetItemChecked(models.SelectedIndex, true);
            models.SelectedIndex = -1;
            Photo(Path.Combine("more", "d.jpg"), "Sony", "2022:01:01 00:00:00");
            Field<FolderBrowserDialog>("folderBrowserDialog1").SelectedPath = Path.Combine(Folder, "more");
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f != form && f.Visible).ToArray())
                {
                    dialog.AcceptButton.PerformClick();
                }
            };
            timer.Start();

            Click("button_SearchFolder_Click");
            ListBox main = Field<ListBox>("listBox_MainImages");
            DateTime end = DateTime.Now.AddSeconds(10);
            // DoEvents pumps messages so the timer ticks and the search can finish; the wait ends
            // once the model list has a third entry, or after ten seconds.
            while (models.Items.Count < 3 && DateTime.Now < end)
            {
                Application.DoEvents();
            }
            timer.Stop();

            // Six is the five fixture photos plus d.jpg, and the model checked earlier must no
            // longer be checked.
            Assert.Equal(6, main.Items.Count);
            Assert.Empty(models.CheckedItems);
        }

        /// <summary>
        /// The collection keeps an image whose file is then deleted; selecting it in the
        /// collection list and the collection view shows its date.
        /// </summary>
        [Fact]
        public void SelectingDeletedCollectionImageKeepsWindow()
        {
            Add(0);
            VirtualImageFile image = form.GetFilteredItems().Single();
            image.FileInfo.Delete();

            Field<ListBox>("listBox_FilteredImages").SelectedIndex = 0;
            TreeView view = Field<TreeView>("treeView_VirtualFolders");
            view.SelectedNode = view.Nodes[0].Nodes[0].Nodes[0];

            Assert.Equal(image.DateTaken.ToString(), Field<Label>("label_SelectedDate").Text);
        }

        [Fact]
        public void CheckDuplicatesKeepsTickedImagesOnOK()
        {
            Add(0, 1, 2, 3, 4);
            int listed = 0;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                DuplicateSelector dialog = Application.OpenForms.OfType<DuplicateSelector>().FirstOrDefault();
                if (dialog != null && dialog.Visible)
                {
                    // Stopping on the first visible dialog means OK is clicked only once, after
                    // the listed count has been read.
                    timer.Stop();
                    listed = dialog.Controls.OfType<CheckedListBox>().Single().Items.Count;
                    dialog.AcceptButton.PerformClick();
                }
            };
            timer.Start();

            Click("button_CheckDuplicates_Click");

            // The 2019 and 2021 pairs give four entries, since b.jpg has no duplicate. With the
            // first of each group ticked, OK is expected to drop the copy folder's files, and
            // separators are made uniform so the check holds with either style.
            Assert.Equal(4, listed);
            Assert.Equal(new[] { "photos/a.jpg", "photos/b.jpg", "photos/c.jpg" }, Collection().Select(p => p.Replace('\\', '/')));
        }
    }
}
