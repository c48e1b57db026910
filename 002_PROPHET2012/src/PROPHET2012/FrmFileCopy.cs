using System;
using System.IO;
using System.Windows.Forms;

namespace PROPHET2012 {
	/// <summary>
	/// Tools > Backup: lists the database files of the data folder in listBoxFiles and asks for
	/// the destination folder, which it leaves in Tag. FrmMain2 copies the selected file.
	/// </summary>
	public partial class FrmFileCopy : Form {
		string DatabasePath;

		public FrmFileCopy() {
			InitializeComponent();
			string[] ar = Application.StartupPath.Split(new char[] { Path.DirectorySeparatorChar });
			DatabasePath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\" + ar[ar.Length - 1];
		}

		private void FrmFileCopy_Load(object sender, EventArgs e) {
			foreach (string file in Directory.GetFiles(DatabasePath, "*.mdf")) { listBoxFiles.Items.Add(Path.GetFileName(file)); }
			if (listBoxFiles.Items.Count > 0) { listBoxFiles.SelectedIndex = 0; }
		}

		private void buttonCopy_Click(object sender, EventArgs e) {
			FolderBrowserDialog folderBrowserDialog1 = new FolderBrowserDialog();
			// FrmMain2 reads the selected item and the folder, so OK is returned only with both
			// chosen (Mono's folder dialog also returns OK with no folder selected).
			if (listBoxFiles.SelectedItem != null && folderBrowserDialog1.ShowDialog(this) == DialogResult.OK && folderBrowserDialog1.SelectedPath != "") {
				Tag = folderBrowserDialog1.SelectedPath;
				DialogResult = DialogResult.OK;
			}
			folderBrowserDialog1.Dispose();
		}
	}
}
