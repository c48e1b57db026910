namespace PROPHET2012 {
	partial class Options {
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
			this.labelLanguage = new System.Windows.Forms.Label();
			this.comboBoxLanguage = new System.Windows.Forms.ComboBox();
			this.labelFont = new System.Windows.Forms.Label();
			this.comboBoxFont = new System.Windows.Forms.ComboBox();
			this.numericUpDownFontSize = new System.Windows.Forms.NumericUpDown();
			this.groupBoxStyle = new System.Windows.Forms.GroupBox();
			this.radioButtonSouth = new System.Windows.Forms.RadioButton();
			this.radioButtonNorth = new System.Windows.Forms.RadioButton();
			this.groupBoxColour = new System.Windows.Forms.GroupBox();
			this.radioButtonBW = new System.Windows.Forms.RadioButton();
			this.radioButtonColour = new System.Windows.Forms.RadioButton();
			this.labelRelSymbol = new System.Windows.Forms.Label();
			this.textBoxRelSymbol = new System.Windows.Forms.TextBox();
			this.labelOwnAddress = new System.Windows.Forms.Label();
			this.textBoxOwnAddress = new System.Windows.Forms.TextBox();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.groupBoxStyle.SuspendLayout();
			this.groupBoxColour.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownFontSize)).BeginInit();
			this.SuspendLayout();
			// 
			// labelLanguage
			// 
			this.labelLanguage.Location = new System.Drawing.Point(12, 15);
			this.labelLanguage.Name = "labelLanguage";
			this.labelLanguage.Size = new System.Drawing.Size(110, 13);
			this.labelLanguage.Text = "Console language:";
			// 
			// comboBoxLanguage
			// 
			this.comboBoxLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxLanguage.Location = new System.Drawing.Point(130, 12);
			this.comboBoxLanguage.Name = "comboBoxLanguage";
			this.comboBoxLanguage.Size = new System.Drawing.Size(240, 21);
			this.comboBoxLanguage.TabIndex = 0;
			// 
			// labelFont
			// 
			this.labelFont.Location = new System.Drawing.Point(12, 42);
			this.labelFont.Name = "labelFont";
			this.labelFont.Size = new System.Drawing.Size(110, 13);
			this.labelFont.Text = "Font and size:";
			// 
			// comboBoxFont
			// 
			this.comboBoxFont.Location = new System.Drawing.Point(130, 39);
			this.comboBoxFont.Name = "comboBoxFont";
			this.comboBoxFont.Size = new System.Drawing.Size(180, 21);
			this.comboBoxFont.TabIndex = 1;
			// 
			// numericUpDownFontSize
			// 
			this.numericUpDownFontSize.Location = new System.Drawing.Point(316, 39);
			this.numericUpDownFontSize.Maximum = new decimal(new int[] { 72, 0, 0, 0 });
			this.numericUpDownFontSize.Minimum = new decimal(new int[] { 6, 0, 0, 0 });
			this.numericUpDownFontSize.Name = "numericUpDownFontSize";
			this.numericUpDownFontSize.Size = new System.Drawing.Size(54, 20);
			this.numericUpDownFontSize.TabIndex = 2;
			this.numericUpDownFontSize.Value = new decimal(new int[] { 10, 0, 0, 0 });
			// 
			// groupBoxStyle
			// 
			this.groupBoxStyle.Controls.Add(this.radioButtonSouth);
			this.groupBoxStyle.Controls.Add(this.radioButtonNorth);
			this.groupBoxStyle.Location = new System.Drawing.Point(12, 68);
			this.groupBoxStyle.Name = "groupBoxStyle";
			this.groupBoxStyle.Size = new System.Drawing.Size(176, 72);
			this.groupBoxStyle.TabIndex = 3;
			this.groupBoxStyle.TabStop = false;
			this.groupBoxStyle.Text = "Chart style";
			// 
			// radioButtonSouth
			// 
			this.radioButtonSouth.Location = new System.Drawing.Point(10, 20);
			this.radioButtonSouth.Name = "radioButtonSouth";
			this.radioButtonSouth.Size = new System.Drawing.Size(150, 20);
			this.radioButtonSouth.TabIndex = 0;
			this.radioButtonSouth.Text = "South Indian";
			// 
			// radioButtonNorth
			// 
			this.radioButtonNorth.Location = new System.Drawing.Point(10, 44);
			this.radioButtonNorth.Name = "radioButtonNorth";
			this.radioButtonNorth.Size = new System.Drawing.Size(150, 20);
			this.radioButtonNorth.TabIndex = 1;
			this.radioButtonNorth.Text = "North Indian";
			// 
			// groupBoxColour
			// 
			this.groupBoxColour.Controls.Add(this.radioButtonBW);
			this.groupBoxColour.Controls.Add(this.radioButtonColour);
			this.groupBoxColour.Location = new System.Drawing.Point(194, 68);
			this.groupBoxColour.Name = "groupBoxColour";
			this.groupBoxColour.Size = new System.Drawing.Size(176, 72);
			this.groupBoxColour.TabIndex = 4;
			this.groupBoxColour.TabStop = false;
			this.groupBoxColour.Text = "Chart colour";
			// 
			// radioButtonBW
			// 
			this.radioButtonBW.Location = new System.Drawing.Point(10, 20);
			this.radioButtonBW.Name = "radioButtonBW";
			this.radioButtonBW.Size = new System.Drawing.Size(150, 20);
			this.radioButtonBW.TabIndex = 0;
			this.radioButtonBW.Text = "Black and white";
			// 
			// radioButtonColour
			// 
			this.radioButtonColour.Location = new System.Drawing.Point(10, 44);
			this.radioButtonColour.Name = "radioButtonColour";
			this.radioButtonColour.Size = new System.Drawing.Size(150, 20);
			this.radioButtonColour.TabIndex = 1;
			this.radioButtonColour.Text = "Colour";
			// 
			// labelRelSymbol
			// 
			this.labelRelSymbol.Location = new System.Drawing.Point(12, 153);
			this.labelRelSymbol.Name = "labelRelSymbol";
			this.labelRelSymbol.Size = new System.Drawing.Size(110, 13);
			this.labelRelSymbol.Text = "Relation symbol:";
			// 
			// textBoxRelSymbol
			// 
			this.textBoxRelSymbol.Location = new System.Drawing.Point(130, 150);
			this.textBoxRelSymbol.Name = "textBoxRelSymbol";
			this.textBoxRelSymbol.Size = new System.Drawing.Size(40, 20);
			this.textBoxRelSymbol.TabIndex = 5;
			// 
			// labelOwnAddress
			// 
			this.labelOwnAddress.Location = new System.Drawing.Point(12, 179);
			this.labelOwnAddress.Name = "labelOwnAddress";
			this.labelOwnAddress.Size = new System.Drawing.Size(110, 13);
			this.labelOwnAddress.Text = "Own address:";
			// 
			// textBoxOwnAddress
			// 
			this.textBoxOwnAddress.Location = new System.Drawing.Point(130, 176);
			this.textBoxOwnAddress.Name = "textBoxOwnAddress";
			this.textBoxOwnAddress.Size = new System.Drawing.Size(240, 20);
			this.textBoxOwnAddress.TabIndex = 6;
			// 
			// buttonOK
			// 
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Location = new System.Drawing.Point(214, 210);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 7;
			this.buttonOK.Text = "OK";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(295, 210);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 8;
			this.buttonCancel.Text = "Cancel";
			// 
			// Options
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(382, 245);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.textBoxOwnAddress);
			this.Controls.Add(this.labelOwnAddress);
			this.Controls.Add(this.textBoxRelSymbol);
			this.Controls.Add(this.labelRelSymbol);
			this.Controls.Add(this.groupBoxColour);
			this.Controls.Add(this.groupBoxStyle);
			this.Controls.Add(this.numericUpDownFontSize);
			this.Controls.Add(this.comboBoxFont);
			this.Controls.Add(this.labelFont);
			this.Controls.Add(this.comboBoxLanguage);
			this.Controls.Add(this.labelLanguage);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Options";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Options";
			this.Load += new System.EventHandler(this.Options_Load);
			this.groupBoxStyle.ResumeLayout(false);
			this.groupBoxColour.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownFontSize)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label labelLanguage;
		private System.Windows.Forms.ComboBox comboBoxLanguage;
		private System.Windows.Forms.Label labelFont;
		private System.Windows.Forms.ComboBox comboBoxFont;
		private System.Windows.Forms.NumericUpDown numericUpDownFontSize;
		private System.Windows.Forms.GroupBox groupBoxStyle;
		private System.Windows.Forms.RadioButton radioButtonSouth;
		private System.Windows.Forms.RadioButton radioButtonNorth;
		private System.Windows.Forms.GroupBox groupBoxColour;
		private System.Windows.Forms.RadioButton radioButtonBW;
		private System.Windows.Forms.RadioButton radioButtonColour;
		private System.Windows.Forms.Label labelRelSymbol;
		private System.Windows.Forms.TextBox textBoxRelSymbol;
		private System.Windows.Forms.Label labelOwnAddress;
		private System.Windows.Forms.TextBox textBoxOwnAddress;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;
	}
}
