/*
 * Runs the main window of an image organiser. ImageManager scans folders and supplies image files,
 * which pass through the predicates in filtersInUse and are shown in the main list sorted by date.
 * The user adds chosen files to a separate collection, filterdFiles, which is kept in
 * Filtered.txt, grouped by year and month into allSortedFiles and a tree, and can be copied into a
 * matching folder structure. Folder checkboxes and the maker and model checklists change what the
 * predicates read, and each change is followed by UpdateImageBox. Any change to filterdFiles is
 * followed by UpdateFilter so that the list, the grouping and the tree stay in step.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DraveZa.Pro.FileLogistics;
using System.IO;

namespace DraveZa.Pro.FileLogisticsGui {
    public partial class Form1: Form {
        private ImageManager imageManager;
        private DuplicateSelector duplicateSelector;

        /// <summary>
        /// Maps each node of treeView_AllFolders to its DirectoryWrapper, so that checking a node
        /// can set that directory's Searchable flag.
        /// </summary>
        private Dictionary<TreeNode, DirectoryWrapper> bindings = new Dictionary<TreeNode, DirectoryWrapper>();
        /// <summary>
        /// Maps only the file leaf nodes of treeView_VirtualFolders to their images. Year and month
        /// nodes are not keys, so selecting them shows nothing.
        /// </summary>
        private Dictionary<TreeNode, VirtualImageFile> filterBindings = new Dictionary<TreeNode, VirtualImageFile>();

        /// <summary>
        /// Holds the collection grouped as year, then month (1 to 12), then files.
        /// GenerateVirtualFolders fills it, and the virtual tree and the folder copy both read it.
        /// </summary>
        private Dictionary<int, Dictionary<int, List<VirtualImageFile>>> allSortedFiles = new Dictionary<int, Dictionary<int, List<VirtualImageFile>>>();

        /// <summary>
        /// Order matters: the filters must exist and the saved scan and collection must be loaded
        /// before the first UpdateImageBox and UpdateFilter read them.
        /// </summary>
        public Form1() {
            InitializeComponent();
            InitFilters();
            imageManager = new ImageManager();
            imageManager.SearchUpdate += ImageManager_SearchUpdate;
            imageManager.LoadNewResult();
            duplicateSelector = new DuplicateSelector(this);
            LoadFilter();
            UpdateImageBox();
            UpdateFilterCheckbox();
            UpdateFilter();
            UpdateFolderTreeView();
        }

        /// <summary>
        /// Search progress can be reported from a worker thread, so the call is re-run on the UI
        /// thread through Invoke before the progress bar is touched.
        /// </summary>
        private void ImageManager_SearchUpdate(object sender, SearhUpdateEventArgs e) {
            if(InvokeRequired) {
                Invoke(new Action<object, SearhUpdateEventArgs>(ImageManager_SearchUpdate), this, e);
                return;
            }

            // CurrentProcess is taken as a fraction and scaled to percent, with an upper cap of
            // 100; for example, 0.37 gives 37.
            toolStripProgressBar1.Value = (int)Math.Min(e.CurrentProcess * 100d, 100d);
        }

        /// <summary>
        /// The lambdas read the filterdModels and filterdMakers fields on every call, so checking
        /// items changes the filtering without rebuilding this list. An empty selection list lets
        /// every image pass that filter.
        /// </summary>
        private void InitFilters() {
            pixelFilter = (v) => v.Pixels > 1000000;
            corruptFilter = (v) => !v.Corrupted;
            modelFilter = (v) => filterdModels.Count == 0 || filterdModels.Contains(v.Model);
            makerFilter = (v) => filterdMakers.Count == 0 || filterdMakers.Contains(v.Maker);

            filtersInUse.Add(pixelFilter);
            filtersInUse.Add(corruptFilter);
            filtersInUse.Add(modelFilter);
            filtersInUse.Add(makerFilter);
        }

        /// <summary>
        /// Returns a new array, so callers cannot add to or remove from the collection list itself.
        /// </summary>
        public IEnumerable<VirtualImageFile> GetFilteredItems() {
            return filterdFiles.ToArray();
        }

        /// <summary>
        /// Holds the images that passed all filters on the last refresh, unsorted; only the list
        /// box shows them ordered by date.
        /// </summary>
        VirtualImageFile[] currentView;

        private Func<VirtualImageFile, bool> pixelFilter;
        private Func<VirtualImageFile, bool> corruptFilter;
        private Func<VirtualImageFile, bool> modelFilter;
        private Func<VirtualImageFile, bool> makerFilter;

        private void UpdateImageBox() {
            listBox_MainImages.BeginUpdate();

            // Every predicate in filtersInUse is applied, including the folder Searchable flags
            // set through the tree.
            currentView = imageManager.GetFilterdImageFiles(filtersInUse);

            label_TotalSize.Text = GetRelativeSize(imageManager.TotalSize);
            label_TotalCount.Text = imageManager.FileCount.ToString();

            label_DisplayedSize.Text = GetRelativeSize(imageManager.CalculateSize(currentView));
            label_DisplayedCount.Text = currentView.Length.ToString();

            listBox_MainImages.Items.Clear();
            foreach(VirtualImageFile file in currentView.OrderBy((x) => x.DateTaken))
                listBox_MainImages.Items.Add(file);

            listBox_MainImages.EndUpdate();
        }

        private void UpdateFilterCheckbox() {
            checkedListBox_Maker.Items.Clear();
            checkedListBox_Model.Items.Clear();
            // The new lists start unchecked, so no maker or model filters the images any more.
            filterdMakers.Clear();
            filterdModels.Clear();

            // Null makers and models get no checkbox, so once any maker or model is checked,
            // images with a null value in that field no longer pass.
            foreach(string maker in imageManager.GetMakers())
                if(maker != null)
                    checkedListBox_Maker.Items.Add(maker);

            foreach(string model in imageManager.GetModels())
                if(model != null)
                    checkedListBox_Model.Items.Add(model);
        }

        /// <summary>
        /// The file name is relative, so it is resolved against the process's current directory. A
        /// missing file leaves the collection empty. Blank lines are skipped, and each other line
        /// is parsed by VirtualImageFile.OldParse.
        /// </summary>
        private void LoadFilter() {
            filterdFiles = new List<VirtualImageFile>();
            if(!File.Exists("Filtered.txt"))
                return;

            TextReader reader = new StreamReader("Filtered.txt");
            try {
                string line = "";
                while((line = reader.ReadLine()) != null) {
                    if(string.IsNullOrWhiteSpace(line))
                        continue;

                    VirtualImageFile virtualFile = VirtualImageFile.OldParse(line);
                    filterdFiles.Add(virtualFile);
                }

                // The list is sorted by DateTaken here, so it loads in date order even if it was
                // saved in another order.
                filterdFiles.Sort((a, b) => a.DateTaken.CompareTo(b.DateTaken));
            } finally {
                // Closing in finally means a line that fails to parse still releases the file,
                // while the exception continues to the caller.
                reader.Close();
            }
        }

        /// <summary>
        /// Overwrites Filtered.txt with one GetSaveString line per entry. The type check also skips
        /// null entries, because `is` is false for null.
        /// </summary>
        private void SaveFilter() {
            TextWriter writer = new StreamWriter("Filtered.txt");
            foreach(var virtualFile in filterdFiles) {
                if(virtualFile is VirtualImageFile)
                    writer.WriteLine(virtualFile.GetSaveString());
            }

            writer.Close();
        }

        /// <summary>
        /// GenerateVirtualFolders has to run before UpdateVirtualTreeView, because the tree is
        /// built from allSortedFiles.
        /// </summary>
        private void UpdateFilter() {
            UpdateFilterBox();
            GenerateVirtualFolders();
            UpdateVirtualTreeView();
        }

        /// <summary>
        /// Rebuilds the grouping from scratch; for example, a photo taken on 14 March 2019 lands in
        /// allSortedFiles[2019][3].
        /// </summary>
        private void GenerateVirtualFolders() {
            allSortedFiles.Clear();

            foreach(VirtualImageFile img in filterdFiles) {
                int year = img.DateTaken.Year;
                int month = img.DateTaken.Month;

                if(!allSortedFiles.ContainsKey(year))
                    allSortedFiles[year] = new Dictionary<int, List<VirtualImageFile>>();

                if(!allSortedFiles[year].ContainsKey(month))
                    allSortedFiles[year][month] = new List<VirtualImageFile>();

                allSortedFiles[year][month].Add(img);
            }
        }

        private void UpdateFilterBox() {
            listBox_FilteredImages.BeginUpdate();
            listBox_FilteredImages.Items.Clear();

            foreach(var virtualFile in filterdFiles)
                listBox_FilteredImages.Items.Add(virtualFile);

            listBox_FilteredImages.EndUpdate();
        }

        private void UpdateVirtualTreeView() {
            treeView_VirtualFolders.Nodes.Clear();
            // Nodes are cleared before BeginUpdate. The rebuild then adds one node per year, a
            // child per month named by GetMonthName, and a leaf per file.
            treeView_VirtualFolders.BeginUpdate();
            foreach(var k in allSortedFiles) {
                TreeNode year = new TreeNode(k.Key.ToString());
                foreach(var v in k.Value) {
                    TreeNode month = new TreeNode(GetMonthName(v.Key));
                    year.Nodes.Add(month);
                    foreach(var file in v.Value) {
                        TreeNode node = new TreeNode(file.FileInfo.Name);
                        filterBindings[node] = file;
                        month.Nodes.Add(node);
                    }
                }
                treeView_VirtualFolders.Nodes.Add(year);
            }
            treeView_VirtualFolders.EndUpdate();
        }

        private void UpdateFolderTreeView() {
            DirectoryWrapper[] rootWrappers = imageManager.GetRootWrappers();

            treeView_AllFolders.BeginUpdate();
            treeView_AllFolders.Nodes.Clear();


            foreach(var wrapper in rootWrappers) {
                TreeNode main = new TreeNode(wrapper.Directory.FullName);

                // Add throws on a key that is already present. Each pass creates fresh TreeNode
                // objects, though, so every key here is new.
                bindings.Add(main, wrapper);

                main.Checked = wrapper.Searchable;

                treeView_AllFolders.Nodes.Add(main);

                main.Nodes.AddRange(CreateTreeNodes(wrapper));
            }
            treeView_AllFolders.EndUpdate();
        }

        /// <summary>
        /// Recurses through AllDirectories so the node tree mirrors the directory tree. Each node
        /// starts checked according to its wrapper's Searchable flag.
        /// </summary>
        private TreeNode[] CreateTreeNodes(DirectoryWrapper wrapper) {
            List<TreeNode> nodes = new List<TreeNode>();

            foreach(var directory in wrapper.AllDirectories) {
                TreeNode main = new TreeNode(directory.Directory.Name);

                bindings.Add(main, directory);

                main.Checked = directory.Searchable;

                nodes.Add(main);

                main.Nodes.AddRange(CreateTreeNodes(directory));
            }

            return nodes.ToArray();
        }

        /// <summary>
        /// Pushes one check state down the whole subtree, both into the wrappers and onto the
        /// nodes. Setting node.Checked raises AfterCheck again, which preventCheck absorbs.
        /// </summary>
        private void ChangeCheck(TreeNode node, bool isChecked) {
            bindings[node].Searchable = isChecked;
            node.Checked = isChecked;

            foreach(TreeNode child in node.Nodes)
                ChangeCheck(child, isChecked);
        }

        private string GetMonthName(int month) {
            switch(month) {
                case 1:
                    return "January";
                case 2:
                    return "February";
                case 3:
                    return "March";
                case 4:
                    return "April";
                case 5:
                    return "May";
                case 6:
                    return "June";
                case 7:
                    return "July";
                case 8:
                    return "August";
                case 9:
                    return "September";
                case 10:
                    return "October";
                case 11:
                    return "November";
                case 12:
                    return "December";
                default:
                    return "Unknown";
            }
        }

        /// <summary>
        /// Shifts right by 10 bits (divides by 1024, dropping the remainder) until the value is at
        /// most 10000, up to 4 times. For example, 5,000,000 becomes 4882 after one shift and
        /// prints as "4882 KB". Anything still larger after 4 shifts is labelled TB.
        /// </summary>
        private string GetRelativeSize(long totalSize) {
            int relative = 0;
            while(totalSize > 10000 && relative < 4) {
                totalSize >>= 10;
                ++relative;
            }
            switch(relative) {
                case 0:
                    return totalSize + " B";
                case 1:
                    return totalSize + " KB";
                case 2:
                    return totalSize + " MB";
                case 3:
                    return totalSize + " GB";
                default:
                    return totalSize + " TB";

            }
        }

        /// <summary>
        /// Appends selected images without sorting or checking for repeats, so the same file can
        /// appear more than once until duplicates are removed.
        /// </summary>
        private void button_Add_Click(object sender, EventArgs e) {
            foreach(var item in listBox_MainImages.SelectedItems) {
                filterdFiles.Add(item as VirtualImageFile);
            }
            UpdateFilter();
        }

        private void button_CheckDuplicates_Click(object sender, EventArgs e) {
            // The collection is only replaced when the dialog returns OK. It then takes the
            // dialog's FilterdFiles list as a whole.
            if(duplicateSelector.ShowDialog(this) == DialogResult.OK) {
                filterdFiles.Clear();
                filterdFiles.AddRange(duplicateSelector.FilterdFiles);
                UpdateFilter();
            }
        }

        /// <summary>
        /// Copies the files, leaving the sources in place. Each file goes to
        /// &lt;target&gt;/&lt;year&gt;/&lt;MM MonthName&gt;; for example, month 3 becomes "03
        /// March". CreateSubdirectory does not fail when the folder already exists.
        /// </summary>
        private void button_MoveFiles_Click(object sender, EventArgs e) {
            DialogResult result = folderBrowserDialog1.ShowDialog(this);
            if(result == DialogResult.OK) {
                DirectoryInfo info = new DirectoryInfo(folderBrowserDialog1.SelectedPath);

                if(info.GetFiles().Length != 0 || info.GetDirectories().Length != 0) {
                    result = MessageBox.Show(this, "The selected directory is not empty, would you still like to move files to here?", "Directory not empty", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if(result == DialogResult.No || result == DialogResult.Cancel)
                        return;
                }

                foreach(var year in allSortedFiles) {
                    DirectoryInfo yearInfo = info.CreateSubdirectory(year.Key.ToString());
                    foreach(var month in year.Value) {
                        DirectoryInfo monthInfo = yearInfo.CreateSubdirectory(month.Key.ToString("00") + " " + GetMonthName(month.Key));
                        foreach(VirtualImageFile file in month.Value) {
                            string path = Path.Combine(monthInfo.FullName, file.FileInfo.Name);
                            string checkedPath = path;
                            // On a name clash, a counter in parentheses is inserted before the
                            // extension, starting at 1: IMG.jpg becomes IMG(1).jpg, then
                            // IMG(2).jpg, until the name is free.
                            if(File.Exists(path)) {
                                int number = 1;
                                while(File.Exists(checkedPath = path.Replace(file.FileInfo.Extension, "(" + number + ")" + file.FileInfo.Extension)))
                                    ++number;
                            }
                            file.FileInfo.CopyTo(checkedPath);
                        }
                    }
                }
            }
        }

        private void button_SaveFilter_Click(object sender, EventArgs e) {
            SaveFilter();
        }

        private async void button_SearchFolder_Click(object sender, EventArgs e) {
            if(folderBrowserDialog1.ShowDialog(this) == DialogResult.OK) {
                toolStripProgressBar1.Value = 0;
                string selectedPath = folderBrowserDialog1.SelectedPath;

                // The search is started before the message box opens, so it runs while the box is
                // shown. The await then waits for it to finish.
                Task t = imageManager.SearchImagesAsync(selectedPath);

                MessageBox.Show("Started finding all files, this might take a while for folders with many files in them.");
                await t;

                // UpdateFilterCheckbox runs first because it clears the maker and model
                // selections, which UpdateImageBox then reads.
                UpdateFilterCheckbox();
                UpdateImageBox();
                UpdateFolderTreeView();

                imageManager.SaveResult();
            }
        }

        private void button_Remove_Click(object sender, EventArgs e) {
            // Indices are removed from highest to lowest so earlier removals do not shift the
            // later ones; for example, selections 2 and 5 remove 5 and then 2. This relies on the
            // list box holding filterdFiles in the same order.
            foreach(int index in listBox_FilteredImages.SelectedIndices.Cast<int>().OrderByDescending(i => i))
                filterdFiles.RemoveAt(index);
            UpdateFilter();
        }

        /// <summary>
        /// Only neighbouring entries are compared, so a file is dropped only when it comes right
        /// after one with the same FileSize, ImageSize and DateTaken. The first file of each such
        /// run is kept. The list is sorted by DateTaken and FileSize first, since button_Add
        /// appends without sorting.
        /// </summary>
        private void button_RemoveDuplicates_Click(object sender, EventArgs e) {
            List<VirtualImageFile> prunedFiles = new List<VirtualImageFile>();
            filterdFiles = filterdFiles.OrderBy(f => f.DateTaken).ThenBy(f => f.FileSize).ToList();

            VirtualImageFile currentFile = null;
            foreach(VirtualImageFile file in filterdFiles) {
                if(currentFile == null
                    || currentFile.FileSize != file.FileSize
                    || currentFile.ImageSize != file.ImageSize
                    || currentFile.DateTaken != file.DateTaken)
                    prunedFiles.Add(file);
                // currentFile moves on even when a file is dropped. So in a run A, B, C of
                // matching files, C is compared with B and is also dropped.
                currentFile = file;
            }

            filterdFiles = prunedFiles;
            UpdateFilter();
        }

        /// <summary>
        /// A failed load is silently ignored and leaves the previous picture shown, but the date
        /// label is still updated. A null file changes nothing.
        /// </summary>
        private void DisplayImage(VirtualImageFile file) {
            if(file != null) {
                try {
                    pictureBox_Display.Load(file.FileInfo.FullName);
                } catch { }
                label_SelectedDate.Text = file.DateTaken.ToString();
            }
        }

        private void listBox_MainImages_SelectedIndexChanged(object sender, EventArgs e) {
            DisplayImage(listBox_MainImages.SelectedItem as VirtualImageFile);
        }

        /// <summary>
        /// Both image lists use this handler, so the list is taken from sender. A process is
        /// started with the selected file's full path.
        /// </summary>
        private void listBox_MainImages_MouseDoubleClick(object sender, MouseEventArgs e) {
            VirtualImageFile v = (sender as ListBox).SelectedItem as VirtualImageFile;
            if(v != null)
                System.Diagnostics.Process.Start(v.FileInfo.FullName);
        }

        private void listBox_FilteredImages_SelectedIndexChanged(object sender, EventArgs e) {
            VirtualImageFile file = listBox_FilteredImages.SelectedItem as VirtualImageFile;

            if(file != null) {
                try {
                    pictureBox_Display.Load(file.FileInfo.FullName);
                } catch { }
                label_SelectedDate.Text = file.DateTaken.ToString();
            }
        }

        private void excludeDirectoryToolStripMenuItem_Click(object sender, EventArgs e) {
            // The index is taken before the refresh so the selection can be put back at about the
            // same place afterwards.
            var index = listBox_MainImages.SelectedIndex;
            foreach(var item in listBox_MainImages.SelectedItems) {
                VirtualImageFile v = item as VirtualImageFile;
                if(v != null) {
                    // This excludes the whole directory the file came from, not only the file, so
                    // every image in that folder drops out of the view.
                    v.RealDirectory.Searchable = false;
                }
            }
            UpdateImageBox();
            // The old index is capped at the new last index. When the list is empty this gives -1,
            // which clears the selection.
            listBox_MainImages.SelectedIndex = index > listBox_MainImages.Items.Count - 1 ? listBox_MainImages.Items.Count - 1 : index;
        }

        private void openInExplorerToolStripMenuItem_Click(object sender, EventArgs e) {
            var file = listBox_MainImages.SelectedItem as VirtualImageFile;
            if(file != null) {
                // The /select switch opens Explorer on the containing folder with the file
                // highlighted. The path is quoted so spaces survive.
                System.Diagnostics.Process.Start("explorer.exe", "/select,\"" + file.FileInfo.FullName + "\"");
            }
        }

        private void treeView_AllFolders_AfterSelect(object sender, TreeViewEventArgs e) {

        }

        /// <summary>
        /// Set while ChangeCheck runs, so the AfterCheck events that its own node.Checked
        /// assignments raise return at once instead of recursing and refreshing the list again.
        /// </summary>
        private bool preventCheck = false;
        private void treeView_AllFolders_AfterCheck(object sender, TreeViewEventArgs e) {
            if(preventCheck)
                return;

            preventCheck = true;
            ChangeCheck(e.Node, e.Node.Checked);
            // A single refresh runs after the whole subtree has been updated.
            UpdateImageBox();
            preventCheck = false;
        }

        private void treeView_VirtualFolders_AfterSelect(object sender, TreeViewEventArgs e) {
            if(treeView_VirtualFolders.SelectedNode != null && filterBindings.ContainsKey(treeView_VirtualFolders.SelectedNode)) {
                try {
                    pictureBox_Display.Load(filterBindings[treeView_VirtualFolders.SelectedNode].FileInfo.FullName);
                } catch { }
            }
        }

        /// <summary>
        /// ItemCheck fires before the item's state changes, so e.NewValue is used instead of the
        /// CheckedItems collection.
        /// </summary>
        private void checkedListBox_Model_ItemCheck(object sender, ItemCheckEventArgs e) {
            if(e.NewValue == CheckState.Checked)
                filterdModels.Add(checkedListBox_Model.Items[e.Index].ToString());
            else
                filterdModels.Remove(checkedListBox_Model.Items[e.Index].ToString());
            UpdateImageBox();
        }

        /// <summary>
        /// Works the same way as the model handler, but feeds filterdMakers, which makerFilter
        /// reads.
        /// </summary>
        private void checkedListBox_Maker_ItemCheck(object sender, ItemCheckEventArgs e) {
            if(e.NewValue == CheckState.Checked)
                filterdMakers.Add(checkedListBox_Maker.Items[e.Index].ToString());
            else
                filterdMakers.Remove(checkedListBox_Maker.Items[e.Index].ToString());
            UpdateImageBox();
        }

        private void listBox_FilterPreview_SelectedIndexChanged(object sender, EventArgs e) {
            DisplayImage(listBox_FilterPreview.SelectedItem as VirtualImageFile);
        }

        private void checkedListBox_Model_SelectedIndexChanged(object sender, EventArgs e) {
            listBox_FilterPreview.BeginUpdate();
            listBox_FilterPreview.Items.Clear();

            // The preview uses only the corrupt and pixel filters plus the selected model. It
            // ignores the checked model and maker lists, and is empty when no model is selected.
            foreach(VirtualImageFile f in imageManager.GetFilterdImageFiles(new Func<VirtualImageFile, bool>[] {
                corruptFilter,
                pixelFilter,
                v => checkedListBox_Model.SelectedItem != null && v.Model == checkedListBox_Model.SelectedItem.ToString()
            }).OrderBy(v => v.DateTaken))
                listBox_FilterPreview.Items.Add(f);

            listBox_FilterPreview.EndUpdate();
        }
    }
}
