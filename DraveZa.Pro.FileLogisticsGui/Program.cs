/*
 * Shows a new Form1 as the main window and returns once it closes.
 */
using System;
using System.Windows.Forms;

namespace DraveZa.Pro.FileLogisticsGui {
    static class Program {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment for clipboard and common dialogs.
        /// </summary>
        [STAThread]
        static void Main() {
            Application.Run(new Form1());
        }
    }
}
