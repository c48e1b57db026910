namespace PROPHET2012
{
    partial class FrmMain2
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain2));
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.HoroscopeMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.marriageCompatibilityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemOnePageHoro = new System.Windows.Forms.ToolStripMenuItem();
            this.muhoorthamToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemPrasanam = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemPanchangam = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuYearlyPanchanga = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuRasiTurn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.SaveAsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.printToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuEditMarriageBur = new System.Windows.Forms.ToolStripMenuItem();
            this.customerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.latitudeLongitudeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.prophetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.headStringsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.thithiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nakshathraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mahaYogasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.generalPredictionsFemaleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.generalPredictionsMaleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bhavaPredictionsFemaleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bhavaPredictionsMaleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dasaPredictionsUptoAge10ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dasaPredictionsUptoAge10ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.fontsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bestDayForToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.muhoorthamToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.viewMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuYearlyPanView = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuRasiTurnView = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemLatitudeLongitude = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolBarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusBarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemInitialize = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemBackup = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemRestore = new System.Windows.Forms.ToolStripMenuItem();
            this.windowsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.cascadeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tileVerticalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tileHorizontalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.arrangeIconsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.HoroscopeToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.MatchToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonEphemeris = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOnePageHoro = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPrasanam = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonBureauView = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.StatusLabel0 = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.menuStrip.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            resources.ApplyResources(this.menuStrip, "menuStrip");
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenu,
            this.editToolStripMenuItem,
            this.viewMenu,
            this.toolisToolStripMenuItem,
            this.windowsMenu});
            this.menuStrip.MdiWindowListItem = this.windowsMenu;
            this.menuStrip.Name = "menuStrip";
            this.ToolTip.SetToolTip(this.menuStrip, resources.GetString("menuStrip.ToolTip"));
            // 
            // fileMenu
            // 
            resources.ApplyResources(this.fileMenu, "fileMenu");
            this.fileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.HoroscopeMenu,
            this.marriageCompatibilityToolStripMenuItem,
            this.toolStripMenuItemOnePageHoro,
            this.muhoorthamToolStripMenuItem,
            this.toolStripMenuItemPrasanam,
            this.toolStripSeparator7,
            this.MenuItemPanchangam,
            this.toolStripMenuYearlyPanchanga,
            this.toolStripMenuRasiTurn,
            this.toolStripSeparator1,
            this.SaveAsMenu,
            this.printToolStripMenuItem,
            this.toolStripSeparator5,
            this.exitToolStripMenuItem});
            this.fileMenu.Name = "fileMenu";
            this.fileMenu.DropDownOpened += new System.EventHandler(this.fileMenu_DropDown);
            // 
            // HoroscopeMenu
            // 
            resources.ApplyResources(this.HoroscopeMenu, "HoroscopeMenu");
            this.HoroscopeMenu.Image = global::PROPHET2015.Properties.Resources.StarSmall;
            this.HoroscopeMenu.Name = "HoroscopeMenu";
            this.HoroscopeMenu.Click += new System.EventHandler(this.horoscopeToolStripMenuItem_Click);
            // 
            // marriageCompatibilityToolStripMenuItem
            // 
            resources.ApplyResources(this.marriageCompatibilityToolStripMenuItem, "marriageCompatibilityToolStripMenuItem");
            this.marriageCompatibilityToolStripMenuItem.Name = "marriageCompatibilityToolStripMenuItem";
            this.marriageCompatibilityToolStripMenuItem.Click += new System.EventHandler(this.marriageCompatibilityToolStripMenuItem_Click);
            // 
            // toolStripMenuItemOnePageHoro
            // 
            resources.ApplyResources(this.toolStripMenuItemOnePageHoro, "toolStripMenuItemOnePageHoro");
            this.toolStripMenuItemOnePageHoro.Name = "toolStripMenuItemOnePageHoro";
            this.toolStripMenuItemOnePageHoro.Click += new System.EventHandler(this.toolStripMenuItemOnePageHoro_Click);
            // 
            // muhoorthamToolStripMenuItem
            // 
            resources.ApplyResources(this.muhoorthamToolStripMenuItem, "muhoorthamToolStripMenuItem");
            this.muhoorthamToolStripMenuItem.Image = global::PROPHET2015.Properties.Resources.lamp;
            this.muhoorthamToolStripMenuItem.Name = "muhoorthamToolStripMenuItem";
            this.muhoorthamToolStripMenuItem.Click += new System.EventHandler(this.muhoorthamToolStripMenuItem_Click);
            // 
            // toolStripMenuItemPrasanam
            // 
            resources.ApplyResources(this.toolStripMenuItemPrasanam, "toolStripMenuItemPrasanam");
            this.toolStripMenuItemPrasanam.Name = "toolStripMenuItemPrasanam";
            this.toolStripMenuItemPrasanam.Click += new System.EventHandler(this.toolStripMenuItemPrasanam_Click);
            // 
            // toolStripSeparator7
            // 
            resources.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            // 
            // MenuItemPanchangam
            // 
            resources.ApplyResources(this.MenuItemPanchangam, "MenuItemPanchangam");
            this.MenuItemPanchangam.Image = global::PROPHET2015.Properties.Resources.day;
            this.MenuItemPanchangam.Name = "MenuItemPanchangam";
            this.MenuItemPanchangam.Click += new System.EventHandler(this.MenuItemPanchangam_Click_1);
            // 
            // toolStripMenuYearlyPanchanga
            // 
            resources.ApplyResources(this.toolStripMenuYearlyPanchanga, "toolStripMenuYearlyPanchanga");
            this.toolStripMenuYearlyPanchanga.Image = global::PROPHET2015.Properties.Resources.download;
            this.toolStripMenuYearlyPanchanga.Name = "toolStripMenuYearlyPanchanga";
            this.toolStripMenuYearlyPanchanga.Click += new System.EventHandler(this.toolStripMenuYearlyPanchanga_Click);
            // 
            // toolStripMenuRasiTurn
            // 
            resources.ApplyResources(this.toolStripMenuRasiTurn, "toolStripMenuRasiTurn");
            this.toolStripMenuRasiTurn.Image = global::PROPHET2015.Properties.Resources._08_saturn_icon__1_;
            this.toolStripMenuRasiTurn.Name = "toolStripMenuRasiTurn";
            this.toolStripMenuRasiTurn.Click += new System.EventHandler(this.toolStripMenuRasiTurn_Click);
            // 
            // toolStripSeparator1
            // 
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // SaveAsMenu
            // 
            resources.ApplyResources(this.SaveAsMenu, "SaveAsMenu");
            this.SaveAsMenu.Name = "SaveAsMenu";
            this.SaveAsMenu.Click += new System.EventHandler(this.SaveAsMenu_Click);
            // 
            // printToolStripMenuItem
            // 
            resources.ApplyResources(this.printToolStripMenuItem, "printToolStripMenuItem");
            this.printToolStripMenuItem.Name = "printToolStripMenuItem";
            this.printToolStripMenuItem.Click += new System.EventHandler(this.printToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            // 
            // exitToolStripMenuItem
            // 
            resources.ApplyResources(this.exitToolStripMenuItem, "exitToolStripMenuItem");
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.ExitToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            resources.ApplyResources(this.editToolStripMenuItem, "editToolStripMenuItem");
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuEditMarriageBur,
            this.customerToolStripMenuItem,
            this.latitudeLongitudeToolStripMenuItem,
            this.prophetToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            // 
            // toolStripMenuEditMarriageBur
            // 
            resources.ApplyResources(this.toolStripMenuEditMarriageBur, "toolStripMenuEditMarriageBur");
            this.toolStripMenuEditMarriageBur.Image = global::PROPHET2015.Properties.Resources.Users1;
            this.toolStripMenuEditMarriageBur.Name = "toolStripMenuEditMarriageBur";
            this.toolStripMenuEditMarriageBur.Click += new System.EventHandler(this.editBureauToolStripMenuItem1_Click);
            // 
            // customerToolStripMenuItem
            // 
            resources.ApplyResources(this.customerToolStripMenuItem, "customerToolStripMenuItem");
            this.customerToolStripMenuItem.Name = "customerToolStripMenuItem";
            this.customerToolStripMenuItem.Click += new System.EventHandler(this.customerToolStripMenuItem_Click);
            // 
            // latitudeLongitudeToolStripMenuItem
            // 
            resources.ApplyResources(this.latitudeLongitudeToolStripMenuItem, "latitudeLongitudeToolStripMenuItem");
            this.latitudeLongitudeToolStripMenuItem.Image = global::PROPHET2015.Properties.Resources.EARTH;
            this.latitudeLongitudeToolStripMenuItem.Name = "latitudeLongitudeToolStripMenuItem";
            this.latitudeLongitudeToolStripMenuItem.Click += new System.EventHandler(this.latitudeLongitudeToolStripMenuItem_Click);
            // 
            // prophetToolStripMenuItem
            // 
            resources.ApplyResources(this.prophetToolStripMenuItem, "prophetToolStripMenuItem");
            this.prophetToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.headStringsToolStripMenuItem,
            this.thithiToolStripMenuItem,
            this.nakshathraToolStripMenuItem,
            this.mahaYogasToolStripMenuItem,
            this.generalPredictionsFemaleToolStripMenuItem,
            this.generalPredictionsMaleToolStripMenuItem,
            this.bhavaPredictionsFemaleToolStripMenuItem,
            this.bhavaPredictionsMaleToolStripMenuItem,
            this.dasaPredictionsUptoAge10ToolStripMenuItem,
            this.dasaPredictionsUptoAge10ToolStripMenuItem1,
            this.fontsToolStripMenuItem,
            this.bestDayForToolStripMenuItem,
            this.muhoorthamToolStripMenuItem1});
            this.prophetToolStripMenuItem.Image = global::PROPHET2015.Properties.Resources.database;
            this.prophetToolStripMenuItem.Name = "prophetToolStripMenuItem";
            // 
            // headStringsToolStripMenuItem
            // 
            resources.ApplyResources(this.headStringsToolStripMenuItem, "headStringsToolStripMenuItem");
            this.headStringsToolStripMenuItem.Name = "headStringsToolStripMenuItem";
            this.headStringsToolStripMenuItem.Tag = "Select * From HeadStrings";
            this.headStringsToolStripMenuItem.Click += new System.EventHandler(this.ProphetDataEditMenuItem_Click);
            // 
            // thithiToolStripMenuItem
            // 
            resources.ApplyResources(this.thithiToolStripMenuItem, "thithiToolStripMenuItem");
            this.thithiToolStripMenuItem.Name = "thithiToolStripMenuItem";
            this.thithiToolStripMenuItem.Tag = "Select * From TITHI";
            this.thithiToolStripMenuItem.Click += new System.EventHandler(this.ProphetDataEditMenuItem_Click);
            // 
            // nakshathraToolStripMenuItem
            // 
            resources.ApplyResources(this.nakshathraToolStripMenuItem, "nakshathraToolStripMenuItem");
            this.nakshathraToolStripMenuItem.Name = "nakshathraToolStripMenuItem";
            this.nakshathraToolStripMenuItem.Tag = "Select * From NAKSHATRA";
            this.nakshathraToolStripMenuItem.Click += new System.EventHandler(this.ProphetDataEditMenuItem_Click);
            // 
            // mahaYogasToolStripMenuItem
            // 
            resources.ApplyResources(this.mahaYogasToolStripMenuItem, "mahaYogasToolStripMenuItem");
            this.mahaYogasToolStripMenuItem.Name = "mahaYogasToolStripMenuItem";
            this.mahaYogasToolStripMenuItem.Tag = "Select * From MahaYogas";
            this.mahaYogasToolStripMenuItem.Click += new System.EventHandler(this.ProphetDataEditMenuItem_Click);
            // 
            // generalPredictionsFemaleToolStripMenuItem
            // 
            resources.ApplyResources(this.generalPredictionsFemaleToolStripMenuItem, "generalPredictionsFemaleToolStripMenuItem");
            this.generalPredictionsFemaleToolStripMenuItem.Name = "generalPredictionsFemaleToolStripMenuItem";
            this.generalPredictionsFemaleToolStripMenuItem.Tag = "Select * From GenPhalF";
            this.generalPredictionsFemaleToolStripMenuItem.Click += new System.EventHandler(this.ProphetDataEditMenuItem_Click);
            // 
            // generalPredictionsMaleToolStripMenuItem
            // 
            resources.ApplyResources(this.generalPredictionsMaleToolStripMenuItem, "generalPredictionsMaleToolStripMenuItem");
            this.generalPredictionsMaleToolStripMenuItem.Name = "generalPredictionsMaleToolStripMenuItem";
            this.generalPredictionsMaleToolStripMenuItem.Tag = "Select * From GenPhalM";
            this.generalPredictionsMaleToolStripMenuItem.Click += new System.EventHandler(this.ProphetDataEditMenuItem_Click);
            // 
            // bhavaPredictionsFemaleToolStripMenuItem
            // 
            resources.ApplyResources(this.bhavaPredictionsFemaleToolStripMenuItem, "bhavaPredictionsFemaleToolStripMenuItem");
            this.bhavaPredictionsFemaleToolStripMenuItem.Name = "bhavaPredictionsFemaleToolStripMenuItem";
            this.bhavaPredictionsFemaleToolStripMenuItem.Tag = "Select * From RasiPhalF";
            this.bhavaPredictionsFemaleToolStripMenuItem.Click += new System.EventHandler(this.ProphetDataEditMenuItem_Click);
            // 
            // bhavaPredictionsMaleToolStripMenuItem
            // 
            resources.ApplyResources(this.bhavaPredictionsMaleToolStripMenuItem, "bhavaPredictionsMaleToolStripMenuItem");
            this.bhavaPredictionsMaleToolStripMenuItem.Name = "bhavaPredictionsMaleToolStripMenuItem";
            this.bhavaPredictionsMaleToolStripMenuItem.Tag = "Select * From RasiPhalM";
            this.bhavaPredictionsMaleToolStripMenuItem.Click += new System.EventHandler(this.ProphetDataEditMenuItem_Click);
            // 
            // dasaPredictionsUptoAge10ToolStripMenuItem
            // 
            resources.ApplyResources(this.dasaPredictionsUptoAge10ToolStripMenuItem, "dasaPredictionsUptoAge10ToolStripMenuItem");
            this.dasaPredictionsUptoAge10ToolStripMenuItem.Name = "dasaPredictionsUptoAge10ToolStripMenuItem";
            this.dasaPredictionsUptoAge10ToolStripMenuItem.Tag = "Select * From DhasaPhal10";
            this.dasaPredictionsUptoAge10ToolStripMenuItem.Click += new System.EventHandler(this.ProphetDataEditMenuItem_Click);
            // 
            // dasaPredictionsUptoAge10ToolStripMenuItem1
            // 
            resources.ApplyResources(this.dasaPredictionsUptoAge10ToolStripMenuItem1, "dasaPredictionsUptoAge10ToolStripMenuItem1");
            this.dasaPredictionsUptoAge10ToolStripMenuItem1.Name = "dasaPredictionsUptoAge10ToolStripMenuItem1";
            this.dasaPredictionsUptoAge10ToolStripMenuItem1.Tag = "Select * From DhasaPhal20";
            this.dasaPredictionsUptoAge10ToolStripMenuItem1.Click += new System.EventHandler(this.ProphetDataEditMenuItem_Click);
            // 
            // fontsToolStripMenuItem
            // 
            resources.ApplyResources(this.fontsToolStripMenuItem, "fontsToolStripMenuItem");
            this.fontsToolStripMenuItem.Name = "fontsToolStripMenuItem";
            this.fontsToolStripMenuItem.Tag = "Select * From Fonts";
            this.fontsToolStripMenuItem.Click += new System.EventHandler(this.ProphetDataEditMenuItem_Click);
            // 
            // bestDayForToolStripMenuItem
            // 
            resources.ApplyResources(this.bestDayForToolStripMenuItem, "bestDayForToolStripMenuItem");
            this.bestDayForToolStripMenuItem.Name = "bestDayForToolStripMenuItem";
            this.bestDayForToolStripMenuItem.Tag = "Select * From MemoStrings";
            this.bestDayForToolStripMenuItem.Click += new System.EventHandler(this.ProphetDataEditMenuItem_Click);
            // 
            // muhoorthamToolStripMenuItem1
            // 
            resources.ApplyResources(this.muhoorthamToolStripMenuItem1, "muhoorthamToolStripMenuItem1");
            this.muhoorthamToolStripMenuItem1.Name = "muhoorthamToolStripMenuItem1";
            this.muhoorthamToolStripMenuItem1.Tag = "Select * From Muhoortham";
            this.muhoorthamToolStripMenuItem1.Click += new System.EventHandler(this.muhoorthamToolStripMenuItem1_Click);
            // 
            // viewMenu
            // 
            resources.ApplyResources(this.viewMenu, "viewMenu");
            this.viewMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.toolStripMenuYearlyPanView,
            this.toolStripMenuRasiTurnView,
            this.toolStripMenuItemLatitudeLongitude,
            this.toolStripSeparator6,
            this.toolBarToolStripMenuItem,
            this.statusBarToolStripMenuItem});
            this.viewMenu.Name = "viewMenu";
            // 
            // toolStripMenuItem2
            // 
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            this.toolStripMenuItem2.Image = global::PROPHET2015.Properties.Resources.Users1;
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.OpenBureauToolStripMenuItem_Click);
            // 
            // toolStripMenuYearlyPanView
            // 
            resources.ApplyResources(this.toolStripMenuYearlyPanView, "toolStripMenuYearlyPanView");
            this.toolStripMenuYearlyPanView.Image = global::PROPHET2015.Properties.Resources.download;
            this.toolStripMenuYearlyPanView.Name = "toolStripMenuYearlyPanView";
            this.toolStripMenuYearlyPanView.Click += new System.EventHandler(this.toolStripMenuYearlyPanView_Click);
            // 
            // toolStripMenuRasiTurnView
            // 
            resources.ApplyResources(this.toolStripMenuRasiTurnView, "toolStripMenuRasiTurnView");
            this.toolStripMenuRasiTurnView.Image = global::PROPHET2015.Properties.Resources._08_saturn_icon__1_;
            this.toolStripMenuRasiTurnView.Name = "toolStripMenuRasiTurnView";
            this.toolStripMenuRasiTurnView.Click += new System.EventHandler(this.toolStripMenuRasiTurnView_Click);
            // 
            // toolStripMenuItemLatitudeLongitude
            // 
            resources.ApplyResources(this.toolStripMenuItemLatitudeLongitude, "toolStripMenuItemLatitudeLongitude");
            this.toolStripMenuItemLatitudeLongitude.Image = global::PROPHET2015.Properties.Resources.EARTH;
            this.toolStripMenuItemLatitudeLongitude.Name = "toolStripMenuItemLatitudeLongitude";
            this.toolStripMenuItemLatitudeLongitude.Click += new System.EventHandler(this.toolStripMenuItemLatitudeLongitude_Click);
            // 
            // toolStripSeparator6
            // 
            resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            // 
            // toolBarToolStripMenuItem
            // 
            resources.ApplyResources(this.toolBarToolStripMenuItem, "toolBarToolStripMenuItem");
            this.toolBarToolStripMenuItem.Checked = true;
            this.toolBarToolStripMenuItem.CheckOnClick = true;
            this.toolBarToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolBarToolStripMenuItem.Name = "toolBarToolStripMenuItem";
            this.toolBarToolStripMenuItem.Click += new System.EventHandler(this.ToolBarToolStripMenuItem_Click);
            // 
            // statusBarToolStripMenuItem
            // 
            resources.ApplyResources(this.statusBarToolStripMenuItem, "statusBarToolStripMenuItem");
            this.statusBarToolStripMenuItem.Checked = true;
            this.statusBarToolStripMenuItem.CheckOnClick = true;
            this.statusBarToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.statusBarToolStripMenuItem.Name = "statusBarToolStripMenuItem";
            this.statusBarToolStripMenuItem.Click += new System.EventHandler(this.StatusBarToolStripMenuItem_Click);
            // 
            // toolisToolStripMenuItem
            // 
            resources.ApplyResources(this.toolisToolStripMenuItem, "toolisToolStripMenuItem");
            this.toolisToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.optionsToolStripMenuItem,
            this.toolStripMenuItemInitialize,
            this.toolStripMenuItemBackup,
            this.toolStripMenuItemRestore});
            this.toolisToolStripMenuItem.Name = "toolisToolStripMenuItem";
            // 
            // optionsToolStripMenuItem
            // 
            resources.ApplyResources(this.optionsToolStripMenuItem, "optionsToolStripMenuItem");
            this.optionsToolStripMenuItem.Image = global::PROPHET2015.Properties.Resources.images;
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Click += new System.EventHandler(this.optionsToolStripMenuItem_Click);
            // 
            // toolStripMenuItemInitialize
            // 
            resources.ApplyResources(this.toolStripMenuItemInitialize, "toolStripMenuItemInitialize");
            this.toolStripMenuItemInitialize.Image = global::PROPHET2015.Properties.Resources.clean_brush_128;
            this.toolStripMenuItemInitialize.Name = "toolStripMenuItemInitialize";
            this.toolStripMenuItemInitialize.Click += new System.EventHandler(this.toolStripMenuItemInitialize_Click);
            // 
            // toolStripMenuItemBackup
            // 
            resources.ApplyResources(this.toolStripMenuItemBackup, "toolStripMenuItemBackup");
            this.toolStripMenuItemBackup.Image = global::PROPHET2015.Properties.Resources.Database_Backup_icon;
            this.toolStripMenuItemBackup.Name = "toolStripMenuItemBackup";
            this.toolStripMenuItemBackup.Click += new System.EventHandler(this.toolStripMenuItemBackup_Click);
            // 
            // toolStripMenuItemRestore
            // 
            resources.ApplyResources(this.toolStripMenuItemRestore, "toolStripMenuItemRestore");
            this.toolStripMenuItemRestore.Image = global::PROPHET2015.Properties.Resources.Data_Database_Backup_icon;
            this.toolStripMenuItemRestore.Name = "toolStripMenuItemRestore";
            this.toolStripMenuItemRestore.Click += new System.EventHandler(this.toolStripMenuItemRestore_Click);
            // 
            // windowsMenu
            // 
            resources.ApplyResources(this.windowsMenu, "windowsMenu");
            this.windowsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cascadeToolStripMenuItem,
            this.tileVerticalToolStripMenuItem,
            this.tileHorizontalToolStripMenuItem,
            this.closeAllToolStripMenuItem,
            this.arrangeIconsToolStripMenuItem});
            this.windowsMenu.Name = "windowsMenu";
            // 
            // cascadeToolStripMenuItem
            // 
            resources.ApplyResources(this.cascadeToolStripMenuItem, "cascadeToolStripMenuItem");
            this.cascadeToolStripMenuItem.Image = global::PROPHET2015.Properties.Resources.cas;
            this.cascadeToolStripMenuItem.Name = "cascadeToolStripMenuItem";
            this.cascadeToolStripMenuItem.Click += new System.EventHandler(this.CascadeToolStripMenuItem_Click);
            // 
            // tileVerticalToolStripMenuItem
            // 
            resources.ApplyResources(this.tileVerticalToolStripMenuItem, "tileVerticalToolStripMenuItem");
            this.tileVerticalToolStripMenuItem.Image = global::PROPHET2015.Properties.Resources.ver;
            this.tileVerticalToolStripMenuItem.Name = "tileVerticalToolStripMenuItem";
            this.tileVerticalToolStripMenuItem.Click += new System.EventHandler(this.TileVerticalToolStripMenuItem_Click);
            // 
            // tileHorizontalToolStripMenuItem
            // 
            resources.ApplyResources(this.tileHorizontalToolStripMenuItem, "tileHorizontalToolStripMenuItem");
            this.tileHorizontalToolStripMenuItem.Image = global::PROPHET2015.Properties.Resources.hor;
            this.tileHorizontalToolStripMenuItem.Name = "tileHorizontalToolStripMenuItem";
            this.tileHorizontalToolStripMenuItem.Click += new System.EventHandler(this.TileHorizontalToolStripMenuItem_Click);
            // 
            // closeAllToolStripMenuItem
            // 
            resources.ApplyResources(this.closeAllToolStripMenuItem, "closeAllToolStripMenuItem");
            this.closeAllToolStripMenuItem.Image = global::PROPHET2015.Properties.Resources.close;
            this.closeAllToolStripMenuItem.Name = "closeAllToolStripMenuItem";
            this.closeAllToolStripMenuItem.Click += new System.EventHandler(this.CloseAllToolStripMenuItem_Click);
            // 
            // arrangeIconsToolStripMenuItem
            // 
            resources.ApplyResources(this.arrangeIconsToolStripMenuItem, "arrangeIconsToolStripMenuItem");
            this.arrangeIconsToolStripMenuItem.Image = global::PROPHET2015.Properties.Resources.arricon;
            this.arrangeIconsToolStripMenuItem.Name = "arrangeIconsToolStripMenuItem";
            this.arrangeIconsToolStripMenuItem.Click += new System.EventHandler(this.ArrangeIconsToolStripMenuItem_Click);
            // 
            // toolStrip
            // 
            resources.ApplyResources(this.toolStrip, "toolStrip");
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.HoroscopeToolStripButton,
            this.MatchToolStripButton,
            this.toolStripSeparator2,
            this.toolStripButtonEphemeris,
            this.toolStripButtonOnePageHoro,
            this.toolStripButtonPrasanam,
            this.toolStripSeparator4,
            this.toolStripButtonBureauView});
            this.toolStrip.Name = "toolStrip";
            this.ToolTip.SetToolTip(this.toolStrip, resources.GetString("toolStrip.ToolTip"));
            this.toolStrip.VisibleChanged += new System.EventHandler(this.fileMenu_DropDown);
            // 
            // HoroscopeToolStripButton
            // 
            resources.ApplyResources(this.HoroscopeToolStripButton, "HoroscopeToolStripButton");
            this.HoroscopeToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.HoroscopeToolStripButton.Image = global::PROPHET2015.Properties.Resources.StarSmall;
            this.HoroscopeToolStripButton.Name = "HoroscopeToolStripButton";
            this.HoroscopeToolStripButton.Click += new System.EventHandler(this.horoscopeToolStripMenuItem_Click);
            // 
            // MatchToolStripButton
            // 
            resources.ApplyResources(this.MatchToolStripButton, "MatchToolStripButton");
            this.MatchToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.MatchToolStripButton.Name = "MatchToolStripButton";
            this.MatchToolStripButton.Click += new System.EventHandler(this.marriageCompatibilityToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // toolStripButtonEphemeris
            // 
            resources.ApplyResources(this.toolStripButtonEphemeris, "toolStripButtonEphemeris");
            this.toolStripButtonEphemeris.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonEphemeris.Name = "toolStripButtonEphemeris";
            this.toolStripButtonEphemeris.Click += new System.EventHandler(this.MenuItemPanchangam_Click);
            // 
            // toolStripButtonOnePageHoro
            // 
            resources.ApplyResources(this.toolStripButtonOnePageHoro, "toolStripButtonOnePageHoro");
            this.toolStripButtonOnePageHoro.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonOnePageHoro.Name = "toolStripButtonOnePageHoro";
            this.toolStripButtonOnePageHoro.Click += new System.EventHandler(this.toolStripMenuItemOnePageHoro_Click);
            // 
            // toolStripButtonPrasanam
            // 
            resources.ApplyResources(this.toolStripButtonPrasanam, "toolStripButtonPrasanam");
            this.toolStripButtonPrasanam.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonPrasanam.Name = "toolStripButtonPrasanam";
            this.toolStripButtonPrasanam.Click += new System.EventHandler(this.toolStripMenuItemPrasanam_Click);
            // 
            // toolStripSeparator4
            // 
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // toolStripButtonBureauView
            // 
            resources.ApplyResources(this.toolStripButtonBureauView, "toolStripButtonBureauView");
            this.toolStripButtonBureauView.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonBureauView.Image = global::PROPHET2015.Properties.Resources.Users1;
            this.toolStripButtonBureauView.Name = "toolStripButtonBureauView";
            this.toolStripButtonBureauView.Click += new System.EventHandler(this.OpenBureauToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StatusLabel0,
            this.StatusLabel1});
            this.statusStrip1.Name = "statusStrip1";
            this.ToolTip.SetToolTip(this.statusStrip1, resources.GetString("statusStrip1.ToolTip"));
            // 
            // StatusLabel0
            // 
            resources.ApplyResources(this.StatusLabel0, "StatusLabel0");
            this.StatusLabel0.Name = "StatusLabel0";
            // 
            // StatusLabel1
            // 
            resources.ApplyResources(this.StatusLabel1, "StatusLabel1");
            this.StatusLabel1.Name = "StatusLabel1";
            // 
            // FrmMain2
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.menuStrip);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip;
            this.Name = "FrmMain2";
            this.ToolTip.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem tileHorizontalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fileMenu;
        private System.Windows.Forms.ToolStripMenuItem printToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewMenu;
        private System.Windows.Forms.ToolStripMenuItem toolBarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem statusBarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem windowsMenu;
        private System.Windows.Forms.ToolStripMenuItem cascadeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tileVerticalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem arrangeIconsToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton HoroscopeToolStripButton;
        private System.Windows.Forms.ToolStripButton MatchToolStripButton;
        private System.Windows.Forms.ToolTip ToolTip;
        private System.Windows.Forms.ToolStripStatusLabel StatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel StatusLabel0;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripMenuItem HoroscopeMenu;
        private System.Windows.Forms.ToolStripMenuItem marriageCompatibilityToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SaveAsMenu;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPrasanam;
        private System.Windows.Forms.ToolStripButton toolStripButtonPrasanam;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem latitudeLongitudeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem customerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem prophetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem headStringsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem thithiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nakshathraToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolisToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mahaYogasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem generalPredictionsFemaleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem generalPredictionsMaleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bhavaPredictionsFemaleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bhavaPredictionsMaleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dasaPredictionsUptoAge10ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dasaPredictionsUptoAge10ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem fontsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemOnePageHoro;
        private System.Windows.Forms.ToolStripButton toolStripButtonOnePageHoro;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButtonBureauView;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuEditMarriageBur;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem MenuItemPanchangam;
        private System.Windows.Forms.ToolStripButton toolStripButtonEphemeris;
        private System.Windows.Forms.ToolStripMenuItem muhoorthamToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bestDayForToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemLatitudeLongitude;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuRasiTurn;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuRasiTurnView;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuYearlyPanchanga;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuYearlyPanView;
        private System.Windows.Forms.ToolStripMenuItem muhoorthamToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemRestore;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemInitialize;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemBackup;
    }
}
