namespace PROPHET2012 {
	partial class FrmFileCopy {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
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
			this.labelFiles = new System.Windows.Forms.Label();
			this.listBoxFiles = new System.Windows.Forms.ListBox();
			this.buttonCopy = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelFiles
			// 
			this.labelFiles.Location = new System.Drawing.Point(12, 9);
			this.labelFiles.Name = "labelFiles";
			this.labelFiles.Size = new System.Drawing.Size(260, 13);
			this.labelFiles.Text = "Database file to copy:";
			// 
			// listBoxFiles
			// 
			this.listBoxFiles.Location = new System.Drawing.Point(12, 25);
			this.listBoxFiles.Name = "listBoxFiles";
			this.listBoxFiles.Size = new System.Drawing.Size(260, 95);
			this.listBoxFiles.TabIndex = 0;
			// 
			// buttonCopy
			// 
			this.buttonCopy.Location = new System.Drawing.Point(116, 130);
			this.buttonCopy.Name = "buttonCopy";
			this.buttonCopy.Size = new System.Drawing.Size(75, 23);
			this.buttonCopy.TabIndex = 1;
			this.buttonCopy.Text = "Copy to...";
			this.buttonCopy.Click += new System.EventHandler(this.buttonCopy_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(197, 130);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 2;
			this.buttonCancel.Text = "Cancel";
			// 
			// FrmFileCopy
			// 
			this.AcceptButton = this.buttonCopy;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(284, 165);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonCopy);
			this.Controls.Add(this.listBoxFiles);
			this.Controls.Add(this.labelFiles);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmFileCopy";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Backup";
			this.Load += new System.EventHandler(this.FrmFileCopy_Load);
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Label labelFiles;
		private System.Windows.Forms.ListBox listBoxFiles;
		private System.Windows.Forms.Button buttonCopy;
		private System.Windows.Forms.Button buttonCancel;
	}
}
