namespace PROPHET2012 {
	partial class FormPanchangaTurn {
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
			this.groupBoxPlanets = new System.Windows.Forms.GroupBox();
			this.checkBoxLagnam = new System.Windows.Forms.CheckBox();
			this.checkBoxSun = new System.Windows.Forms.CheckBox();
			this.checkBoxMoon = new System.Windows.Forms.CheckBox();
			this.checkBoxMars = new System.Windows.Forms.CheckBox();
			this.checkBoxMercury = new System.Windows.Forms.CheckBox();
			this.checkBoxJupiter = new System.Windows.Forms.CheckBox();
			this.checkBoxVenus = new System.Windows.Forms.CheckBox();
			this.checkBoxSaturn = new System.Windows.Forms.CheckBox();
			this.checkBoxRahu = new System.Windows.Forms.CheckBox();
			this.checkBoxKethu = new System.Windows.Forms.CheckBox();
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
			this.groupBoxPlanets.Controls.Add(this.checkBoxLagnam);
			this.groupBoxPlanets.Controls.Add(this.checkBoxSun);
			this.groupBoxPlanets.Controls.Add(this.checkBoxMoon);
			this.groupBoxPlanets.Controls.Add(this.checkBoxMars);
			this.groupBoxPlanets.Controls.Add(this.checkBoxMercury);
			this.groupBoxPlanets.Controls.Add(this.checkBoxJupiter);
			this.groupBoxPlanets.Controls.Add(this.checkBoxVenus);
			this.groupBoxPlanets.Controls.Add(this.checkBoxSaturn);
			this.groupBoxPlanets.Controls.Add(this.checkBoxRahu);
			this.groupBoxPlanets.Controls.Add(this.checkBoxKethu);
			this.groupBoxPlanets.Location = new System.Drawing.Point(270, 12);
			this.groupBoxPlanets.Name = "groupBoxPlanets";
			this.groupBoxPlanets.Size = new System.Drawing.Size(230, 161);
			this.groupBoxPlanets.TabIndex = 2;
			this.groupBoxPlanets.TabStop = false;
			this.groupBoxPlanets.Text = "Bodies";
			// 
			// checkBoxLagnam
			// 
			this.checkBoxLagnam.Location = new System.Drawing.Point(10, 20);
			this.checkBoxLagnam.Name = "checkBoxLagnam";
			this.checkBoxLagnam.Size = new System.Drawing.Size(100, 20);
			this.checkBoxLagnam.TabIndex = 0;
			this.checkBoxLagnam.Text = "Lagna";
			this.checkBoxLagnam.UseVisualStyleBackColor = true;
			// 
			// checkBoxSun
			// 
			this.checkBoxSun.Checked = true;
			this.checkBoxSun.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxSun.Location = new System.Drawing.Point(120, 20);
			this.checkBoxSun.Name = "checkBoxSun";
			this.checkBoxSun.Size = new System.Drawing.Size(100, 20);
			this.checkBoxSun.TabIndex = 1;
			this.checkBoxSun.Text = "Sun";
			this.checkBoxSun.UseVisualStyleBackColor = true;
			// 
			// checkBoxMoon
			// 
			this.checkBoxMoon.Checked = true;
			this.checkBoxMoon.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxMoon.Location = new System.Drawing.Point(10, 44);
			this.checkBoxMoon.Name = "checkBoxMoon";
			this.checkBoxMoon.Size = new System.Drawing.Size(100, 20);
			this.checkBoxMoon.TabIndex = 2;
			this.checkBoxMoon.Text = "Moon";
			this.checkBoxMoon.UseVisualStyleBackColor = true;
			// 
			// checkBoxMars
			// 
			this.checkBoxMars.Checked = true;
			this.checkBoxMars.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxMars.Location = new System.Drawing.Point(120, 44);
			this.checkBoxMars.Name = "checkBoxMars";
			this.checkBoxMars.Size = new System.Drawing.Size(100, 20);
			this.checkBoxMars.TabIndex = 3;
			this.checkBoxMars.Text = "Mars";
			this.checkBoxMars.UseVisualStyleBackColor = true;
			// 
			// checkBoxMercury
			// 
			this.checkBoxMercury.Checked = true;
			this.checkBoxMercury.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxMercury.Location = new System.Drawing.Point(10, 68);
			this.checkBoxMercury.Name = "checkBoxMercury";
			this.checkBoxMercury.Size = new System.Drawing.Size(100, 20);
			this.checkBoxMercury.TabIndex = 4;
			this.checkBoxMercury.Text = "Mercury";
			this.checkBoxMercury.UseVisualStyleBackColor = true;
			// 
			// checkBoxJupiter
			// 
			this.checkBoxJupiter.Checked = true;
			this.checkBoxJupiter.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxJupiter.Location = new System.Drawing.Point(120, 68);
			this.checkBoxJupiter.Name = "checkBoxJupiter";
			this.checkBoxJupiter.Size = new System.Drawing.Size(100, 20);
			this.checkBoxJupiter.TabIndex = 5;
			this.checkBoxJupiter.Text = "Jupiter";
			this.checkBoxJupiter.UseVisualStyleBackColor = true;
			// 
			// checkBoxVenus
			// 
			this.checkBoxVenus.Checked = true;
			this.checkBoxVenus.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxVenus.Location = new System.Drawing.Point(10, 92);
			this.checkBoxVenus.Name = "checkBoxVenus";
			this.checkBoxVenus.Size = new System.Drawing.Size(100, 20);
			this.checkBoxVenus.TabIndex = 6;
			this.checkBoxVenus.Text = "Venus";
			this.checkBoxVenus.UseVisualStyleBackColor = true;
			// 
			// checkBoxSaturn
			// 
			this.checkBoxSaturn.Checked = true;
			this.checkBoxSaturn.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxSaturn.Location = new System.Drawing.Point(120, 92);
			this.checkBoxSaturn.Name = "checkBoxSaturn";
			this.checkBoxSaturn.Size = new System.Drawing.Size(100, 20);
			this.checkBoxSaturn.TabIndex = 7;
			this.checkBoxSaturn.Text = "Saturn";
			this.checkBoxSaturn.UseVisualStyleBackColor = true;
			// 
			// checkBoxRahu
			// 
			this.checkBoxRahu.Checked = true;
			this.checkBoxRahu.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxRahu.Location = new System.Drawing.Point(10, 116);
			this.checkBoxRahu.Name = "checkBoxRahu";
			this.checkBoxRahu.Size = new System.Drawing.Size(100, 20);
			this.checkBoxRahu.TabIndex = 8;
			this.checkBoxRahu.Text = "Rahu";
			this.checkBoxRahu.UseVisualStyleBackColor = true;
			// 
			// checkBoxKethu
			// 
			this.checkBoxKethu.Checked = true;
			this.checkBoxKethu.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxKethu.Location = new System.Drawing.Point(120, 116);
			this.checkBoxKethu.Name = "checkBoxKethu";
			this.checkBoxKethu.Size = new System.Drawing.Size(100, 20);
			this.checkBoxKethu.TabIndex = 9;
			this.checkBoxKethu.Text = "Kethu";
			this.checkBoxKethu.UseVisualStyleBackColor = true;
			// 
			// GBoxPlace
			// 
			this.GBoxPlace.Controls.Add(this.DistCB);
			this.GBoxPlace.Controls.Add(this.labelLatLon);
			this.GBoxPlace.Location = new System.Drawing.Point(12, 98);
			this.GBoxPlace.Name = "GBoxPlace";
			this.GBoxPlace.Size = new System.Drawing.Size(250, 75);
			this.GBoxPlace.TabIndex = 1;
			this.GBoxPlace.TabStop = false;
			this.GBoxPlace.Text = "Place";
			// 
			// DistCB
			// 
			this.DistCB.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.DistCB.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.DistCB.Location = new System.Drawing.Point(8, 19);
			this.DistCB.Name = "DistCB";
			this.DistCB.Size = new System.Drawing.Size(234, 21);
			this.DistCB.TabIndex = 0;
			this.DistCB.SelectedIndexChanged += new System.EventHandler(this.DistCB_SelectedIndexChanged);
			// 
			// labelLatLon
			// 
			this.labelLatLon.Location = new System.Drawing.Point(8, 47);
			this.labelLatLon.Name = "labelLatLon";
			this.labelLatLon.Text = "8:31 N|76:56 E|5:30, IST";
			this.labelLatLon.Size = new System.Drawing.Size(234, 20);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.dateTimePickTo);
			this.groupBox1.Controls.Add(this.dateTimePickFrom);
			this.groupBox1.Location = new System.Drawing.Point(12, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(250, 80);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Period";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 50);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(50, 20);
			this.label2.Text = "To";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 22);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(50, 20);
			this.label1.Text = "From";
			// 
			// dateTimePickTo
			// 
			this.dateTimePickTo.CustomFormat = "dd-MM-yyyy hh:mm tt";
			this.dateTimePickTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dateTimePickTo.Location = new System.Drawing.Point(60, 47);
			this.dateTimePickTo.Name = "dateTimePickTo";
			this.dateTimePickTo.Size = new System.Drawing.Size(180, 20);
			this.dateTimePickTo.TabIndex = 1;
			// 
			// dateTimePickFrom
			// 
			this.dateTimePickFrom.CustomFormat = "dd-MM-yyyy hh:mm tt";
			this.dateTimePickFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dateTimePickFrom.Location = new System.Drawing.Point(60, 19);
			this.dateTimePickFrom.Name = "dateTimePickFrom";
			this.dateTimePickFrom.Size = new System.Drawing.Size(180, 20);
			this.dateTimePickFrom.TabIndex = 0;
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(344, 185);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 25);
			this.btnOK.TabIndex = 3;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(425, 185);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 25);
			this.btnCancel.TabIndex = 4;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// FormPanchangaTurn
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(512, 220);
			this.Controls.Add(this.groupBoxPlanets);
			this.Controls.Add(this.GBoxPlace);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormPanchangaTurn";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Rasi turn";
			this.Load += new System.EventHandler(this.FormPanchangaTurn_Load);
			this.groupBoxPlanets.ResumeLayout(false);
			this.GBoxPlace.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.GroupBox groupBoxPlanets;
		private System.Windows.Forms.CheckBox checkBoxLagnam;
		private System.Windows.Forms.CheckBox checkBoxSun;
		private System.Windows.Forms.CheckBox checkBoxMoon;
		private System.Windows.Forms.CheckBox checkBoxMars;
		private System.Windows.Forms.CheckBox checkBoxMercury;
		private System.Windows.Forms.CheckBox checkBoxJupiter;
		private System.Windows.Forms.CheckBox checkBoxVenus;
		private System.Windows.Forms.CheckBox checkBoxSaturn;
		private System.Windows.Forms.CheckBox checkBoxRahu;
		private System.Windows.Forms.CheckBox checkBoxKethu;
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
	}
}
