using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DraveZa.Pro.FileLogistics;

namespace DraveZa.Pro.FileLogisticsGui {
    /// <summary>
    /// Lists the images of the collection that have a duplicate in it, by the key "Remove Dups"
    /// uses, group by group. OK keeps the ticked ones; the first of each group comes ticked.
    /// </summary>
    public partial class DuplicateSelector: Form {
        private Form1 form;
        private VirtualImageFile[] files = new VirtualImageFile[0];
        private List<int> listedIndexes = new List<int>();

        public IEnumerable<VirtualImageFile> FilterdFiles { get; private set; }

        public DuplicateSelector(Form1 form) {
            InitializeComponent();
            this.form = form;
        }

        /// <summary>
        /// Reads the collection anew each time the dialog opens.
        /// </summary>
        private void DuplicateSelector_VisibleChanged(object sender, EventArgs e) {
            if(!Visible)
                return;

            files = form.GetFilteredItems().ToArray();
            listedIndexes.Clear();
            checkedListBox_Duplicates.BeginUpdate();
            checkedListBox_Duplicates.Items.Clear();
            foreach(var group in Enumerable.Range(0, files.Length).GroupBy(i => new { files[i].FileSize, files[i].ImageSize, files[i].DateTaken }).Where(g => g.Count() > 1)) {
                foreach(int index in group) {
                    checkedListBox_Duplicates.Items.Add(files[index], index == group.First());
                    listedIndexes.Add(index);
                }
            }
            checkedListBox_Duplicates.EndUpdate();
        }

        private void button_OK_Click(object sender, EventArgs e) {
            HashSet<int> dropped = new HashSet<int>();
            for(int i = 0; i < listedIndexes.Count; i++)
                if(!checkedListBox_Duplicates.GetItemChecked(i))
                    dropped.Add(listedIndexes[i]);

            FilterdFiles = files.Where((file, index) => !dropped.Contains(index)).ToArray();
            DialogResult = DialogResult.OK;
        }
    }
}
