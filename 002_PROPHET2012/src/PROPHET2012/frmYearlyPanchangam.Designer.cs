namespace PROPHET2012 {
	partial class frmYearlyPanchangam {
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmYearlyPanchangam));
			this.groupBoxPlanets = new System.Windows.Forms.GroupBox();
			this.checkBoxGulikaEtc = new System.Windows.Forms.CheckBox();
			this.checkBoxRahukal = new System.Windows.Forms.CheckBox();
			this.checkBoxNithyayogam = new System.Windows.Forms.CheckBox();
			this.checkBoxKaranam = new System.Windows.Forms.CheckBox();
			this.checkBoxThithi = new System.Windows.Forms.CheckBox();
			this.checkBoxStar = new System.Windows.Forms.CheckBox();
			this.GBoxPlace = new System.Windows.Forms.GroupBox();
			this.DistCB = new System.Windows.Forms.ComboBox();
			this.labelLatLon = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.dateTimePickTo = new System.Windows.Forms.DateTimePicker();
			this.dateTimePickFrom = new System.Windows.Forms.DateTimePicker();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.groupBoxPlanets.SuspendLayout();
			this.GBoxPlace.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBoxPlanets
			// 
			resources.ApplyResources(this.groupBoxPlanets, "groupBoxPlanets");
			this.groupBoxPlanets.Controls.Add(this.checkBoxGulikaEtc);
			this.groupBoxPlanets.Controls.Add(this.checkBoxRahukal);
			this.groupBoxPlanets.Controls.Add(this.checkBoxNithyayogam);
			this.groupBoxPlanets.Controls.Add(this.checkBoxKaranam);
			this.groupBoxPlanets.Controls.Add(this.checkBoxThithi);
			this.groupBoxPlanets.Controls.Add(this.checkBoxStar);
			this.groupBoxPlanets.Name = "groupBoxPlanets";
			this.groupBoxPlanets.TabStop = false;
			// 
			// checkBoxGulikaEtc
			// 
			resources.ApplyResources(this.checkBoxGulikaEtc, "checkBoxGulikaEtc");
			this.checkBoxGulikaEtc.Name = "checkBoxGulikaEtc";
			this.checkBoxGulikaEtc.UseVisualStyleBackColor = true;
			// 
			// checkBoxRahukal
			// 
			resources.ApplyResources(this.checkBoxRahukal, "checkBoxRahukal");
			this.checkBoxRahukal.Name = "checkBoxRahukal";
			this.checkBoxRahukal.UseVisualStyleBackColor = true;
			// 
			// checkBoxNithyayogam
			// 
			resources.ApplyResources(this.checkBoxNithyayogam, "checkBoxNithyayogam");
			this.checkBoxNithyayogam.AllowDrop = true;
			this.checkBoxNithyayogam.Name = "checkBoxNithyayogam";
			this.checkBoxNithyayogam.UseVisualStyleBackColor = true;
			// 
			// checkBoxKaranam
			// 
			resources.ApplyResources(this.checkBoxKaranam, "checkBoxKaranam");
			this.checkBoxKaranam.Name = "checkBoxKaranam";
			this.checkBoxKaranam.UseVisualStyleBackColor = true;
			// 
			// checkBoxThithi
			// 
			resources.ApplyResources(this.checkBoxThithi, "checkBoxThithi");
			this.checkBoxThithi.Name = "checkBoxThithi";
			this.checkBoxThithi.UseVisualStyleBackColor = true;
			// 
			// checkBoxStar
			// 
			resources.ApplyResources(this.checkBoxStar, "checkBoxStar");
			this.checkBoxStar.Checked = true;
			this.checkBoxStar.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxStar.Name = "checkBoxStar";
			this.checkBoxStar.UseVisualStyleBackColor = true;
			// 
			// GBoxPlace
			// 
			resources.ApplyResources(this.GBoxPlace, "GBoxPlace");
			this.GBoxPlace.Controls.Add(this.DistCB);
			this.GBoxPlace.Controls.Add(this.labelLatLon);
			this.GBoxPlace.Name = "GBoxPlace";
			this.GBoxPlace.TabStop = false;
			// 
			// DistCB
			// 
			resources.ApplyResources(this.DistCB, "DistCB");
			this.DistCB.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.DistCB.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.DistCB.Name = "DistCB";
			this.DistCB.SelectedIndexChanged += new System.EventHandler(this.DistCB_SelectedIndexChanged);
			// 
			// labelLatLon
			// 
			resources.ApplyResources(this.labelLatLon, "labelLatLon");
			this.labelLatLon.Name = "labelLatLon";
			// 
			// groupBox1
			// 
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.dateTimePickTo);
			this.groupBox1.Controls.Add(this.dateTimePickFrom);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// dateTimePickTo
			// 
			resources.ApplyResources(this.dateTimePickTo, "dateTimePickTo");
			this.dateTimePickTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dateTimePickTo.Name = "dateTimePickTo";
			// 
			// dateTimePickFrom
			// 
			resources.ApplyResources(this.dateTimePickFrom, "dateTimePickFrom");
			this.dateTimePickFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dateTimePickFrom.Name = "dateTimePickFrom";
			// 
			// btnOK
			// 
			resources.ApplyResources(this.btnOK, "btnOK");
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Name = "btnOK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// frmYearlyPanchangam
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupBoxPlanets);
			this.Controls.Add(this.GBoxPlace);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.Name = "frmYearlyPanchangam";
			this.Load += new System.EventHandler(this.frmYearlyPanchangam_Load);
			this.groupBoxPlanets.ResumeLayout(false);
			this.groupBoxPlanets.PerformLayout();
			this.GBoxPlace.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.GroupBox groupBoxPlanets;
		private System.Windows.Forms.CheckBox checkBoxNithyayogam;
		private System.Windows.Forms.CheckBox checkBoxKaranam;
		private System.Windows.Forms.CheckBox checkBoxThithi;
		private System.Windows.Forms.CheckBox checkBoxStar;
		private System.Windows.Forms.GroupBox GBoxPlace;
		private System.Windows.Forms.ComboBox DistCB;
		private System.Windows.Forms.Label labelLatLon;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.DateTimePicker dateTimePickTo;
		private System.Windows.Forms.DateTimePicker dateTimePickFrom;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.CheckBox checkBoxRahukal;
		private System.Windows.Forms.CheckBox checkBoxGulikaEtc;
	}
}
