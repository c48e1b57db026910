namespace PROPHET2012
{
    partial class FrmLatLon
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
            this.labelFind = new System.Windows.Forms.Label();
            this.textBoxFind = new System.Windows.Forms.TextBox();
            this.buttonFind = new System.Windows.Forms.Button();
            this.listViewPlaces = new System.Windows.Forms.ListView();
            this.columnPlace = new System.Windows.Forms.ColumnHeader();
            this.columnState = new System.Windows.Forms.ColumnHeader();
            this.labelPlace = new System.Windows.Forms.Label();
            this.textBoxPlace = new System.Windows.Forms.TextBox();
            this.labelState = new System.Windows.Forms.Label();
            this.textBoxState = new System.Windows.Forms.TextBox();
            this.labelLat = new System.Windows.Forms.Label();
            this.textBoxLat = new System.Windows.Forms.TextBox();
            this.labelLon = new System.Windows.Forms.Label();
            this.textBoxLon = new System.Windows.Forms.TextBox();
            this.labelTZ = new System.Windows.Forms.Label();
            this.textBoxTZ = new System.Windows.Forms.TextBox();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.buttonChange = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelFind
            // 
            this.labelFind.AutoSize = true;
            this.labelFind.Location = new System.Drawing.Point(12, 15);
            this.labelFind.Name = "labelFind";
            this.labelFind.Text = "Place or state:";
            // 
            // textBoxFind
            // 
            this.textBoxFind.Location = new System.Drawing.Point(100, 12);
            this.textBoxFind.Name = "textBoxFind";
            this.textBoxFind.Size = new System.Drawing.Size(180, 20);
            this.textBoxFind.TabIndex = 0;
            // 
            // buttonFind
            // 
            this.buttonFind.Location = new System.Drawing.Point(290, 10);
            this.buttonFind.Name = "buttonFind";
            this.buttonFind.Size = new System.Drawing.Size(90, 23);
            this.buttonFind.TabIndex = 1;
            this.buttonFind.Text = "&Find";
            this.buttonFind.Click += new System.EventHandler(this.buttonFind_Click);
            // 
            // listViewPlaces
            // 
            this.listViewPlaces.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewPlaces.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnPlace,
            this.columnState});
            this.listViewPlaces.FullRowSelect = true;
            this.listViewPlaces.HideSelection = false;
            this.listViewPlaces.Location = new System.Drawing.Point(12, 42);
            this.listViewPlaces.MultiSelect = false;
            this.listViewPlaces.Name = "listViewPlaces";
            this.listViewPlaces.Size = new System.Drawing.Size(368, 360);
            this.listViewPlaces.TabIndex = 2;
            this.listViewPlaces.View = System.Windows.Forms.View.Details;
            this.listViewPlaces.SelectedIndexChanged += new System.EventHandler(this.listViewPlaces_SelectedIndexChanged);
            // 
            // columnPlace
            // 
            this.columnPlace.Text = "Place";
            this.columnPlace.Width = 230;
            // 
            // columnState
            // 
            this.columnState.Text = "State";
            this.columnState.Width = 110;
            // 
            // labelPlace
            // 
            this.labelPlace.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelPlace.AutoSize = true;
            this.labelPlace.Location = new System.Drawing.Point(392, 48);
            this.labelPlace.Name = "labelPlace";
            this.labelPlace.Text = "Place:";
            // 
            // textBoxPlace
            // 
            this.textBoxPlace.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxPlace.Location = new System.Drawing.Point(462, 45);
            this.textBoxPlace.Name = "textBoxPlace";
            this.textBoxPlace.Size = new System.Drawing.Size(210, 20);
            this.textBoxPlace.TabIndex = 3;
            // 
            // labelState
            // 
            this.labelState.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelState.AutoSize = true;
            this.labelState.Location = new System.Drawing.Point(392, 76);
            this.labelState.Name = "labelState";
            this.labelState.Text = "State:";
            // 
            // textBoxState
            // 
            this.textBoxState.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxState.Location = new System.Drawing.Point(462, 73);
            this.textBoxState.Name = "textBoxState";
            this.textBoxState.Size = new System.Drawing.Size(210, 20);
            this.textBoxState.TabIndex = 4;
            // 
            // labelLat
            // 
            this.labelLat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelLat.AutoSize = true;
            this.labelLat.Location = new System.Drawing.Point(392, 104);
            this.labelLat.Name = "labelLat";
            this.labelLat.Text = "Latitude:";
            // 
            // textBoxLat
            // 
            this.textBoxLat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxLat.Location = new System.Drawing.Point(462, 101);
            this.textBoxLat.Name = "textBoxLat";
            this.textBoxLat.Size = new System.Drawing.Size(210, 20);
            this.textBoxLat.TabIndex = 5;
            // 
            // labelLon
            // 
            this.labelLon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelLon.AutoSize = true;
            this.labelLon.Location = new System.Drawing.Point(392, 132);
            this.labelLon.Name = "labelLon";
            this.labelLon.Text = "Longitude:";
            // 
            // textBoxLon
            // 
            this.textBoxLon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxLon.Location = new System.Drawing.Point(462, 129);
            this.textBoxLon.Name = "textBoxLon";
            this.textBoxLon.Size = new System.Drawing.Size(210, 20);
            this.textBoxLon.TabIndex = 6;
            // 
            // labelTZ
            // 
            this.labelTZ.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTZ.AutoSize = true;
            this.labelTZ.Location = new System.Drawing.Point(392, 160);
            this.labelTZ.Name = "labelTZ";
            this.labelTZ.Text = "Time zone:";
            // 
            // textBoxTZ
            // 
            this.textBoxTZ.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxTZ.Location = new System.Drawing.Point(462, 157);
            this.textBoxTZ.Name = "textBoxTZ";
            this.textBoxTZ.Size = new System.Drawing.Size(210, 20);
            this.textBoxTZ.TabIndex = 7;
            // 
            // buttonAdd
            // 
            this.buttonAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAdd.Location = new System.Drawing.Point(462, 191);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(66, 23);
            this.buttonAdd.TabIndex = 8;
            this.buttonAdd.Text = "&Add";
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonChange
            // 
            this.buttonChange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonChange.Location = new System.Drawing.Point(534, 191);
            this.buttonChange.Name = "buttonChange";
            this.buttonChange.Size = new System.Drawing.Size(66, 23);
            this.buttonChange.TabIndex = 9;
            this.buttonChange.Text = "&Change";
            this.buttonChange.Click += new System.EventHandler(this.buttonChange_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDelete.Location = new System.Drawing.Point(606, 191);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(66, 23);
            this.buttonDelete.TabIndex = 10;
            this.buttonDelete.Text = "&Delete";
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // FrmLatLon
            // 
            this.AcceptButton = this.buttonFind;
            this.ClientSize = new System.Drawing.Size(684, 414);
            this.Controls.Add(this.labelFind);
            this.Controls.Add(this.textBoxFind);
            this.Controls.Add(this.buttonFind);
            this.Controls.Add(this.listViewPlaces);
            this.Controls.Add(this.labelPlace);
            this.Controls.Add(this.textBoxPlace);
            this.Controls.Add(this.labelState);
            this.Controls.Add(this.textBoxState);
            this.Controls.Add(this.labelLat);
            this.Controls.Add(this.textBoxLat);
            this.Controls.Add(this.labelLon);
            this.Controls.Add(this.textBoxLon);
            this.Controls.Add(this.labelTZ);
            this.Controls.Add(this.textBoxTZ);
            this.Controls.Add(this.buttonAdd);
            this.Controls.Add(this.buttonChange);
            this.Controls.Add(this.buttonDelete);
            this.Name = "FrmLatLon";
            this.Tag = "Edit";
            this.Text = "Latitude and longitude of places";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelFind;
        private System.Windows.Forms.TextBox textBoxFind;
        private System.Windows.Forms.Button buttonFind;
        private System.Windows.Forms.ListView listViewPlaces;
        private System.Windows.Forms.ColumnHeader columnPlace;
        private System.Windows.Forms.ColumnHeader columnState;
        private System.Windows.Forms.Label labelPlace;
        private System.Windows.Forms.TextBox textBoxPlace;
        private System.Windows.Forms.Label labelState;
        private System.Windows.Forms.TextBox textBoxState;
        private System.Windows.Forms.Label labelLat;
        private System.Windows.Forms.TextBox textBoxLat;
        private System.Windows.Forms.Label labelLon;
        private System.Windows.Forms.TextBox textBoxLon;
        private System.Windows.Forms.Label labelTZ;
        private System.Windows.Forms.TextBox textBoxTZ;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.Button buttonChange;
        private System.Windows.Forms.Button buttonDelete;
    }
}
