namespace PROPHET2012
{
    partial class FrmMuhurtham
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMuhurtham));
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title1 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.Title title2 = new System.Windows.Forms.DataVisualization.Charting.Title();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dateTimePickerPanchanga = new System.Windows.Forms.DateTimePicker();
            this.checkBoxFeatures = new System.Windows.Forms.CheckBox();
            this.checkBoxDrawRasi = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.numericUpDownDays = new System.Windows.Forms.NumericUpDown();
            this.StartDateTime = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.comboBoxEvent = new System.Windows.Forms.ComboBox();
            this.buttonGraph = new System.Windows.Forms.Button();
            this.GBoxPlace = new System.Windows.Forms.GroupBox();
            this.DistCB = new System.Windows.Forms.ComboBox();
            this.labelLatLon = new System.Windows.Forms.Label();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.splitContainer4 = new System.Windows.Forms.SplitContainer();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.listViewPanchagam = new System.Windows.Forms.ListView();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.textBoxPanchanga = new System.Windows.Forms.TextBox();
            this.pictureBoxRasi = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDays)).BeginInit();
            this.GBoxPlace.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).BeginInit();
            this.splitContainer4.Panel1.SuspendLayout();
            this.splitContainer4.Panel2.SuspendLayout();
            this.splitContainer4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRasi)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.groupBox2);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer1.Panel1.Controls.Add(this.label5);
            this.splitContainer1.Panel1.Controls.Add(this.button1);
            this.splitContainer1.Panel1.Controls.Add(this.comboBoxEvent);
            this.splitContainer1.Panel1.Controls.Add(this.buttonGraph);
            this.splitContainer1.Panel1.Controls.Add(this.GBoxPlace);
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dateTimePickerPanchanga);
            this.groupBox2.Controls.Add(this.checkBoxFeatures);
            this.groupBox2.Controls.Add(this.checkBoxDrawRasi);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // dateTimePickerPanchanga
            // 
            resources.ApplyResources(this.dateTimePickerPanchanga, "dateTimePickerPanchanga");
            this.dateTimePickerPanchanga.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerPanchanga.Name = "dateTimePickerPanchanga";
            this.dateTimePickerPanchanga.ValueChanged += new System.EventHandler(this.dateTimePickerPanchanga_ValueChanged);
            // 
            // checkBoxFeatures
            // 
            resources.ApplyResources(this.checkBoxFeatures, "checkBoxFeatures");
            this.checkBoxFeatures.Checked = true;
            this.checkBoxFeatures.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxFeatures.Name = "checkBoxFeatures";
            this.checkBoxFeatures.UseVisualStyleBackColor = true;
            this.checkBoxFeatures.CheckedChanged += new System.EventHandler(this.checkBoxFeatures_CheckedChanged);
            // 
            // checkBoxDrawRasi
            // 
            resources.ApplyResources(this.checkBoxDrawRasi, "checkBoxDrawRasi");
            this.checkBoxDrawRasi.Checked = true;
            this.checkBoxDrawRasi.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxDrawRasi.Name = "checkBoxDrawRasi";
            this.checkBoxDrawRasi.UseVisualStyleBackColor = true;
            this.checkBoxDrawRasi.CheckedChanged += new System.EventHandler(this.checkBoxDrawRasi_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.numericUpDownDays);
            this.groupBox1.Controls.Add(this.StartDateTime);
            this.groupBox1.Controls.Add(this.label3);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // numericUpDownDays
            // 
            resources.ApplyResources(this.numericUpDownDays, "numericUpDownDays");
            this.numericUpDownDays.Maximum = new decimal(new int[] {
            365,
            0,
            0,
            0});
            this.numericUpDownDays.Name = "numericUpDownDays";
            this.numericUpDownDays.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // StartDateTime
            // 
            resources.ApplyResources(this.StartDateTime, "StartDateTime");
            this.StartDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.StartDateTime.Name = "StartDateTime";
            this.StartDateTime.ValueChanged += new System.EventHandler(this.StartDateTime_ValueChanged);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // comboBoxEvent
            // 
            this.comboBoxEvent.DisplayMember = "\'\'\'";
            this.comboBoxEvent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEvent.FormattingEnabled = true;
            this.comboBoxEvent.Items.AddRange(new object[] {
            resources.GetString("comboBoxEvent.Items"),
            resources.GetString("comboBoxEvent.Items1"),
            resources.GetString("comboBoxEvent.Items2"),
            resources.GetString("comboBoxEvent.Items3"),
            resources.GetString("comboBoxEvent.Items4"),
            resources.GetString("comboBoxEvent.Items5"),
            resources.GetString("comboBoxEvent.Items6"),
            resources.GetString("comboBoxEvent.Items7")});
            resources.ApplyResources(this.comboBoxEvent, "comboBoxEvent");
            this.comboBoxEvent.Name = "comboBoxEvent";
            this.comboBoxEvent.ValueMember = "Multipurpose";
            // 
            // buttonGraph
            // 
            this.buttonGraph.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.buttonGraph, "buttonGraph");
            this.buttonGraph.Name = "buttonGraph";
            this.buttonGraph.UseVisualStyleBackColor = true;
            this.buttonGraph.Click += new System.EventHandler(this.buttonGraph_Click);
            // 
            // GBoxPlace
            // 
            this.GBoxPlace.Controls.Add(this.DistCB);
            this.GBoxPlace.Controls.Add(this.labelLatLon);
            resources.ApplyResources(this.GBoxPlace, "GBoxPlace");
            this.GBoxPlace.Name = "GBoxPlace";
            this.GBoxPlace.TabStop = false;
            // 
            // DistCB
            // 
            this.DistCB.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.DistCB.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            resources.ApplyResources(this.DistCB, "DistCB");
            this.DistCB.Name = "DistCB";
            this.DistCB.SelectedIndexChanged += new System.EventHandler(this.DistCB_SelectedIndexChanged);
            // 
            // labelLatLon
            // 
            resources.ApplyResources(this.labelLatLon, "labelLatLon");
            this.labelLatLon.Name = "labelLatLon";
            // 
            // splitContainer2
            // 
            resources.ApplyResources(this.splitContainer2, "splitContainer2");
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Panel1.Controls.Add(this.splitContainer4);
            this.splitContainer2.Panel2.Controls.Add(this.splitContainer3);
            // 
            // splitContainer4
            // 
            resources.ApplyResources(this.splitContainer4, "splitContainer4");
            this.splitContainer4.Name = "splitContainer4";
            this.splitContainer4.Panel1.Controls.Add(this.chart1);
            this.splitContainer4.Panel2.Controls.Add(this.listViewPanchagam);
            // 
            // chart1
            // 
            this.chart1.BorderSkin.BorderColor = System.Drawing.Color.RoyalBlue;
            this.chart1.BorderSkin.SkinStyle = System.Windows.Forms.DataVisualization.Charting.BorderSkinStyle.FrameTitle6;
            chartArea1.AxisY.Title = " Panchanga Strength";
            chartArea1.BackSecondaryColor = System.Drawing.Color.White;
            chartArea1.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            chartArea1.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea1);
            resources.ApplyResources(this.chart1, "chart1");
            legend1.Name = "Legend1";
            this.chart1.Legends.Add(legend1);
            this.chart1.Name = "chart1";
            series1.ChartArea = "ChartArea1";
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            this.chart1.Series.Add(series1);
            title1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            title1.ForeColor = System.Drawing.Color.White;
            title1.Name = "Title1";
            title1.Text = "Muhoortham Explorer";
            title1.TextStyle = System.Windows.Forms.DataVisualization.Charting.TextStyle.Emboss;
            title2.Alignment = System.Drawing.ContentAlignment.TopLeft;
            title2.Name = "Title2";
            title2.Text = "Click on a bar to select a day";
            this.chart1.Titles.Add(title1);
            this.chart1.Titles.Add(title2);
            this.chart1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chart1_MouseClick);
            // 
            // listViewPanchagam
            // 
            resources.ApplyResources(this.listViewPanchagam, "listViewPanchagam");
            this.listViewPanchagam.Name = "listViewPanchagam";
            this.listViewPanchagam.UseCompatibleStateImageBehavior = false;
            this.listViewPanchagam.View = System.Windows.Forms.View.Details;
            // 
            // splitContainer3
            // 
            resources.ApplyResources(this.splitContainer3, "splitContainer3");
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Panel1.Controls.Add(this.textBoxPanchanga);
            this.splitContainer3.Panel2.Controls.Add(this.pictureBoxRasi);
            // 
            // textBoxPanchanga
            // 
            resources.ApplyResources(this.textBoxPanchanga, "textBoxPanchanga");
            this.textBoxPanchanga.Name = "textBoxPanchanga";
            // 
            // pictureBoxRasi
            // 
            resources.ApplyResources(this.pictureBoxRasi, "pictureBoxRasi");
            this.pictureBoxRasi.Name = "pictureBoxRasi";
            this.pictureBoxRasi.TabStop = false;
            // 
            // FrmMuhurtham
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.splitContainer1);
            this.Name = "FrmMuhurtham";
            this.ShowInTaskbar = false;
            this.Tag = "Graph";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmMuhurtham_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDays)).EndInit();
            this.GBoxPlace.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.splitContainer4.Panel1.ResumeLayout(false);
            this.splitContainer4.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).EndInit();
            this.splitContainer4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel1.PerformLayout();
            this.splitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRasi)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DateTimePicker StartDateTime;
        private System.Windows.Forms.Button buttonGraph;
        private System.Windows.Forms.NumericUpDown numericUpDownDays;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private System.Windows.Forms.GroupBox GBoxPlace;
        private System.Windows.Forms.ComboBox DistCB;
        private System.Windows.Forms.Label labelLatLon;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.TextBox textBoxPanchanga;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comboBoxEvent;
        private System.Windows.Forms.PictureBox pictureBoxRasi;
        private System.Windows.Forms.CheckBox checkBoxDrawRasi;
        private System.Windows.Forms.SplitContainer splitContainer4;
        private System.Windows.Forms.ListView listViewPanchagam;
        private System.Windows.Forms.CheckBox checkBoxFeatures;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DateTimePicker dateTimePickerPanchanga;
        private System.Windows.Forms.GroupBox groupBox2;
    }
}
