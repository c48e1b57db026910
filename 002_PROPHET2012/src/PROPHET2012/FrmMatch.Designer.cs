namespace PROPHET2012 {
	partial class FrmMatch {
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
			this.groupBoxF = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.TxbNameF = new System.Windows.Forms.TextBox();
			this.bDateTimeF = new System.Windows.Forms.DateTimePicker();
			this.DistCBF = new System.Windows.Forms.ComboBox();
			this.labelLatLonF = new System.Windows.Forms.Label();
			this.groupBoxM = new System.Windows.Forms.GroupBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.TxbNameM = new System.Windows.Forms.TextBox();
			this.bDateTimeM = new System.Windows.Forms.DateTimePicker();
			this.DistCBM = new System.Windows.Forms.ComboBox();
			this.labelLatLonM = new System.Windows.Forms.Label();
			this.groupBoxOptions = new System.Windows.Forms.GroupBox();
			this.CbFacePage = new System.Windows.Forms.CheckBox();
			this.CbStarMatch = new System.Windows.Forms.CheckBox();
			this.CbPapaSamya = new System.Windows.Forms.CheckBox();
			this.CbRasiOrBava = new System.Windows.Forms.CheckBox();
			this.CbDasaMatch = new System.Windows.Forms.CheckBox();
			this.CbFinalResult = new System.Windows.Forms.CheckBox();
			this.CbExUcham = new System.Windows.Forms.CheckBox();
			this.CbExMoolaTrikona = new System.Windows.Forms.CheckBox();
			this.CbExSwaShethram = new System.Windows.Forms.CheckBox();
			this.CbExNeecham = new System.Windows.Forms.CheckBox();
			this.CbExMowddyam = new System.Windows.Forms.CheckBox();
			this.CbExRet = new System.Windows.Forms.CheckBox();
			this.CbExJupiterAspect = new System.Windows.Forms.CheckBox();
			this.label7 = new System.Windows.Forms.Label();
			this.TxbLicencedTo = new System.Windows.Forms.TextBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.groupBoxF.SuspendLayout();
			this.groupBoxM.SuspendLayout();
			this.groupBoxOptions.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBoxF
			// 
			this.groupBoxF.Controls.Add(this.label1);
			this.groupBoxF.Controls.Add(this.label2);
			this.groupBoxF.Controls.Add(this.label3);
			this.groupBoxF.Controls.Add(this.TxbNameF);
			this.groupBoxF.Controls.Add(this.bDateTimeF);
			this.groupBoxF.Controls.Add(this.DistCBF);
			this.groupBoxF.Controls.Add(this.labelLatLonF);
			this.groupBoxF.Location = new System.Drawing.Point(12, 12);
			this.groupBoxF.Name = "groupBoxF";
			this.groupBoxF.Size = new System.Drawing.Size(270, 135);
			this.groupBoxF.TabIndex = 0;
			this.groupBoxF.TabStop = false;
			this.groupBoxF.Text = "Bride";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 22);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(60, 20);
			this.label1.Text = "Name";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 50);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(60, 20);
			this.label2.Text = "Birth";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(8, 78);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(60, 20);
			this.label3.Text = "Place";
			// 
			// TxbNameF
			// 
			this.TxbNameF.Location = new System.Drawing.Point(70, 19);
			this.TxbNameF.Name = "TxbNameF";
			this.TxbNameF.Size = new System.Drawing.Size(190, 20);
			this.TxbNameF.TabIndex = 0;
			// 
			// bDateTimeF
			// 
			this.bDateTimeF.CustomFormat = "dd-MM-yyyy hh:mm:ss tt";
			this.bDateTimeF.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.bDateTimeF.Location = new System.Drawing.Point(70, 47);
			this.bDateTimeF.MaxDate = new System.DateTime(2009, 12, 31, 0, 0, 0, 0);
			this.bDateTimeF.MinDate = new System.DateTime(2005, 1, 1, 0, 0, 0, 0);
			this.bDateTimeF.Name = "bDateTimeF";
			this.bDateTimeF.Size = new System.Drawing.Size(190, 20);
			this.bDateTimeF.TabIndex = 1;
			this.bDateTimeF.Value = new System.DateTime(2009, 1, 1, 0, 0, 0, 0);
			// 
			// DistCBF
			// 
			this.DistCBF.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.DistCBF.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.DistCBF.Location = new System.Drawing.Point(70, 75);
			this.DistCBF.Name = "DistCBF";
			this.DistCBF.Size = new System.Drawing.Size(190, 21);
			this.DistCBF.TabIndex = 2;
			this.DistCBF.SelectedIndexChanged += new System.EventHandler(this.DistCB_SelectedIndexChanged);
			// 
			// labelLatLonF
			// 
			this.labelLatLonF.Location = new System.Drawing.Point(8, 106);
			this.labelLatLonF.Name = "labelLatLonF";
			this.labelLatLonF.Text = "8:31 N|76:56 E|5:30, IST";
			this.labelLatLonF.Size = new System.Drawing.Size(252, 20);
			// 
			// groupBoxM
			// 
			this.groupBoxM.Controls.Add(this.label4);
			this.groupBoxM.Controls.Add(this.label5);
			this.groupBoxM.Controls.Add(this.label6);
			this.groupBoxM.Controls.Add(this.TxbNameM);
			this.groupBoxM.Controls.Add(this.bDateTimeM);
			this.groupBoxM.Controls.Add(this.DistCBM);
			this.groupBoxM.Controls.Add(this.labelLatLonM);
			this.groupBoxM.Location = new System.Drawing.Point(290, 12);
			this.groupBoxM.Name = "groupBoxM";
			this.groupBoxM.Size = new System.Drawing.Size(270, 135);
			this.groupBoxM.TabIndex = 1;
			this.groupBoxM.TabStop = false;
			this.groupBoxM.Text = "Groom";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(8, 22);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(60, 20);
			this.label4.Text = "Name";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(8, 50);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(60, 20);
			this.label5.Text = "Birth";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(8, 78);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(60, 20);
			this.label6.Text = "Place";
			// 
			// TxbNameM
			// 
			this.TxbNameM.Location = new System.Drawing.Point(70, 19);
			this.TxbNameM.Name = "TxbNameM";
			this.TxbNameM.Size = new System.Drawing.Size(190, 20);
			this.TxbNameM.TabIndex = 0;
			// 
			// bDateTimeM
			// 
			this.bDateTimeM.CustomFormat = "dd-MM-yyyy hh:mm:ss tt";
			this.bDateTimeM.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.bDateTimeM.Location = new System.Drawing.Point(70, 47);
			this.bDateTimeM.MaxDate = new System.DateTime(2009, 12, 31, 0, 0, 0, 0);
			this.bDateTimeM.MinDate = new System.DateTime(2005, 1, 1, 0, 0, 0, 0);
			this.bDateTimeM.Name = "bDateTimeM";
			this.bDateTimeM.Size = new System.Drawing.Size(190, 20);
			this.bDateTimeM.TabIndex = 1;
			this.bDateTimeM.Value = new System.DateTime(2009, 1, 1, 0, 0, 0, 0);
			// 
			// DistCBM
			// 
			this.DistCBM.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.DistCBM.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.DistCBM.Location = new System.Drawing.Point(70, 75);
			this.DistCBM.Name = "DistCBM";
			this.DistCBM.Size = new System.Drawing.Size(190, 21);
			this.DistCBM.TabIndex = 2;
			this.DistCBM.SelectedIndexChanged += new System.EventHandler(this.DistCB_SelectedIndexChanged);
			// 
			// labelLatLonM
			// 
			this.labelLatLonM.Location = new System.Drawing.Point(8, 106);
			this.labelLatLonM.Name = "labelLatLonM";
			this.labelLatLonM.Text = "8:31 N|76:56 E|5:30, IST";
			this.labelLatLonM.Size = new System.Drawing.Size(252, 20);
			// 
			// groupBoxOptions
			// 
			this.groupBoxOptions.Controls.Add(this.CbFacePage);
			this.groupBoxOptions.Controls.Add(this.CbStarMatch);
			this.groupBoxOptions.Controls.Add(this.CbPapaSamya);
			this.groupBoxOptions.Controls.Add(this.CbRasiOrBava);
			this.groupBoxOptions.Controls.Add(this.CbDasaMatch);
			this.groupBoxOptions.Controls.Add(this.CbFinalResult);
			this.groupBoxOptions.Controls.Add(this.CbExUcham);
			this.groupBoxOptions.Controls.Add(this.CbExMoolaTrikona);
			this.groupBoxOptions.Controls.Add(this.CbExSwaShethram);
			this.groupBoxOptions.Controls.Add(this.CbExNeecham);
			this.groupBoxOptions.Controls.Add(this.CbExMowddyam);
			this.groupBoxOptions.Controls.Add(this.CbExRet);
			this.groupBoxOptions.Controls.Add(this.CbExJupiterAspect);
			this.groupBoxOptions.Location = new System.Drawing.Point(12, 155);
			this.groupBoxOptions.Name = "groupBoxOptions";
			this.groupBoxOptions.Size = new System.Drawing.Size(548, 185);
			this.groupBoxOptions.TabIndex = 2;
			this.groupBoxOptions.TabStop = false;
			this.groupBoxOptions.Text = "Report parts and Papa exceptions";
			// 
			// CbFacePage
			// 
			this.CbFacePage.Location = new System.Drawing.Point(10, 20);
			this.CbFacePage.Name = "CbFacePage";
			this.CbFacePage.Size = new System.Drawing.Size(250, 20);
			this.CbFacePage.TabIndex = 0;
			this.CbFacePage.Tag = "FacePage";
			this.CbFacePage.Text = "Face page with Rasi and Navamsa charts";
			// 
			// CbStarMatch
			// 
			this.CbStarMatch.Location = new System.Drawing.Point(10, 45);
			this.CbStarMatch.Name = "CbStarMatch";
			this.CbStarMatch.Size = new System.Drawing.Size(250, 20);
			this.CbStarMatch.TabIndex = 1;
			this.CbStarMatch.Tag = "StarMatch";
			this.CbStarMatch.Text = "Star match";
			// 
			// CbPapaSamya
			// 
			this.CbPapaSamya.Location = new System.Drawing.Point(10, 70);
			this.CbPapaSamya.Name = "CbPapaSamya";
			this.CbPapaSamya.Size = new System.Drawing.Size(250, 20);
			this.CbPapaSamya.TabIndex = 2;
			this.CbPapaSamya.Tag = "PapaSamya";
			this.CbPapaSamya.Text = "Papa samya";
			// 
			// CbRasiOrBava
			// 
			this.CbRasiOrBava.Location = new System.Drawing.Point(10, 95);
			this.CbRasiOrBava.Name = "CbRasiOrBava";
			this.CbRasiOrBava.Size = new System.Drawing.Size(250, 20);
			this.CbRasiOrBava.TabIndex = 3;
			this.CbRasiOrBava.Tag = "RasiOrBava";
			this.CbRasiOrBava.Text = "Papa by Rasi (unchecked: by Bhava)";
			// 
			// CbDasaMatch
			// 
			this.CbDasaMatch.Location = new System.Drawing.Point(10, 120);
			this.CbDasaMatch.Name = "CbDasaMatch";
			this.CbDasaMatch.Size = new System.Drawing.Size(250, 20);
			this.CbDasaMatch.TabIndex = 4;
			this.CbDasaMatch.Tag = "DasaMatch";
			this.CbDasaMatch.Text = "Dasa match";
			// 
			// CbFinalResult
			// 
			this.CbFinalResult.Location = new System.Drawing.Point(10, 145);
			this.CbFinalResult.Name = "CbFinalResult";
			this.CbFinalResult.Size = new System.Drawing.Size(250, 20);
			this.CbFinalResult.TabIndex = 5;
			this.CbFinalResult.Tag = "FinalResult";
			this.CbFinalResult.Text = "Final result";
			// 
			// CbExUcham
			// 
			this.CbExUcham.Location = new System.Drawing.Point(280, 20);
			this.CbExUcham.Name = "CbExUcham";
			this.CbExUcham.Size = new System.Drawing.Size(250, 20);
			this.CbExUcham.TabIndex = 6;
			this.CbExUcham.Tag = "ExUcham";
			this.CbExUcham.Text = "Except Ucham";
			// 
			// CbExMoolaTrikona
			// 
			this.CbExMoolaTrikona.Location = new System.Drawing.Point(280, 42);
			this.CbExMoolaTrikona.Name = "CbExMoolaTrikona";
			this.CbExMoolaTrikona.Size = new System.Drawing.Size(250, 20);
			this.CbExMoolaTrikona.TabIndex = 7;
			this.CbExMoolaTrikona.Tag = "ExMoolaTrikona";
			this.CbExMoolaTrikona.Text = "Except Moolatrikona";
			// 
			// CbExSwaShethram
			// 
			this.CbExSwaShethram.Location = new System.Drawing.Point(280, 64);
			this.CbExSwaShethram.Name = "CbExSwaShethram";
			this.CbExSwaShethram.Size = new System.Drawing.Size(250, 20);
			this.CbExSwaShethram.TabIndex = 8;
			this.CbExSwaShethram.Tag = "ExSwaShethram";
			this.CbExSwaShethram.Text = "Except Swashethram";
			// 
			// CbExNeecham
			// 
			this.CbExNeecham.Location = new System.Drawing.Point(280, 86);
			this.CbExNeecham.Name = "CbExNeecham";
			this.CbExNeecham.Size = new System.Drawing.Size(250, 20);
			this.CbExNeecham.TabIndex = 9;
			this.CbExNeecham.Tag = "ExNeecham";
			this.CbExNeecham.Text = "Except Neecham";
			// 
			// CbExMowddyam
			// 
			this.CbExMowddyam.Location = new System.Drawing.Point(280, 108);
			this.CbExMowddyam.Name = "CbExMowddyam";
			this.CbExMowddyam.Size = new System.Drawing.Size(250, 20);
			this.CbExMowddyam.TabIndex = 10;
			this.CbExMowddyam.Tag = "ExMowddyam";
			this.CbExMowddyam.Text = "Except Mowddyam";
			// 
			// CbExRet
			// 
			this.CbExRet.Location = new System.Drawing.Point(280, 130);
			this.CbExRet.Name = "CbExRet";
			this.CbExRet.Size = new System.Drawing.Size(250, 20);
			this.CbExRet.TabIndex = 11;
			this.CbExRet.Tag = "ExRet";
			this.CbExRet.Text = "Except retrograde";
			// 
			// CbExJupiterAspect
			// 
			this.CbExJupiterAspect.Location = new System.Drawing.Point(280, 152);
			this.CbExJupiterAspect.Name = "CbExJupiterAspect";
			this.CbExJupiterAspect.Size = new System.Drawing.Size(250, 20);
			this.CbExJupiterAspect.TabIndex = 12;
			this.CbExJupiterAspect.Tag = "ExJupiterAspect";
			this.CbExJupiterAspect.Text = "Except Jupiter aspect";
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(12, 352);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(80, 20);
			this.label7.Text = "Licenced to";
			// 
			// TxbLicencedTo
			// 
			this.TxbLicencedTo.Location = new System.Drawing.Point(95, 349);
			this.TxbLicencedTo.Name = "TxbLicencedTo";
			this.TxbLicencedTo.Size = new System.Drawing.Size(465, 20);
			this.TxbLicencedTo.TabIndex = 3;
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(404, 380);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 25);
			this.btnOK.TabIndex = 4;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(485, 380);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 25);
			this.btnCancel.TabIndex = 5;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// FrmMatch
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(572, 415);
			this.Controls.Add(this.groupBoxF);
			this.Controls.Add(this.groupBoxM);
			this.Controls.Add(this.groupBoxOptions);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.TxbLicencedTo);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmMatch";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Marriage compatibility";
			this.Load += new System.EventHandler(this.FrmMatch_Load);
			this.groupBoxF.ResumeLayout(false);
			this.groupBoxF.PerformLayout();
			this.groupBoxM.ResumeLayout(false);
			this.groupBoxM.PerformLayout();
			this.groupBoxOptions.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.GroupBox groupBoxF;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox TxbNameF;
		private System.Windows.Forms.DateTimePicker bDateTimeF;
		private System.Windows.Forms.ComboBox DistCBF;
		private System.Windows.Forms.Label labelLatLonF;
		private System.Windows.Forms.GroupBox groupBoxM;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox TxbNameM;
		private System.Windows.Forms.DateTimePicker bDateTimeM;
		private System.Windows.Forms.ComboBox DistCBM;
		private System.Windows.Forms.Label labelLatLonM;
		private System.Windows.Forms.GroupBox groupBoxOptions;
		private System.Windows.Forms.CheckBox CbFacePage;
		private System.Windows.Forms.CheckBox CbStarMatch;
		private System.Windows.Forms.CheckBox CbPapaSamya;
		private System.Windows.Forms.CheckBox CbRasiOrBava;
		private System.Windows.Forms.CheckBox CbDasaMatch;
		private System.Windows.Forms.CheckBox CbFinalResult;
		private System.Windows.Forms.CheckBox CbExUcham;
		private System.Windows.Forms.CheckBox CbExMoolaTrikona;
		private System.Windows.Forms.CheckBox CbExSwaShethram;
		private System.Windows.Forms.CheckBox CbExNeecham;
		private System.Windows.Forms.CheckBox CbExMowddyam;
		private System.Windows.Forms.CheckBox CbExRet;
		private System.Windows.Forms.CheckBox CbExJupiterAspect;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox TxbLicencedTo;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
	}
}
