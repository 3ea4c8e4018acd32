using System;
using System.Collections.Generic;

namespace DraveZa.Pro.FileLogisticsGui {
    partial class Form1 {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private List<DraveZa.Pro.FileLogistics.VirtualImageFile> filterdFiles = new List<DraveZa.Pro.FileLogistics.VirtualImageFile>();
        private List<string> filterdModels = new List<string>();
        private List<string> filterdMakers = new List<string>();
        private List<Func<DraveZa.Pro.FileLogistics.VirtualImageFile, bool>> filtersInUse = new List<Func<DraveZa.Pro.FileLogistics.VirtualImageFile, bool>>();
        private System.Windows.Forms.ListBox listBox_MainImages;
        private System.Windows.Forms.PictureBox pictureBox_Display;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.listBox_MainImages = new System.Windows.Forms.ListBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.openInExplorerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.excludeDirectoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pictureBox_Display = new System.Windows.Forms.PictureBox();
            this.listBox_FilteredImages = new System.Windows.Forms.ListBox();
            this.button_Add = new System.Windows.Forms.Button();
            this.button_Remove = new System.Windows.Forms.Button();
            this.button_SaveFilter = new System.Windows.Forms.Button();
            this.treeView_AllFolders = new System.Windows.Forms.TreeView();
            this.label_TotalSize = new System.Windows.Forms.Label();
            this.label_TotalCount = new System.Windows.Forms.Label();
            this.label_DisplayedSize = new System.Windows.Forms.Label();
            this.label_DisplayedCount = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label_SelectedDate = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.button_SearchFolder = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.button_RemoveDuplicates = new System.Windows.Forms.Button();
            this.button_CheckDuplicates = new System.Windows.Forms.Button();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.button_MoveFiles = new System.Windows.Forms.Button();
            this.treeView_VirtualFolders = new System.Windows.Forms.TreeView();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.listBox_FilterPreview = new System.Windows.Forms.ListBox();
            this.checkedListBox_Model = new System.Windows.Forms.CheckedListBox();
            this.checkedListBox_Maker = new System.Windows.Forms.CheckedListBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Display)).BeginInit();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // listBox_MainImages
            // 
            this.listBox_MainImages.ContextMenuStrip = this.contextMenuStrip1;
            this.listBox_MainImages.FormattingEnabled = true;
            this.listBox_MainImages.Location = new System.Drawing.Point(337, 86);
            this.listBox_MainImages.Name = "listBox_MainImages";
            this.listBox_MainImages.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listBox_MainImages.Size = new System.Drawing.Size(187, 485);
            this.listBox_MainImages.TabIndex = 0;
            this.listBox_MainImages.SelectedIndexChanged += new System.EventHandler(this.listBox_MainImages_SelectedIndexChanged);
            this.listBox_MainImages.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listBox_MainImages_MouseDoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openInExplorerToolStripMenuItem,
            this.excludeDirectoryToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(166, 48);
            // 
            // openInExplorerToolStripMenuItem
            // 
            this.openInExplorerToolStripMenuItem.Name = "openInExplorerToolStripMenuItem";
            this.openInExplorerToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.openInExplorerToolStripMenuItem.Text = "Open in Explorer";
            this.openInExplorerToolStripMenuItem.Click += new System.EventHandler(this.openInExplorerToolStripMenuItem_Click);
            // 
            // excludeDirectoryToolStripMenuItem
            // 
            this.excludeDirectoryToolStripMenuItem.Name = "excludeDirectoryToolStripMenuItem";
            this.excludeDirectoryToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.excludeDirectoryToolStripMenuItem.Text = "Exclude Directory";
            this.excludeDirectoryToolStripMenuItem.Click += new System.EventHandler(this.excludeDirectoryToolStripMenuItem_Click);
            // 
            // pictureBox_Display
            // 
            this.pictureBox_Display.Location = new System.Drawing.Point(530, 13);
            this.pictureBox_Display.Name = "pictureBox_Display";
            this.pictureBox_Display.Size = new System.Drawing.Size(750, 561);
            this.pictureBox_Display.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_Display.TabIndex = 1;
            this.pictureBox_Display.TabStop = false;
            // 
            // listBox_FilteredImages
            // 
            this.listBox_FilteredImages.FormattingEnabled = true;
            this.listBox_FilteredImages.Location = new System.Drawing.Point(103, 6);
            this.listBox_FilteredImages.Name = "listBox_FilteredImages";
            this.listBox_FilteredImages.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listBox_FilteredImages.Size = new System.Drawing.Size(169, 498);
            this.listBox_FilteredImages.TabIndex = 0;
            this.listBox_FilteredImages.SelectedIndexChanged += new System.EventHandler(this.listBox_FilteredImages_SelectedIndexChanged);
            this.listBox_FilteredImages.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listBox_MainImages_MouseDoubleClick);
            // 
            // button_Add
            // 
            this.button_Add.Location = new System.Drawing.Point(278, 227);
            this.button_Add.Name = "button_Add";
            this.button_Add.Size = new System.Drawing.Size(27, 23);
            this.button_Add.TabIndex = 3;
            this.button_Add.Text = "<-";
            this.button_Add.UseVisualStyleBackColor = true;
            this.button_Add.Click += new System.EventHandler(this.button_Add_Click);
            // 
            // button_Remove
            // 
            this.button_Remove.Location = new System.Drawing.Point(278, 256);
            this.button_Remove.Name = "button_Remove";
            this.button_Remove.Size = new System.Drawing.Size(27, 23);
            this.button_Remove.TabIndex = 3;
            this.button_Remove.Text = "->";
            this.button_Remove.UseVisualStyleBackColor = true;
            this.button_Remove.Click += new System.EventHandler(this.button_Remove_Click);
            // 
            // button_SaveFilter
            // 
            this.button_SaveFilter.Location = new System.Drawing.Point(103, 506);
            this.button_SaveFilter.Name = "button_SaveFilter";
            this.button_SaveFilter.Size = new System.Drawing.Size(169, 23);
            this.button_SaveFilter.TabIndex = 4;
            this.button_SaveFilter.Text = "Save";
            this.button_SaveFilter.UseVisualStyleBackColor = true;
            this.button_SaveFilter.Click += new System.EventHandler(this.button_SaveFilter_Click);
            // 
            // treeView_AllFolders
            // 
            this.treeView_AllFolders.CheckBoxes = true;
            this.treeView_AllFolders.Location = new System.Drawing.Point(6, 35);
            this.treeView_AllFolders.Name = "treeView_AllFolders";
            this.treeView_AllFolders.Size = new System.Drawing.Size(299, 497);
            this.treeView_AllFolders.TabIndex = 6;
            this.treeView_AllFolders.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeView_AllFolders_AfterCheck);
            this.treeView_AllFolders.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_AllFolders_AfterSelect);
            // 
            // label_TotalSize
            // 
            this.label_TotalSize.AutoSize = true;
            this.label_TotalSize.Location = new System.Drawing.Point(102, 1);
            this.label_TotalSize.Name = "label_TotalSize";
            this.label_TotalSize.Size = new System.Drawing.Size(35, 13);
            this.label_TotalSize.TabIndex = 7;
            this.label_TotalSize.Text = "label1";
            // 
            // label_TotalCount
            // 
            this.label_TotalCount.AutoSize = true;
            this.label_TotalCount.Location = new System.Drawing.Point(102, 14);
            this.label_TotalCount.Name = "label_TotalCount";
            this.label_TotalCount.Size = new System.Drawing.Size(35, 13);
            this.label_TotalCount.TabIndex = 8;
            this.label_TotalCount.Text = "label2";
            // 
            // label_DisplayedSize
            // 
            this.label_DisplayedSize.AutoSize = true;
            this.label_DisplayedSize.Location = new System.Drawing.Point(102, 27);
            this.label_DisplayedSize.Name = "label_DisplayedSize";
            this.label_DisplayedSize.Size = new System.Drawing.Size(35, 13);
            this.label_DisplayedSize.TabIndex = 9;
            this.label_DisplayedSize.Text = "label3";
            // 
            // label_DisplayedCount
            // 
            this.label_DisplayedCount.AutoSize = true;
            this.label_DisplayedCount.Location = new System.Drawing.Point(102, 40);
            this.label_DisplayedCount.Name = "label_DisplayedCount";
            this.label_DisplayedCount.Size = new System.Drawing.Size(35, 13);
            this.label_DisplayedCount.TabIndex = 10;
            this.label_DisplayedCount.Text = "label4";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "Total size:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 13);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(70, 13);
            this.label6.TabIndex = 8;
            this.label6.Text = "Total images:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 26);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(79, 13);
            this.label7.TabIndex = 9;
            this.label7.Text = "Displayed Size:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(3, 39);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(93, 13);
            this.label8.TabIndex = 10;
            this.label8.Text = "Displayed Images:";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label_SelectedDate);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label_TotalSize);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label_TotalCount);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label_DisplayedSize);
            this.panel1.Controls.Add(this.label_DisplayedCount);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Location = new System.Drawing.Point(337, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(187, 68);
            this.panel1.TabIndex = 11;
            // 
            // label_SelectedDate
            // 
            this.label_SelectedDate.AutoSize = true;
            this.label_SelectedDate.Location = new System.Drawing.Point(102, 53);
            this.label_SelectedDate.Name = "label_SelectedDate";
            this.label_SelectedDate.Size = new System.Drawing.Size(35, 13);
            this.label_SelectedDate.TabIndex = 11;
            this.label_SelectedDate.Text = "label5";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 52);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "Selected Date";
            // 
            // button_SearchFolder
            // 
            this.button_SearchFolder.Location = new System.Drawing.Point(6, 6);
            this.button_SearchFolder.Name = "button_SearchFolder";
            this.button_SearchFolder.Size = new System.Drawing.Size(105, 23);
            this.button_SearchFolder.TabIndex = 12;
            this.button_SearchFolder.Text = "Add folder";
            this.button_SearchFolder.UseVisualStyleBackColor = true;
            this.button_SearchFolder.Click += new System.EventHandler(this.button_SearchFolder_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(319, 562);
            this.tabControl1.TabIndex = 13;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.treeView_AllFolders);
            this.tabPage1.Controls.Add(this.button_SearchFolder);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(311, 536);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Folders";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.button_RemoveDuplicates);
            this.tabPage2.Controls.Add(this.button_CheckDuplicates);
            this.tabPage2.Controls.Add(this.listBox_FilteredImages);
            this.tabPage2.Controls.Add(this.button_Remove);
            this.tabPage2.Controls.Add(this.button_Add);
            this.tabPage2.Controls.Add(this.button_SaveFilter);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(311, 536);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Collection";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // button_RemoveDuplicates
            // 
            this.button_RemoveDuplicates.Location = new System.Drawing.Point(6, 477);
            this.button_RemoveDuplicates.Name = "button_RemoveDuplicates";
            this.button_RemoveDuplicates.Size = new System.Drawing.Size(91, 23);
            this.button_RemoveDuplicates.TabIndex = 6;
            this.button_RemoveDuplicates.Text = "Remove Dups";
            this.button_RemoveDuplicates.UseVisualStyleBackColor = true;
            this.button_RemoveDuplicates.Click += new System.EventHandler(this.button_RemoveDuplicates_Click);
            // 
            // button_CheckDuplicates
            // 
            this.button_CheckDuplicates.Location = new System.Drawing.Point(6, 506);
            this.button_CheckDuplicates.Name = "button_CheckDuplicates";
            this.button_CheckDuplicates.Size = new System.Drawing.Size(91, 23);
            this.button_CheckDuplicates.TabIndex = 5;
            this.button_CheckDuplicates.Text = "Check Duplicates";
            this.button_CheckDuplicates.UseVisualStyleBackColor = true;
            this.button_CheckDuplicates.Click += new System.EventHandler(this.button_CheckDuplicates_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.button_MoveFiles);
            this.tabPage3.Controls.Add(this.treeView_VirtualFolders);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(311, 536);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Collection View";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // button_MoveFiles
            // 
            this.button_MoveFiles.Location = new System.Drawing.Point(3, 509);
            this.button_MoveFiles.Name = "button_MoveFiles";
            this.button_MoveFiles.Size = new System.Drawing.Size(305, 23);
            this.button_MoveFiles.TabIndex = 1;
            this.button_MoveFiles.Text = "Generate Folder System";
            this.button_MoveFiles.UseVisualStyleBackColor = true;
            this.button_MoveFiles.Click += new System.EventHandler(this.button_MoveFiles_Click);
            // 
            // treeView_VirtualFolders
            // 
            this.treeView_VirtualFolders.Location = new System.Drawing.Point(3, 5);
            this.treeView_VirtualFolders.Name = "treeView_VirtualFolders";
            this.treeView_VirtualFolders.Size = new System.Drawing.Size(305, 498);
            this.treeView_VirtualFolders.TabIndex = 0;
            this.treeView_VirtualFolders.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_VirtualFolders_AfterSelect);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.listBox_FilterPreview);
            this.tabPage4.Controls.Add(this.checkedListBox_Model);
            this.tabPage4.Controls.Add(this.checkedListBox_Maker);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(311, 536);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Image Filters";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // listBox_FilterPreview
            // 
            this.listBox_FilterPreview.FormattingEnabled = true;
            this.listBox_FilterPreview.Location = new System.Drawing.Point(160, 5);
            this.listBox_FilterPreview.Name = "listBox_FilterPreview";
            this.listBox_FilterPreview.Size = new System.Drawing.Size(148, 524);
            this.listBox_FilterPreview.TabIndex = 2;
            this.listBox_FilterPreview.SelectedIndexChanged += new System.EventHandler(this.listBox_FilterPreview_SelectedIndexChanged);
            // 
            // checkedListBox_Model
            // 
            this.checkedListBox_Model.FormattingEnabled = true;
            this.checkedListBox_Model.Location = new System.Drawing.Point(3, 270);
            this.checkedListBox_Model.Name = "checkedListBox_Model";
            this.checkedListBox_Model.Size = new System.Drawing.Size(151, 259);
            this.checkedListBox_Model.TabIndex = 1;
            this.checkedListBox_Model.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListBox_Model_ItemCheck);
            this.checkedListBox_Model.SelectedIndexChanged += new System.EventHandler(this.checkedListBox_Model_SelectedIndexChanged);
            // 
            // checkedListBox_Maker
            // 
            this.checkedListBox_Maker.FormattingEnabled = true;
            this.checkedListBox_Maker.Location = new System.Drawing.Point(3, 5);
            this.checkedListBox_Maker.Name = "checkedListBox_Maker";
            this.checkedListBox_Maker.Size = new System.Drawing.Size(151, 259);
            this.checkedListBox_Maker.TabIndex = 0;
            this.checkedListBox_Maker.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListBox_Maker_ItemCheck);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripProgressBar1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 577);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1292, 22);
            this.statusStrip1.TabIndex = 14;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 16);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1292, 599);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pictureBox_Display);
            this.Controls.Add(this.listBox_MainImages);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.Text = "Form1";
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Display)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.ListBox listBox_FilteredImages;
        private System.Windows.Forms.Button button_Add;
        private System.Windows.Forms.Button button_Remove;
        private System.Windows.Forms.Button button_SaveFilter;
        private System.Windows.Forms.TreeView treeView_AllFolders;
        private System.Windows.Forms.Label label_TotalSize;
        private System.Windows.Forms.Label label_TotalCount;
        private System.Windows.Forms.Label label_DisplayedSize;
        private System.Windows.Forms.Label label_DisplayedCount;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem excludeDirectoryToolStripMenuItem;
        private System.Windows.Forms.Button button_SearchFolder;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TreeView treeView_VirtualFolders;
        private System.Windows.Forms.Button button_MoveFiles;
        private System.Windows.Forms.Button button_CheckDuplicates;
        private System.Windows.Forms.Label label_SelectedDate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripMenuItem openInExplorerToolStripMenuItem;
        private System.Windows.Forms.Button button_RemoveDuplicates;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.CheckedListBox checkedListBox_Model;
        private System.Windows.Forms.CheckedListBox checkedListBox_Maker;
        private System.Windows.Forms.ListBox listBox_FilterPreview;
    }
}
