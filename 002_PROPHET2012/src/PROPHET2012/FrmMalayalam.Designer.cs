namespace PROPHET2012
{
    partial class FrmMalayalam
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.numericYear = new System.Windows.Forms.NumericUpDown();
            this.numericMonth = new System.Windows.Forms.NumericUpDown();
            this.numericDate = new System.Windows.Forms.NumericUpDown();
            this.numericNazika = new System.Windows.Forms.NumericUpDown();
            this.numericVinazika = new System.Windows.Forms.NumericUpDown();
            this.checkBoxAfterSunSet = new System.Windows.Forms.CheckBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 14);
            this.label1.Text = "Year (ME)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 40);
            this.label2.Text = "Month (1 = Chingam)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 66);
            this.label3.Text = "Date";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 92);
            this.label4.Text = "Nazika";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 118);
            this.label5.Text = "Vinazika";
            // 
            // numericYear
            // 
            this.numericYear.Location = new System.Drawing.Point(140, 12);
            this.numericYear.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.numericYear.Name = "numericYear";
            this.numericYear.Size = new System.Drawing.Size(80, 20);
            // 
            // numericMonth
            // 
            this.numericMonth.Location = new System.Drawing.Point(140, 38);
            this.numericMonth.Maximum = new decimal(new int[] { 12, 0, 0, 0 });
            this.numericMonth.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericMonth.Name = "numericMonth";
            this.numericMonth.Size = new System.Drawing.Size(80, 20);
            // 
            // numericDate
            // 
            this.numericDate.Location = new System.Drawing.Point(140, 64);
            this.numericDate.Maximum = new decimal(new int[] { 32, 0, 0, 0 });
            this.numericDate.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericDate.Name = "numericDate";
            this.numericDate.Size = new System.Drawing.Size(80, 20);
            // 
            // numericNazika
            // 
            this.numericNazika.Location = new System.Drawing.Point(140, 90);
            this.numericNazika.Name = "numericNazika";
            this.numericNazika.Size = new System.Drawing.Size(80, 20);
            // 
            // numericVinazika
            // 
            this.numericVinazika.Location = new System.Drawing.Point(140, 116);
            this.numericVinazika.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
            this.numericVinazika.Name = "numericVinazika";
            this.numericVinazika.Size = new System.Drawing.Size(80, 20);
            // 
            // checkBoxAfterSunSet
            // 
            this.checkBoxAfterSunSet.AutoSize = true;
            this.checkBoxAfterSunSet.Location = new System.Drawing.Point(140, 142);
            this.checkBoxAfterSunSet.Name = "checkBoxAfterSunSet";
            this.checkBoxAfterSunSet.Text = "After sunset";
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(64, 172);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(145, 172);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.Text = "Cancel";
            // 
            // FrmMalayalam
            // 
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(232, 207);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.numericYear);
            this.Controls.Add(this.numericMonth);
            this.Controls.Add(this.numericDate);
            this.Controls.Add(this.numericNazika);
            this.Controls.Add(this.numericVinazika);
            this.Controls.Add(this.checkBoxAfterSunSet);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMalayalam";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Malayalam date";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown numericYear;
        private System.Windows.Forms.NumericUpDown numericMonth;
        private System.Windows.Forms.NumericUpDown numericDate;
        private System.Windows.Forms.NumericUpDown numericNazika;
        private System.Windows.Forms.NumericUpDown numericVinazika;
        private System.Windows.Forms.CheckBox checkBoxAfterSunSet;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
