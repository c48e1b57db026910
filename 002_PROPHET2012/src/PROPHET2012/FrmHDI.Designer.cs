using System.Windows.Forms;

namespace PROPHET2012
{
    public partial class FrmHDI
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof (FrmHDI));
            splitContainerDasa = new SplitContainer();
            DasaTree = new TreeView();
            DasaPrd = new TextBox();
            splitContainerYoga = new SplitContainer();
            pictureBox4 = new PictureBox();
            splitContainerYoga2 = new SplitContainer();
            lbxYoga = new ListBox();
            rbtnAll = new RadioButton();
            rbtnBenefic = new RadioButton();
            rbtnAllApp = new RadioButton();
            tbxYoga = new TextBox();
            splitContainerFace = new SplitContainer();
            listViewFace = new ListView();
            listViewPos = new ListView();
            splitContainerBhava = new SplitContainer();
            pictureBoxBhava = new PictureBox();
            labelBhava0 = new Label();
            listViewBhava = new ListView();
            labelBhava1 = new Label();
            splitterAstk = new SplitContainer();
            listViewAstakV = new ListView();
            labelAstak = new Label();
            listViewAstakIm = new ListView();
            splitContainerPapa = new SplitContainer();
            labelPapa3 = new Label();
            labelPapa2 = new Label();
            listViewPapaRasi = new ListView();
            labelPapa1 = new Label();
            groupBox2 = new GroupBox();
            cbRet = new CheckBox();
            cbJupiterAspect = new CheckBox();
            cbMowddyam = new CheckBox();
            cbSwaShethram = new CheckBox();
            cbUcham = new CheckBox();
            cbMoolaTrikona = new CheckBox();
            cbNeecham = new CheckBox();
            splitContainer1 = new SplitContainer();
            rbBhavaBasedPapa = new RadioButton();
            rbRasiBasedPapa = new RadioButton();
            listViewPapaCharts = new ListView();
            splitContainerAstrologer = new SplitContainer();
            splitContainerA = new SplitContainer();
            textBoxAstro = new TextBox();
            DasaTreeAstro = new TreeView();
            listViewChartAstro = new ListView();
            BtnOK = new Button();
            TxbName = new TextBox();
            BtnCancel = new Button();
            LblName = new Label();
            groupBoxSex = new GroupBox();
            RbtnFemale = new RadioButton();
            RbtnMale = new RadioButton();
            bDateTime = new DateTimePicker();
            GBoxPlace = new GroupBox();
            comboBoxPlace = new ComboBox();
            labelLatLon = new Label();
            tabControl2 = new TabControl();
            tabPage0 = new TabPage();
            groupBox5 = new GroupBox();
            tabControlPreview = new TabControl();
            tabPageFace = new TabPage();
            tabPageCharts = new TabPage();
            listViewChart = new ListView();
            tabPageDasa = new TabPage();
            tabPageBhava = new TabPage();
            tabPageShadV = new TabPage();
            listViewShadV = new ListView();
            labelShadV = new Label();
            tabPageAstaka = new TabPage();
            tabPagePapa = new TabPage();
            tabPageYogas = new TabPage();
            tabPagePred = new TabPage();
            textBoxPred = new TextBox();
            tabPageAstro = new TabPage();
            Panch = new TabPage();
            listViewPanchagam = new ListView();
            tabDay = new TabPage();
            textBoxDay = new TextBox();
            tabBirthDays = new TabPage();
            textBoxBirthDays = new TextBox();
            groupBox1 = new GroupBox();
            labelStar = new Label();
            btnSearchStar = new Button();
            label2 = new Label();
            label1 = new Label();
            dateTimePickerBirthFrom = new DateTimePicker();
            dateTimePickerBirthTo = new DateTimePicker();
            radioButtonYearly = new RadioButton();
            radioButtonMonthly = new RadioButton();
            CbRefresh = new CheckBox();
            panel4 = new Panel();
            BtnImport = new Button();
            btnSave = new Button();
            groupBoxTime = new GroupBox();
            button2 = new Button();
            btnMalDateCon = new Button();
            tabPage1 = new TabPage();
            tableLayoutPanel4 = new TableLayoutPanel();
            cbPapaValueBhava = new CheckBox();
            Alignment = new GroupBox();
            rbFullJustified = new RadioButton();
            rbLeftJustified = new RadioButton();
            CbPanchanga = new CheckBox();
            CbPredictionsG = new CheckBox();
            CbLagna = new CheckBox();
            CbCover = new CheckBox();
            CbFacePage = new CheckBox();
            CbPosition = new CheckBox();
            CbRasi = new CheckBox();
            cbBhavaPosition = new CheckBox();
            GbPaperSize = new GroupBox();
            rbA5Size = new RadioButton();
            rbA4Size = new RadioButton();
            panelStar = new Panel();
            rbStarYearly = new RadioButton();
            cbBirthStar = new CheckBox();
            label4 = new Label();
            rbStarMonthly = new RadioButton();
            label3 = new Label();
            dateTimeFromStar = new DateTimePicker();
            dateTimeToStar = new DateTimePicker();
            panel1 = new Panel();
            cbAshtama = new CheckBox();
            cbSevenHalf = new CheckBox();
            cbKandaka = new CheckBox();
            rbRasiBased = new RadioButton();
            rbBhavaBased = new RadioButton();
            cbGochara = new CheckBox();
            panel6 = new Panel();
            CbMdasa = new CheckBox();
            label6 = new Label();
            DTdasaTo = new DateTimePicker();
            CbMahaPrediction = new CheckBox();
            label5 = new Label();
            CbAdasa = new CheckBox();
            CbPratyantar = new CheckBox();
            DTdasaFrom = new DateTimePicker();
            CbAntharPrediction = new CheckBox();
            panel2 = new Panel();
            rbAllAppYogas = new RadioButton();
            rbBenfYogas = new RadioButton();
            cbYogas = new CheckBox();
            panel5 = new Panel();
            buttonApply = new Button();
            btnUnselect = new Button();
            BtnSelect = new Button();
            CbBavaChart = new CheckBox();
            CbAstak = new CheckBox();
            CbVarga = new CheckBox();
            CbAmsakaCharts = new CheckBox();
            panel3 = new Panel();
            buttonPanchangam = new Button();
            buttonOnePageHoro = new Button();
            buttonPrasnam = new Button();
            HoroTip = new ToolTip(components);
            ((System.ComponentModel.ISupportInitialize) (splitContainerDasa)).BeginInit();
            splitContainerDasa.Panel1.SuspendLayout();
            splitContainerDasa.Panel2.SuspendLayout();
            splitContainerDasa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (splitContainerYoga)).BeginInit();
            splitContainerYoga.Panel1.SuspendLayout();
            splitContainerYoga.Panel2.SuspendLayout();
            splitContainerYoga.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (splitContainerYoga2)).BeginInit();
            splitContainerYoga2.Panel1.SuspendLayout();
            splitContainerYoga2.Panel2.SuspendLayout();
            splitContainerYoga2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (splitContainerFace)).BeginInit();
            splitContainerFace.Panel1.SuspendLayout();
            splitContainerFace.Panel2.SuspendLayout();
            splitContainerFace.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (splitContainerBhava)).BeginInit();
            splitContainerBhava.Panel1.SuspendLayout();
            splitContainerBhava.Panel2.SuspendLayout();
            splitContainerBhava.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (pictureBoxBhava)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (splitterAstk)).BeginInit();
            splitterAstk.Panel1.SuspendLayout();
            splitterAstk.Panel2.SuspendLayout();
            splitterAstk.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (splitContainerPapa)).BeginInit();
            splitContainerPapa.Panel1.SuspendLayout();
            splitContainerPapa.Panel2.SuspendLayout();
            splitContainerPapa.SuspendLayout();
            groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (splitContainer1)).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (splitContainerAstrologer)).BeginInit();
            splitContainerAstrologer.Panel1.SuspendLayout();
            splitContainerAstrologer.Panel2.SuspendLayout();
            splitContainerAstrologer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (splitContainerA)).BeginInit();
            splitContainerA.Panel1.SuspendLayout();
            splitContainerA.Panel2.SuspendLayout();
            splitContainerA.SuspendLayout();
            groupBoxSex.SuspendLayout();
            GBoxPlace.SuspendLayout();
            tabControl2.SuspendLayout();
            tabPage0.SuspendLayout();
            groupBox5.SuspendLayout();
            tabControlPreview.SuspendLayout();
            tabPageFace.SuspendLayout();
            tabPageCharts.SuspendLayout();
            tabPageDasa.SuspendLayout();
            tabPageBhava.SuspendLayout();
            tabPageShadV.SuspendLayout();
            tabPageAstaka.SuspendLayout();
            tabPagePapa.SuspendLayout();
            tabPageYogas.SuspendLayout();
            tabPagePred.SuspendLayout();
            tabPageAstro.SuspendLayout();
            Panch.SuspendLayout();
            tabDay.SuspendLayout();
            tabBirthDays.SuspendLayout();
            groupBox1.SuspendLayout();
            panel4.SuspendLayout();
            groupBoxTime.SuspendLayout();
            tabPage1.SuspendLayout();
            tableLayoutPanel4.SuspendLayout();
            Alignment.SuspendLayout();
            GbPaperSize.SuspendLayout();
            panelStar.SuspendLayout();
            panel1.SuspendLayout();
            panel6.SuspendLayout();
            panel2.SuspendLayout();
            panel5.SuspendLayout();
            panel3.SuspendLayout();
            SuspendLayout();
            // 
            // splitContainerDasa
            // 
            resources.ApplyResources(splitContainerDasa, "splitContainerDasa");
            splitContainerDasa.Name = "splitContainerDasa";
            // 
            // splitContainerDasa.Panel1
            // 
            resources.ApplyResources(splitContainerDasa.Panel1, "splitContainerDasa.Panel1");
            splitContainerDasa.Panel1.Controls.Add(DasaTree);
            HoroTip.SetToolTip(splitContainerDasa.Panel1, resources.GetString("splitContainerDasa.Panel1.ToolTip"));
            // 
            // splitContainerDasa.Panel2
            // 
            resources.ApplyResources(splitContainerDasa.Panel2, "splitContainerDasa.Panel2");
            splitContainerDasa.Panel2.Controls.Add(DasaPrd);
            HoroTip.SetToolTip(splitContainerDasa.Panel2, resources.GetString("splitContainerDasa.Panel2.ToolTip"));
            HoroTip.SetToolTip(splitContainerDasa, resources.GetString("splitContainerDasa.ToolTip"));
            // 
            // DasaTree
            // 
            resources.ApplyResources(DasaTree, "DasaTree");
            DasaTree.Name = "DasaTree";
            HoroTip.SetToolTip(DasaTree, resources.GetString("DasaTree.ToolTip"));
            DasaTree.AfterSelect += DasaTree_AfterSelect;
            // 
            // DasaPrd
            // 
            resources.ApplyResources(DasaPrd, "DasaPrd");
            DasaPrd.Name = "DasaPrd";
            DasaPrd.ReadOnly = true;
            HoroTip.SetToolTip(DasaPrd, resources.GetString("DasaPrd.ToolTip"));
            // 
            // splitContainerYoga
            // 
            resources.ApplyResources(splitContainerYoga, "splitContainerYoga");
            splitContainerYoga.Name = "splitContainerYoga";
            // 
            // splitContainerYoga.Panel1
            // 
            resources.ApplyResources(splitContainerYoga.Panel1, "splitContainerYoga.Panel1");
            splitContainerYoga.Panel1.Controls.Add(pictureBox4);
            HoroTip.SetToolTip(splitContainerYoga.Panel1, resources.GetString("splitContainerYoga.Panel1.ToolTip"));
            // 
            // splitContainerYoga.Panel2
            // 
            resources.ApplyResources(splitContainerYoga.Panel2, "splitContainerYoga.Panel2");
            splitContainerYoga.Panel2.Controls.Add(splitContainerYoga2);
            HoroTip.SetToolTip(splitContainerYoga.Panel2, resources.GetString("splitContainerYoga.Panel2.ToolTip"));
            HoroTip.SetToolTip(splitContainerYoga, resources.GetString("splitContainerYoga.ToolTip"));
            // 
            // pictureBox4
            // 
            resources.ApplyResources(pictureBox4, "pictureBox4");
            pictureBox4.Name = "pictureBox4";
            pictureBox4.TabStop = false;
            HoroTip.SetToolTip(pictureBox4, resources.GetString("pictureBox4.ToolTip"));
            // 
            // splitContainerYoga2
            // 
            resources.ApplyResources(splitContainerYoga2, "splitContainerYoga2");
            splitContainerYoga2.Name = "splitContainerYoga2";
            // 
            // splitContainerYoga2.Panel1
            // 
            resources.ApplyResources(splitContainerYoga2.Panel1, "splitContainerYoga2.Panel1");
            splitContainerYoga2.Panel1.Controls.Add(lbxYoga);
            splitContainerYoga2.Panel1.Controls.Add(rbtnAll);
            splitContainerYoga2.Panel1.Controls.Add(rbtnBenefic);
            splitContainerYoga2.Panel1.Controls.Add(rbtnAllApp);
            HoroTip.SetToolTip(splitContainerYoga2.Panel1, resources.GetString("splitContainerYoga2.Panel1.ToolTip"));
            // 
            // splitContainerYoga2.Panel2
            // 
            resources.ApplyResources(splitContainerYoga2.Panel2, "splitContainerYoga2.Panel2");
            splitContainerYoga2.Panel2.Controls.Add(tbxYoga);
            HoroTip.SetToolTip(splitContainerYoga2.Panel2, resources.GetString("splitContainerYoga2.Panel2.ToolTip"));
            HoroTip.SetToolTip(splitContainerYoga2, resources.GetString("splitContainerYoga2.ToolTip"));
            // 
            // lbxYoga
            // 
            resources.ApplyResources(lbxYoga, "lbxYoga");
            lbxYoga.FormattingEnabled = true;
            lbxYoga.Name = "lbxYoga";
            lbxYoga.Sorted = true;
            HoroTip.SetToolTip(lbxYoga, resources.GetString("lbxYoga.ToolTip"));
            lbxYoga.SelectedIndexChanged += lbxYoga_SelectedIndexChanged;
            // 
            // rbtnAll
            // 
            resources.ApplyResources(rbtnAll, "rbtnAll");
            rbtnAll.Name = "rbtnAll";
            HoroTip.SetToolTip(rbtnAll, resources.GetString("rbtnAll.ToolTip"));
            rbtnAll.UseVisualStyleBackColor = true;
            rbtnAll.CheckedChanged += rbtnAll_CheckedChanged;
            // 
            // rbtnBenefic
            // 
            resources.ApplyResources(rbtnBenefic, "rbtnBenefic");
            rbtnBenefic.Name = "rbtnBenefic";
            HoroTip.SetToolTip(rbtnBenefic, resources.GetString("rbtnBenefic.ToolTip"));
            rbtnBenefic.UseVisualStyleBackColor = true;
            rbtnBenefic.CheckedChanged += rbtnBenefic_CheckedChanged;
            // 
            // rbtnAllApp
            // 
            resources.ApplyResources(rbtnAllApp, "rbtnAllApp");
            rbtnAllApp.Checked = true;
            rbtnAllApp.Name = "rbtnAllApp";
            rbtnAllApp.TabStop = true;
            HoroTip.SetToolTip(rbtnAllApp, resources.GetString("rbtnAllApp.ToolTip"));
            rbtnAllApp.UseVisualStyleBackColor = true;
            rbtnAllApp.CheckedChanged += rbtnAllApp_CheckedChanged;
            // 
            // tbxYoga
            // 
            resources.ApplyResources(tbxYoga, "tbxYoga");
            tbxYoga.Name = "tbxYoga";
            HoroTip.SetToolTip(tbxYoga, resources.GetString("tbxYoga.ToolTip"));
            // 
            // splitContainerFace
            // 
            resources.ApplyResources(splitContainerFace, "splitContainerFace");
            splitContainerFace.Name = "splitContainerFace";
            // 
            // splitContainerFace.Panel1
            // 
            resources.ApplyResources(splitContainerFace.Panel1, "splitContainerFace.Panel1");
            splitContainerFace.Panel1.Controls.Add(listViewFace);
            HoroTip.SetToolTip(splitContainerFace.Panel1, resources.GetString("splitContainerFace.Panel1.ToolTip"));
            // 
            // splitContainerFace.Panel2
            // 
            resources.ApplyResources(splitContainerFace.Panel2, "splitContainerFace.Panel2");
            splitContainerFace.Panel2.Controls.Add(listViewPos);
            HoroTip.SetToolTip(splitContainerFace.Panel2, resources.GetString("splitContainerFace.Panel2.ToolTip"));
            HoroTip.SetToolTip(splitContainerFace, resources.GetString("splitContainerFace.ToolTip"));
            // 
            // listViewFace
            // 
            resources.ApplyResources(listViewFace, "listViewFace");
            listViewFace.FullRowSelect = true;
            listViewFace.GridLines = true;
            listViewFace.Name = "listViewFace";
            HoroTip.SetToolTip(listViewFace, resources.GetString("listViewFace.ToolTip"));
            listViewFace.UseCompatibleStateImageBehavior = false;
            listViewFace.View = View.Details;
            // 
            // listViewPos
            // 
            resources.ApplyResources(listViewPos, "listViewPos");
            listViewPos.FullRowSelect = true;
            listViewPos.GridLines = true;
            listViewPos.Name = "listViewPos";
            HoroTip.SetToolTip(listViewPos, resources.GetString("listViewPos.ToolTip"));
            listViewPos.UseCompatibleStateImageBehavior = false;
            listViewPos.View = View.Details;
            // 
            // splitContainerBhava
            // 
            resources.ApplyResources(splitContainerBhava, "splitContainerBhava");
            splitContainerBhava.Name = "splitContainerBhava";
            // 
            // splitContainerBhava.Panel1
            // 
            resources.ApplyResources(splitContainerBhava.Panel1, "splitContainerBhava.Panel1");
            splitContainerBhava.Panel1.Controls.Add(pictureBoxBhava);
            splitContainerBhava.Panel1.Controls.Add(labelBhava0);
            HoroTip.SetToolTip(splitContainerBhava.Panel1, resources.GetString("splitContainerBhava.Panel1.ToolTip"));
            // 
            // splitContainerBhava.Panel2
            // 
            resources.ApplyResources(splitContainerBhava.Panel2, "splitContainerBhava.Panel2");
            splitContainerBhava.Panel2.Controls.Add(listViewBhava);
            splitContainerBhava.Panel2.Controls.Add(labelBhava1);
            HoroTip.SetToolTip(splitContainerBhava.Panel2, resources.GetString("splitContainerBhava.Panel2.ToolTip"));
            HoroTip.SetToolTip(splitContainerBhava, resources.GetString("splitContainerBhava.ToolTip"));
            // 
            // pictureBoxBhava
            // 
            resources.ApplyResources(pictureBoxBhava, "pictureBoxBhava");
            pictureBoxBhava.Name = "pictureBoxBhava";
            pictureBoxBhava.TabStop = false;
            HoroTip.SetToolTip(pictureBoxBhava, resources.GetString("pictureBoxBhava.ToolTip"));
            // 
            // labelBhava0
            // 
            resources.ApplyResources(labelBhava0, "labelBhava0");
            labelBhava0.Name = "labelBhava0";
            HoroTip.SetToolTip(labelBhava0, resources.GetString("labelBhava0.ToolTip"));
            // 
            // listViewBhava
            // 
            resources.ApplyResources(listViewBhava, "listViewBhava");
            listViewBhava.FullRowSelect = true;
            listViewBhava.GridLines = true;
            listViewBhava.Name = "listViewBhava";
            HoroTip.SetToolTip(listViewBhava, resources.GetString("listViewBhava.ToolTip"));
            listViewBhava.UseCompatibleStateImageBehavior = false;
            listViewBhava.View = View.Details;
            // 
            // labelBhava1
            // 
            resources.ApplyResources(labelBhava1, "labelBhava1");
            labelBhava1.Name = "labelBhava1";
            HoroTip.SetToolTip(labelBhava1, resources.GetString("labelBhava1.ToolTip"));
            // 
            // splitterAstk
            // 
            resources.ApplyResources(splitterAstk, "splitterAstk");
            splitterAstk.Name = "splitterAstk";
            // 
            // splitterAstk.Panel1
            // 
            resources.ApplyResources(splitterAstk.Panel1, "splitterAstk.Panel1");
            splitterAstk.Panel1.Controls.Add(listViewAstakV);
            splitterAstk.Panel1.Controls.Add(labelAstak);
            HoroTip.SetToolTip(splitterAstk.Panel1, resources.GetString("splitterAstk.Panel1.ToolTip"));
            // 
            // splitterAstk.Panel2
            // 
            resources.ApplyResources(splitterAstk.Panel2, "splitterAstk.Panel2");
            splitterAstk.Panel2.Controls.Add(listViewAstakIm);
            HoroTip.SetToolTip(splitterAstk.Panel2, resources.GetString("splitterAstk.Panel2.ToolTip"));
            HoroTip.SetToolTip(splitterAstk, resources.GetString("splitterAstk.ToolTip"));
            // 
            // listViewAstakV
            // 
            resources.ApplyResources(listViewAstakV, "listViewAstakV");
            listViewAstakV.FullRowSelect = true;
            listViewAstakV.GridLines = true;
            listViewAstakV.Name = "listViewAstakV";
            HoroTip.SetToolTip(listViewAstakV, resources.GetString("listViewAstakV.ToolTip"));
            listViewAstakV.UseCompatibleStateImageBehavior = false;
            listViewAstakV.View = View.Details;
            // 
            // labelAstak
            // 
            resources.ApplyResources(labelAstak, "labelAstak");
            labelAstak.Name = "labelAstak";
            HoroTip.SetToolTip(labelAstak, resources.GetString("labelAstak.ToolTip"));
            // 
            // listViewAstakIm
            // 
            resources.ApplyResources(listViewAstakIm, "listViewAstakIm");
            listViewAstakIm.Name = "listViewAstakIm";
            HoroTip.SetToolTip(listViewAstakIm, resources.GetString("listViewAstakIm.ToolTip"));
            listViewAstakIm.UseCompatibleStateImageBehavior = false;
            // 
            // splitContainerPapa
            // 
            resources.ApplyResources(splitContainerPapa, "splitContainerPapa");
            splitContainerPapa.Name = "splitContainerPapa";
            // 
            // splitContainerPapa.Panel1
            // 
            resources.ApplyResources(splitContainerPapa.Panel1, "splitContainerPapa.Panel1");
            splitContainerPapa.Panel1.Controls.Add(labelPapa3);
            splitContainerPapa.Panel1.Controls.Add(labelPapa2);
            splitContainerPapa.Panel1.Controls.Add(listViewPapaRasi);
            splitContainerPapa.Panel1.Controls.Add(labelPapa1);
            splitContainerPapa.Panel1.Controls.Add(groupBox2);
            HoroTip.SetToolTip(splitContainerPapa.Panel1, resources.GetString("splitContainerPapa.Panel1.ToolTip"));
            // 
            // splitContainerPapa.Panel2
            // 
            resources.ApplyResources(splitContainerPapa.Panel2, "splitContainerPapa.Panel2");
            splitContainerPapa.Panel2.Controls.Add(splitContainer1);
            HoroTip.SetToolTip(splitContainerPapa.Panel2, resources.GetString("splitContainerPapa.Panel2.ToolTip"));
            HoroTip.SetToolTip(splitContainerPapa, resources.GetString("splitContainerPapa.ToolTip"));
            // 
            // labelPapa3
            // 
            resources.ApplyResources(labelPapa3, "labelPapa3");
            labelPapa3.Name = "labelPapa3";
            HoroTip.SetToolTip(labelPapa3, resources.GetString("labelPapa3.ToolTip"));
            // 
            // labelPapa2
            // 
            resources.ApplyResources(labelPapa2, "labelPapa2");
            labelPapa2.Name = "labelPapa2";
            HoroTip.SetToolTip(labelPapa2, resources.GetString("labelPapa2.ToolTip"));
            // 
            // listViewPapaRasi
            // 
            resources.ApplyResources(listViewPapaRasi, "listViewPapaRasi");
            listViewPapaRasi.FullRowSelect = true;
            listViewPapaRasi.GridLines = true;
            listViewPapaRasi.Name = "listViewPapaRasi";
            HoroTip.SetToolTip(listViewPapaRasi, resources.GetString("listViewPapaRasi.ToolTip"));
            listViewPapaRasi.UseCompatibleStateImageBehavior = false;
            listViewPapaRasi.View = View.Details;
            // 
            // labelPapa1
            // 
            resources.ApplyResources(labelPapa1, "labelPapa1");
            labelPapa1.AutoEllipsis = true;
            labelPapa1.Name = "labelPapa1";
            HoroTip.SetToolTip(labelPapa1, resources.GetString("labelPapa1.ToolTip"));
            // 
            // groupBox2
            // 
            resources.ApplyResources(groupBox2, "groupBox2");
            groupBox2.Controls.Add(cbRet);
            groupBox2.Controls.Add(cbJupiterAspect);
            groupBox2.Controls.Add(cbMowddyam);
            groupBox2.Controls.Add(cbSwaShethram);
            groupBox2.Controls.Add(cbUcham);
            groupBox2.Controls.Add(cbMoolaTrikona);
            groupBox2.Controls.Add(cbNeecham);
            groupBox2.Name = "groupBox2";
            groupBox2.TabStop = false;
            HoroTip.SetToolTip(groupBox2, resources.GetString("groupBox2.ToolTip"));
            // 
            // cbRet
            // 
            resources.ApplyResources(cbRet, "cbRet");
            cbRet.Checked = true;
            cbRet.CheckState = CheckState.Checked;
            cbRet.Name = "cbRet";
            HoroTip.SetToolTip(cbRet, resources.GetString("cbRet.ToolTip"));
            cbRet.UseVisualStyleBackColor = true;
            cbRet.CheckedChanged += cbRet_CheckedChanged;
            // 
            // cbJupiterAspect
            // 
            resources.ApplyResources(cbJupiterAspect, "cbJupiterAspect");
            cbJupiterAspect.Checked = true;
            cbJupiterAspect.CheckState = CheckState.Checked;
            cbJupiterAspect.Name = "cbJupiterAspect";
            HoroTip.SetToolTip(cbJupiterAspect, resources.GetString("cbJupiterAspect.ToolTip"));
            cbJupiterAspect.UseVisualStyleBackColor = true;
            cbJupiterAspect.CheckedChanged += cbJupiterAspect_CheckedChanged;
            // 
            // cbMowddyam
            // 
            resources.ApplyResources(cbMowddyam, "cbMowddyam");
            cbMowddyam.Checked = true;
            cbMowddyam.CheckState = CheckState.Checked;
            cbMowddyam.Name = "cbMowddyam";
            HoroTip.SetToolTip(cbMowddyam, resources.GetString("cbMowddyam.ToolTip"));
            cbMowddyam.UseVisualStyleBackColor = true;
            cbMowddyam.CheckedChanged += cbMowddyam_CheckedChanged;
            // 
            // cbSwaShethram
            // 
            resources.ApplyResources(cbSwaShethram, "cbSwaShethram");
            cbSwaShethram.Checked = true;
            cbSwaShethram.CheckState = CheckState.Checked;
            cbSwaShethram.Name = "cbSwaShethram";
            HoroTip.SetToolTip(cbSwaShethram, resources.GetString("cbSwaShethram.ToolTip"));
            cbSwaShethram.UseVisualStyleBackColor = true;
            cbSwaShethram.CheckedChanged += cbSwaShethram_CheckedChanged;
            // 
            // cbUcham
            // 
            resources.ApplyResources(cbUcham, "cbUcham");
            cbUcham.Checked = true;
            cbUcham.CheckState = CheckState.Checked;
            cbUcham.Name = "cbUcham";
            HoroTip.SetToolTip(cbUcham, resources.GetString("cbUcham.ToolTip"));
            cbUcham.UseVisualStyleBackColor = true;
            cbUcham.CheckedChanged += cbUcham_CheckedChanged;
            // 
            // cbMoolaTrikona
            // 
            resources.ApplyResources(cbMoolaTrikona, "cbMoolaTrikona");
            cbMoolaTrikona.Checked = true;
            cbMoolaTrikona.CheckState = CheckState.Checked;
            cbMoolaTrikona.Name = "cbMoolaTrikona";
            HoroTip.SetToolTip(cbMoolaTrikona, resources.GetString("cbMoolaTrikona.ToolTip"));
            cbMoolaTrikona.UseVisualStyleBackColor = true;
            cbMoolaTrikona.CheckedChanged += cbMoolaTrikona_CheckedChanged;
            // 
            // cbNeecham
            // 
            resources.ApplyResources(cbNeecham, "cbNeecham");
            cbNeecham.Checked = true;
            cbNeecham.CheckState = CheckState.Checked;
            cbNeecham.Name = "cbNeecham";
            HoroTip.SetToolTip(cbNeecham, resources.GetString("cbNeecham.ToolTip"));
            cbNeecham.UseVisualStyleBackColor = true;
            cbNeecham.CheckedChanged += cbNeecham_CheckedChanged;
            // 
            // splitContainer1
            // 
            resources.ApplyResources(splitContainer1, "splitContainer1");
            splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            resources.ApplyResources(splitContainer1.Panel1, "splitContainer1.Panel1");
            splitContainer1.Panel1.Controls.Add(rbBhavaBasedPapa);
            splitContainer1.Panel1.Controls.Add(rbRasiBasedPapa);
            HoroTip.SetToolTip(splitContainer1.Panel1, resources.GetString("splitContainer1.Panel1.ToolTip"));
            // 
            // splitContainer1.Panel2
            // 
            resources.ApplyResources(splitContainer1.Panel2, "splitContainer1.Panel2");
            splitContainer1.Panel2.Controls.Add(listViewPapaCharts);
            HoroTip.SetToolTip(splitContainer1.Panel2, resources.GetString("splitContainer1.Panel2.ToolTip"));
            HoroTip.SetToolTip(splitContainer1, resources.GetString("splitContainer1.ToolTip"));
            // 
            // rbBhavaBasedPapa
            // 
            resources.ApplyResources(rbBhavaBasedPapa, "rbBhavaBasedPapa");
            rbBhavaBasedPapa.Name = "rbBhavaBasedPapa";
            HoroTip.SetToolTip(rbBhavaBasedPapa, resources.GetString("rbBhavaBasedPapa.ToolTip"));
            rbBhavaBasedPapa.UseVisualStyleBackColor = true;
            // 
            // rbRasiBasedPapa
            // 
            resources.ApplyResources(rbRasiBasedPapa, "rbRasiBasedPapa");
            rbRasiBasedPapa.Checked = true;
            rbRasiBasedPapa.Name = "rbRasiBasedPapa";
            rbRasiBasedPapa.TabStop = true;
            HoroTip.SetToolTip(rbRasiBasedPapa, resources.GetString("rbRasiBasedPapa.ToolTip"));
            rbRasiBasedPapa.UseVisualStyleBackColor = true;
            rbRasiBasedPapa.CheckedChanged += rbRasiBasedPapa_CheckedChanged;
            // 
            // listViewPapaCharts
            // 
            resources.ApplyResources(listViewPapaCharts, "listViewPapaCharts");
            listViewPapaCharts.Name = "listViewPapaCharts";
            HoroTip.SetToolTip(listViewPapaCharts, resources.GetString("listViewPapaCharts.ToolTip"));
            listViewPapaCharts.UseCompatibleStateImageBehavior = false;
            // 
            // splitContainerAstrologer
            // 
            resources.ApplyResources(splitContainerAstrologer, "splitContainerAstrologer");
            splitContainerAstrologer.Name = "splitContainerAstrologer";
            // 
            // splitContainerAstrologer.Panel1
            // 
            resources.ApplyResources(splitContainerAstrologer.Panel1, "splitContainerAstrologer.Panel1");
            splitContainerAstrologer.Panel1.Controls.Add(splitContainerA);
            HoroTip.SetToolTip(splitContainerAstrologer.Panel1, resources.GetString("splitContainerAstrologer.Panel1.ToolTip"));
            // 
            // splitContainerAstrologer.Panel2
            // 
            resources.ApplyResources(splitContainerAstrologer.Panel2, "splitContainerAstrologer.Panel2");
            splitContainerAstrologer.Panel2.Controls.Add(listViewChartAstro);
            HoroTip.SetToolTip(splitContainerAstrologer.Panel2, resources.GetString("splitContainerAstrologer.Panel2.ToolTip"));
            HoroTip.SetToolTip(splitContainerAstrologer, resources.GetString("splitContainerAstrologer.ToolTip"));
            // 
            // splitContainerA
            // 
            resources.ApplyResources(splitContainerA, "splitContainerA");
            splitContainerA.Name = "splitContainerA";
            // 
            // splitContainerA.Panel1
            // 
            resources.ApplyResources(splitContainerA.Panel1, "splitContainerA.Panel1");
            splitContainerA.Panel1.Controls.Add(textBoxAstro);
            HoroTip.SetToolTip(splitContainerA.Panel1, resources.GetString("splitContainerA.Panel1.ToolTip"));
            // 
            // splitContainerA.Panel2
            // 
            resources.ApplyResources(splitContainerA.Panel2, "splitContainerA.Panel2");
            splitContainerA.Panel2.Controls.Add(DasaTreeAstro);
            HoroTip.SetToolTip(splitContainerA.Panel2, resources.GetString("splitContainerA.Panel2.ToolTip"));
            HoroTip.SetToolTip(splitContainerA, resources.GetString("splitContainerA.ToolTip"));
            // 
            // textBoxAstro
            // 
            resources.ApplyResources(textBoxAstro, "textBoxAstro");
            textBoxAstro.Name = "textBoxAstro";
            textBoxAstro.ReadOnly = true;
            HoroTip.SetToolTip(textBoxAstro, resources.GetString("textBoxAstro.ToolTip"));
            // 
            // DasaTreeAstro
            // 
            resources.ApplyResources(DasaTreeAstro, "DasaTreeAstro");
            DasaTreeAstro.Name = "DasaTreeAstro";
            HoroTip.SetToolTip(DasaTreeAstro, resources.GetString("DasaTreeAstro.ToolTip"));
            // 
            // listViewChartAstro
            // 
            resources.ApplyResources(listViewChartAstro, "listViewChartAstro");
            listViewChartAstro.Name = "listViewChartAstro";
            HoroTip.SetToolTip(listViewChartAstro, resources.GetString("listViewChartAstro.ToolTip"));
            listViewChartAstro.UseCompatibleStateImageBehavior = false;
            // 
            // BtnOK
            // 
            resources.ApplyResources(BtnOK, "BtnOK");
            BtnOK.DialogResult = DialogResult.OK;
            BtnOK.Name = "BtnOK";
            HoroTip.SetToolTip(BtnOK, resources.GetString("BtnOK.ToolTip"));
            BtnOK.UseVisualStyleBackColor = true;
            BtnOK.Click += BtnOK_Click;
            // 
            // TxbName
            // 
            resources.ApplyResources(TxbName, "TxbName");
            TxbName.Name = "TxbName";
            HoroTip.SetToolTip(TxbName, resources.GetString("TxbName.ToolTip"));
            // 
            // BtnCancel
            // 
            resources.ApplyResources(BtnCancel, "BtnCancel");
            BtnCancel.DialogResult = DialogResult.Cancel;
            BtnCancel.Name = "BtnCancel";
            HoroTip.SetToolTip(BtnCancel, resources.GetString("BtnCancel.ToolTip"));
            BtnCancel.UseVisualStyleBackColor = true;
            // 
            // LblName
            // 
            resources.ApplyResources(LblName, "LblName");
            LblName.Name = "LblName";
            HoroTip.SetToolTip(LblName, resources.GetString("LblName.ToolTip"));
            // 
            // groupBoxSex
            // 
            resources.ApplyResources(groupBoxSex, "groupBoxSex");
            groupBoxSex.Controls.Add(RbtnFemale);
            groupBoxSex.Controls.Add(RbtnMale);
            groupBoxSex.Name = "groupBoxSex";
            groupBoxSex.TabStop = false;
            HoroTip.SetToolTip(groupBoxSex, resources.GetString("groupBoxSex.ToolTip"));
            // 
            // RbtnFemale
            // 
            resources.ApplyResources(RbtnFemale, "RbtnFemale");
            RbtnFemale.Name = "RbtnFemale";
            HoroTip.SetToolTip(RbtnFemale, resources.GetString("RbtnFemale.ToolTip"));
            RbtnFemale.UseVisualStyleBackColor = true;
            // 
            // RbtnMale
            // 
            resources.ApplyResources(RbtnMale, "RbtnMale");
            RbtnMale.Checked = true;
            RbtnMale.Name = "RbtnMale";
            RbtnMale.TabStop = true;
            HoroTip.SetToolTip(RbtnMale, resources.GetString("RbtnMale.ToolTip"));
            RbtnMale.UseVisualStyleBackColor = true;
            // 
            // bDateTime
            // 
            resources.ApplyResources(bDateTime, "bDateTime");
            bDateTime.Format = DateTimePickerFormat.Custom;
            bDateTime.MaxDate = new System.DateTime(2009, 12, 31, 0, 0, 0, 0);
            bDateTime.MinDate = new System.DateTime(2005, 1, 1, 0, 0, 0, 0);
            bDateTime.Name = "bDateTime";
            HoroTip.SetToolTip(bDateTime, resources.GetString("bDateTime.ToolTip"));
            bDateTime.Value = new System.DateTime(2009, 1, 1, 0, 0, 0, 0);
            bDateTime.ValueChanged += bDateTime_ValueChanged;
            // 
            // GBoxPlace
            // 
            resources.ApplyResources(GBoxPlace, "GBoxPlace");
            GBoxPlace.Controls.Add(comboBoxPlace);
            GBoxPlace.Controls.Add(labelLatLon);
            GBoxPlace.Name = "GBoxPlace";
            GBoxPlace.TabStop = false;
            HoroTip.SetToolTip(GBoxPlace, resources.GetString("GBoxPlace.ToolTip"));
            // 
            // comboBoxPlace
            // 
            resources.ApplyResources(comboBoxPlace, "comboBoxPlace");
            comboBoxPlace.AutoCompleteMode = AutoCompleteMode.Suggest;
            comboBoxPlace.AutoCompleteSource = AutoCompleteSource.ListItems;
            comboBoxPlace.Name = "comboBoxPlace";
            HoroTip.SetToolTip(comboBoxPlace, resources.GetString("comboBoxPlace.ToolTip"));
            comboBoxPlace.SelectedIndexChanged += comboBoxPlace_SelectedIndexChanged;
            // 
            // labelLatLon
            // 
            resources.ApplyResources(labelLatLon, "labelLatLon");
            labelLatLon.Name = "labelLatLon";
            HoroTip.SetToolTip(labelLatLon, resources.GetString("labelLatLon.ToolTip"));
            labelLatLon.TextChanged += bDateTime_ValueChanged;
            // 
            // tabControl2
            // 
            resources.ApplyResources(tabControl2, "tabControl2");
            tabControl2.Controls.Add(tabPage0);
            tabControl2.Controls.Add(tabPage1);
            tabControl2.HotTrack = true;
            tabControl2.Name = "tabControl2";
            tabControl2.SelectedIndex = 0;
            HoroTip.SetToolTip(tabControl2, resources.GetString("tabControl2.ToolTip"));
            // 
            // tabPage0
            // 
            resources.ApplyResources(tabPage0, "tabPage0");
            tabPage0.Controls.Add(groupBox5);
            tabPage0.Controls.Add(panel4);
            tabPage0.Name = "tabPage0";
            HoroTip.SetToolTip(tabPage0, resources.GetString("tabPage0.ToolTip"));
            tabPage0.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            resources.ApplyResources(groupBox5, "groupBox5");
            groupBox5.Controls.Add(tabControlPreview);
            groupBox5.Controls.Add(CbRefresh);
            groupBox5.Name = "groupBox5";
            groupBox5.TabStop = false;
            HoroTip.SetToolTip(groupBox5, resources.GetString("groupBox5.ToolTip"));
            // 
            // tabControlPreview
            // 
            resources.ApplyResources(tabControlPreview, "tabControlPreview");
            tabControlPreview.Controls.Add(tabPageFace);
            tabControlPreview.Controls.Add(tabPageCharts);
            tabControlPreview.Controls.Add(tabPageDasa);
            tabControlPreview.Controls.Add(tabPageBhava);
            tabControlPreview.Controls.Add(tabPageShadV);
            tabControlPreview.Controls.Add(tabPageAstaka);
            tabControlPreview.Controls.Add(tabPagePapa);
            tabControlPreview.Controls.Add(tabPageYogas);
            tabControlPreview.Controls.Add(tabPagePred);
            tabControlPreview.Controls.Add(tabPageAstro);
            tabControlPreview.Controls.Add(Panch);
            tabControlPreview.Controls.Add(tabDay);
            tabControlPreview.Controls.Add(tabBirthDays);
            tabControlPreview.Name = "tabControlPreview";
            tabControlPreview.SelectedIndex = 0;
            HoroTip.SetToolTip(tabControlPreview, resources.GetString("tabControlPreview.ToolTip"));
            tabControlPreview.SelectedIndexChanged += tabControlPreview_SelectedIndexChanged;
            // 
            // tabPageFace
            // 
            resources.ApplyResources(tabPageFace, "tabPageFace");
            tabPageFace.Controls.Add(splitContainerFace);
            tabPageFace.Name = "tabPageFace";
            HoroTip.SetToolTip(tabPageFace, resources.GetString("tabPageFace.ToolTip"));
            tabPageFace.UseVisualStyleBackColor = true;
            // 
            // tabPageCharts
            // 
            resources.ApplyResources(tabPageCharts, "tabPageCharts");
            tabPageCharts.Controls.Add(listViewChart);
            tabPageCharts.Name = "tabPageCharts";
            HoroTip.SetToolTip(tabPageCharts, resources.GetString("tabPageCharts.ToolTip"));
            tabPageCharts.UseVisualStyleBackColor = true;
            // 
            // listViewChart
            // 
            resources.ApplyResources(listViewChart, "listViewChart");
            listViewChart.GridLines = true;
            listViewChart.Name = "listViewChart";
            HoroTip.SetToolTip(listViewChart, resources.GetString("listViewChart.ToolTip"));
            listViewChart.UseCompatibleStateImageBehavior = false;
            // 
            // tabPageDasa
            // 
            resources.ApplyResources(tabPageDasa, "tabPageDasa");
            tabPageDasa.Controls.Add(splitContainerDasa);
            tabPageDasa.Name = "tabPageDasa";
            HoroTip.SetToolTip(tabPageDasa, resources.GetString("tabPageDasa.ToolTip"));
            tabPageDasa.UseVisualStyleBackColor = true;
            // 
            // tabPageBhava
            // 
            resources.ApplyResources(tabPageBhava, "tabPageBhava");
            tabPageBhava.Controls.Add(splitContainerBhava);
            tabPageBhava.Name = "tabPageBhava";
            HoroTip.SetToolTip(tabPageBhava, resources.GetString("tabPageBhava.ToolTip"));
            tabPageBhava.UseVisualStyleBackColor = true;
            // 
            // tabPageShadV
            // 
            resources.ApplyResources(tabPageShadV, "tabPageShadV");
            tabPageShadV.Controls.Add(listViewShadV);
            tabPageShadV.Controls.Add(labelShadV);
            tabPageShadV.Name = "tabPageShadV";
            HoroTip.SetToolTip(tabPageShadV, resources.GetString("tabPageShadV.ToolTip"));
            tabPageShadV.UseVisualStyleBackColor = true;
            // 
            // listViewShadV
            // 
            resources.ApplyResources(listViewShadV, "listViewShadV");
            listViewShadV.FullRowSelect = true;
            listViewShadV.GridLines = true;
            listViewShadV.Name = "listViewShadV";
            HoroTip.SetToolTip(listViewShadV, resources.GetString("listViewShadV.ToolTip"));
            listViewShadV.UseCompatibleStateImageBehavior = false;
            listViewShadV.View = View.Details;
            // 
            // labelShadV
            // 
            resources.ApplyResources(labelShadV, "labelShadV");
            labelShadV.Name = "labelShadV";
            HoroTip.SetToolTip(labelShadV, resources.GetString("labelShadV.ToolTip"));
            // 
            // tabPageAstaka
            // 
            resources.ApplyResources(tabPageAstaka, "tabPageAstaka");
            tabPageAstaka.Controls.Add(splitterAstk);
            tabPageAstaka.Name = "tabPageAstaka";
            HoroTip.SetToolTip(tabPageAstaka, resources.GetString("tabPageAstaka.ToolTip"));
            tabPageAstaka.UseVisualStyleBackColor = true;
            // 
            // tabPagePapa
            // 
            resources.ApplyResources(tabPagePapa, "tabPagePapa");
            tabPagePapa.Controls.Add(splitContainerPapa);
            tabPagePapa.Name = "tabPagePapa";
            HoroTip.SetToolTip(tabPagePapa, resources.GetString("tabPagePapa.ToolTip"));
            tabPagePapa.UseVisualStyleBackColor = true;
            // 
            // tabPageYogas
            // 
            resources.ApplyResources(tabPageYogas, "tabPageYogas");
            tabPageYogas.Controls.Add(splitContainerYoga);
            tabPageYogas.Name = "tabPageYogas";
            HoroTip.SetToolTip(tabPageYogas, resources.GetString("tabPageYogas.ToolTip"));
            tabPageYogas.UseVisualStyleBackColor = true;
            // 
            // tabPagePred
            // 
            resources.ApplyResources(tabPagePred, "tabPagePred");
            tabPagePred.Controls.Add(textBoxPred);
            tabPagePred.Name = "tabPagePred";
            HoroTip.SetToolTip(tabPagePred, resources.GetString("tabPagePred.ToolTip"));
            tabPagePred.UseVisualStyleBackColor = true;
            // 
            // textBoxPred
            // 
            resources.ApplyResources(textBoxPred, "textBoxPred");
            textBoxPred.Name = "textBoxPred";
            HoroTip.SetToolTip(textBoxPred, resources.GetString("textBoxPred.ToolTip"));
            // 
            // tabPageAstro
            // 
            resources.ApplyResources(tabPageAstro, "tabPageAstro");
            tabPageAstro.Controls.Add(splitContainerAstrologer);
            tabPageAstro.Name = "tabPageAstro";
            HoroTip.SetToolTip(tabPageAstro, resources.GetString("tabPageAstro.ToolTip"));
            tabPageAstro.UseVisualStyleBackColor = true;
            // 
            // Panch
            // 
            resources.ApplyResources(Panch, "Panch");
            Panch.Controls.Add(listViewPanchagam);
            Panch.Name = "Panch";
            HoroTip.SetToolTip(Panch, resources.GetString("Panch.ToolTip"));
            Panch.UseVisualStyleBackColor = true;
            // 
            // listViewPanchagam
            // 
            resources.ApplyResources(listViewPanchagam, "listViewPanchagam");
            listViewPanchagam.FullRowSelect = true;
            listViewPanchagam.GridLines = true;
            listViewPanchagam.Name = "listViewPanchagam";
            HoroTip.SetToolTip(listViewPanchagam, resources.GetString("listViewPanchagam.ToolTip"));
            listViewPanchagam.UseCompatibleStateImageBehavior = false;
            listViewPanchagam.View = View.Details;
            // 
            // tabDay
            // 
            resources.ApplyResources(tabDay, "tabDay");
            tabDay.Controls.Add(textBoxDay);
            tabDay.Name = "tabDay";
            HoroTip.SetToolTip(tabDay, resources.GetString("tabDay.ToolTip"));
            tabDay.UseVisualStyleBackColor = true;
            // 
            // textBoxDay
            // 
            resources.ApplyResources(textBoxDay, "textBoxDay");
            textBoxDay.Name = "textBoxDay";
            HoroTip.SetToolTip(textBoxDay, resources.GetString("textBoxDay.ToolTip"));
            // 
            // tabBirthDays
            // 
            resources.ApplyResources(tabBirthDays, "tabBirthDays");
            tabBirthDays.Controls.Add(textBoxBirthDays);
            tabBirthDays.Controls.Add(groupBox1);
            tabBirthDays.Name = "tabBirthDays";
            HoroTip.SetToolTip(tabBirthDays, resources.GetString("tabBirthDays.ToolTip"));
            tabBirthDays.UseVisualStyleBackColor = true;
            // 
            // textBoxBirthDays
            // 
            resources.ApplyResources(textBoxBirthDays, "textBoxBirthDays");
            textBoxBirthDays.Name = "textBoxBirthDays";
            HoroTip.SetToolTip(textBoxBirthDays, resources.GetString("textBoxBirthDays.ToolTip"));
            // 
            // groupBox1
            // 
            resources.ApplyResources(groupBox1, "groupBox1");
            groupBox1.Controls.Add(labelStar);
            groupBox1.Controls.Add(btnSearchStar);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(dateTimePickerBirthFrom);
            groupBox1.Controls.Add(dateTimePickerBirthTo);
            groupBox1.Controls.Add(radioButtonYearly);
            groupBox1.Controls.Add(radioButtonMonthly);
            groupBox1.Name = "groupBox1";
            groupBox1.TabStop = false;
            HoroTip.SetToolTip(groupBox1, resources.GetString("groupBox1.ToolTip"));
            // 
            // labelStar
            // 
            resources.ApplyResources(labelStar, "labelStar");
            labelStar.Name = "labelStar";
            HoroTip.SetToolTip(labelStar, resources.GetString("labelStar.ToolTip"));
            // 
            // btnSearchStar
            // 
            resources.ApplyResources(btnSearchStar, "btnSearchStar");
            btnSearchStar.AllowDrop = true;
            btnSearchStar.Name = "btnSearchStar";
            HoroTip.SetToolTip(btnSearchStar, resources.GetString("btnSearchStar.ToolTip"));
            btnSearchStar.UseVisualStyleBackColor = true;
            btnSearchStar.Click += btnSearchStar_Click;
            // 
            // label2
            // 
            resources.ApplyResources(label2, "label2");
            label2.Name = "label2";
            HoroTip.SetToolTip(label2, resources.GetString("label2.ToolTip"));
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            label1.Name = "label1";
            HoroTip.SetToolTip(label1, resources.GetString("label1.ToolTip"));
            // 
            // dateTimePickerBirthFrom
            // 
            resources.ApplyResources(dateTimePickerBirthFrom, "dateTimePickerBirthFrom");
            dateTimePickerBirthFrom.Format = DateTimePickerFormat.Custom;
            dateTimePickerBirthFrom.Name = "dateTimePickerBirthFrom";
            HoroTip.SetToolTip(dateTimePickerBirthFrom, resources.GetString("dateTimePickerBirthFrom.ToolTip"));
            // 
            // dateTimePickerBirthTo
            // 
            resources.ApplyResources(dateTimePickerBirthTo, "dateTimePickerBirthTo");
            dateTimePickerBirthTo.Format = DateTimePickerFormat.Custom;
            dateTimePickerBirthTo.Name = "dateTimePickerBirthTo";
            HoroTip.SetToolTip(dateTimePickerBirthTo, resources.GetString("dateTimePickerBirthTo.ToolTip"));
            // 
            // radioButtonYearly
            // 
            resources.ApplyResources(radioButtonYearly, "radioButtonYearly");
            radioButtonYearly.Name = "radioButtonYearly";
            radioButtonYearly.TabStop = true;
            HoroTip.SetToolTip(radioButtonYearly, resources.GetString("radioButtonYearly.ToolTip"));
            radioButtonYearly.UseVisualStyleBackColor = true;
            // 
            // radioButtonMonthly
            // 
            resources.ApplyResources(radioButtonMonthly, "radioButtonMonthly");
            radioButtonMonthly.Checked = true;
            radioButtonMonthly.Name = "radioButtonMonthly";
            radioButtonMonthly.TabStop = true;
            HoroTip.SetToolTip(radioButtonMonthly, resources.GetString("radioButtonMonthly.ToolTip"));
            radioButtonMonthly.UseVisualStyleBackColor = true;
            // 
            // CbRefresh
            // 
            resources.ApplyResources(CbRefresh, "CbRefresh");
            CbRefresh.Checked = true;
            CbRefresh.CheckState = CheckState.Checked;
            CbRefresh.Name = "CbRefresh";
            HoroTip.SetToolTip(CbRefresh, resources.GetString("CbRefresh.ToolTip"));
            CbRefresh.UseVisualStyleBackColor = true;
            CbRefresh.CheckedChanged += CbRefresh_CheckedChanged;
            // 
            // panel4
            // 
            resources.ApplyResources(panel4, "panel4");
            panel4.Controls.Add(TxbName);
            panel4.Controls.Add(GBoxPlace);
            panel4.Controls.Add(BtnImport);
            panel4.Controls.Add(btnSave);
            panel4.Controls.Add(LblName);
            panel4.Controls.Add(groupBoxSex);
            panel4.Controls.Add(groupBoxTime);
            panel4.Name = "panel4";
            HoroTip.SetToolTip(panel4, resources.GetString("panel4.ToolTip"));
            // 
            // BtnImport
            // 
            resources.ApplyResources(BtnImport, "BtnImport");
            BtnImport.Name = "BtnImport";
            HoroTip.SetToolTip(BtnImport, resources.GetString("BtnImport.ToolTip"));
            BtnImport.UseVisualStyleBackColor = true;
            BtnImport.Click += BtnImport_Click;
            // 
            // btnSave
            // 
            resources.ApplyResources(btnSave, "btnSave");
            btnSave.Name = "btnSave";
            HoroTip.SetToolTip(btnSave, resources.GetString("btnSave.ToolTip"));
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnSave_Click;
            // 
            // groupBoxTime
            // 
            resources.ApplyResources(groupBoxTime, "groupBoxTime");
            groupBoxTime.Controls.Add(button2);
            groupBoxTime.Controls.Add(btnMalDateCon);
            groupBoxTime.Controls.Add(bDateTime);
            groupBoxTime.Name = "groupBoxTime";
            groupBoxTime.TabStop = false;
            HoroTip.SetToolTip(groupBoxTime, resources.GetString("groupBoxTime.ToolTip"));
            // 
            // button2
            // 
            resources.ApplyResources(button2, "button2");
            button2.Name = "button2";
            HoroTip.SetToolTip(button2, resources.GetString("button2.ToolTip"));
            button2.UseVisualStyleBackColor = true;
            button2.Click += button2_Click;
            // 
            // btnMalDateCon
            // 
            resources.ApplyResources(btnMalDateCon, "btnMalDateCon");
            btnMalDateCon.Cursor = Cursors.Default;
            btnMalDateCon.Name = "btnMalDateCon";
            HoroTip.SetToolTip(btnMalDateCon, resources.GetString("btnMalDateCon.ToolTip"));
            btnMalDateCon.UseVisualStyleBackColor = true;
            btnMalDateCon.Click += btnMalDateCon_Click;
            // 
            // tabPage1
            // 
            resources.ApplyResources(tabPage1, "tabPage1");
            tabPage1.Controls.Add(tableLayoutPanel4);
            tabPage1.Name = "tabPage1";
            HoroTip.SetToolTip(tabPage1, resources.GetString("tabPage1.ToolTip"));
            tabPage1.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel4
            // 
            resources.ApplyResources(tableLayoutPanel4, "tableLayoutPanel4");
            tableLayoutPanel4.Controls.Add(cbPapaValueBhava, 0, 6);
            tableLayoutPanel4.Controls.Add(Alignment, 1, 15);
            tableLayoutPanel4.Controls.Add(CbPanchanga, 1, 0);
            tableLayoutPanel4.Controls.Add(CbPredictionsG, 1, 1);
            tableLayoutPanel4.Controls.Add(CbLagna, 1, 2);
            tableLayoutPanel4.Controls.Add(CbCover, 0, 0);
            tableLayoutPanel4.Controls.Add(CbFacePage, 0, 1);
            tableLayoutPanel4.Controls.Add(CbPosition, 0, 3);
            tableLayoutPanel4.Controls.Add(CbRasi, 0, 2);
            tableLayoutPanel4.Controls.Add(cbBhavaPosition, 0, 4);
            tableLayoutPanel4.Controls.Add(GbPaperSize, 2, 15);
            tableLayoutPanel4.Controls.Add(panelStar, 1, 12);
            tableLayoutPanel4.Controls.Add(panel1, 1, 6);
            tableLayoutPanel4.Controls.Add(panel6, 1, 3);
            tableLayoutPanel4.Controls.Add(panel2, 1, 9);
            tableLayoutPanel4.Controls.Add(panel5, 1, 16);
            tableLayoutPanel4.Controls.Add(CbAstak, 0, 12);
            tableLayoutPanel4.Controls.Add(CbVarga, 0, 9);
            tableLayoutPanel4.Controls.Add(CbAmsakaCharts, 0, 7);
            tableLayoutPanel4.Controls.Add(CbBavaChart, 0, 5);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            HoroTip.SetToolTip(tableLayoutPanel4, resources.GetString("tableLayoutPanel4.ToolTip"));
            // 
            // cbPapaValueBhava
            // 
            resources.ApplyResources(cbPapaValueBhava, "cbPapaValueBhava");
            cbPapaValueBhava.Checked = true;
            cbPapaValueBhava.CheckState = CheckState.Checked;
            cbPapaValueBhava.Name = "cbPapaValueBhava";
            HoroTip.SetToolTip(cbPapaValueBhava, resources.GetString("cbPapaValueBhava.ToolTip"));
            cbPapaValueBhava.UseVisualStyleBackColor = true;
            // 
            // Alignment
            // 
            resources.ApplyResources(Alignment, "Alignment");
            Alignment.Controls.Add(rbFullJustified);
            Alignment.Controls.Add(rbLeftJustified);
            Alignment.Name = "Alignment";
            Alignment.TabStop = false;
            HoroTip.SetToolTip(Alignment, resources.GetString("Alignment.ToolTip"));
            // 
            // rbFullJustified
            // 
            resources.ApplyResources(rbFullJustified, "rbFullJustified");
            rbFullJustified.Name = "rbFullJustified";
            HoroTip.SetToolTip(rbFullJustified, resources.GetString("rbFullJustified.ToolTip"));
            rbFullJustified.UseVisualStyleBackColor = true;
            // 
            // rbLeftJustified
            // 
            resources.ApplyResources(rbLeftJustified, "rbLeftJustified");
            rbLeftJustified.Checked = true;
            rbLeftJustified.Name = "rbLeftJustified";
            rbLeftJustified.TabStop = true;
            HoroTip.SetToolTip(rbLeftJustified, resources.GetString("rbLeftJustified.ToolTip"));
            rbLeftJustified.UseVisualStyleBackColor = true;
            // 
            // CbPanchanga
            // 
            resources.ApplyResources(CbPanchanga, "CbPanchanga");
            CbPanchanga.Checked = true;
            CbPanchanga.CheckState = CheckState.Checked;
            tableLayoutPanel4.SetColumnSpan(CbPanchanga, 3);
            CbPanchanga.Name = "CbPanchanga";
            HoroTip.SetToolTip(CbPanchanga, resources.GetString("CbPanchanga.ToolTip"));
            CbPanchanga.UseVisualStyleBackColor = true;
            // 
            // CbPredictionsG
            // 
            resources.ApplyResources(CbPredictionsG, "CbPredictionsG");
            CbPredictionsG.Checked = true;
            CbPredictionsG.CheckState = CheckState.Checked;
            tableLayoutPanel4.SetColumnSpan(CbPredictionsG, 3);
            CbPredictionsG.Name = "CbPredictionsG";
            HoroTip.SetToolTip(CbPredictionsG, resources.GetString("CbPredictionsG.ToolTip"));
            CbPredictionsG.UseVisualStyleBackColor = true;
            // 
            // CbLagna
            // 
            resources.ApplyResources(CbLagna, "CbLagna");
            CbLagna.Checked = true;
            CbLagna.CheckState = CheckState.Checked;
            tableLayoutPanel4.SetColumnSpan(CbLagna, 3);
            CbLagna.Name = "CbLagna";
            HoroTip.SetToolTip(CbLagna, resources.GetString("CbLagna.ToolTip"));
            CbLagna.UseVisualStyleBackColor = true;
            // 
            // CbCover
            // 
            resources.ApplyResources(CbCover, "CbCover");
            CbCover.Checked = true;
            CbCover.CheckState = CheckState.Checked;
            CbCover.Name = "CbCover";
            HoroTip.SetToolTip(CbCover, resources.GetString("CbCover.ToolTip"));
            CbCover.UseVisualStyleBackColor = true;
            // 
            // CbFacePage
            // 
            resources.ApplyResources(CbFacePage, "CbFacePage");
            CbFacePage.Checked = true;
            CbFacePage.CheckState = CheckState.Checked;
            CbFacePage.Name = "CbFacePage";
            HoroTip.SetToolTip(CbFacePage, resources.GetString("CbFacePage.ToolTip"));
            CbFacePage.UseVisualStyleBackColor = true;
            // 
            // CbPosition
            // 
            resources.ApplyResources(CbPosition, "CbPosition");
            CbPosition.Checked = true;
            CbPosition.CheckState = CheckState.Checked;
            CbPosition.Name = "CbPosition";
            HoroTip.SetToolTip(CbPosition, resources.GetString("CbPosition.ToolTip"));
            CbPosition.UseVisualStyleBackColor = true;
            // 
            // CbRasi
            // 
            resources.ApplyResources(CbRasi, "CbRasi");
            CbRasi.Checked = true;
            CbRasi.CheckState = CheckState.Checked;
            CbRasi.Name = "CbRasi";
            HoroTip.SetToolTip(CbRasi, resources.GetString("CbRasi.ToolTip"));
            CbRasi.UseVisualStyleBackColor = true;
            // 
            // cbBhavaPosition
            // 
            resources.ApplyResources(cbBhavaPosition, "cbBhavaPosition");
            cbBhavaPosition.Checked = true;
            cbBhavaPosition.CheckState = CheckState.Checked;
            cbBhavaPosition.Name = "cbBhavaPosition";
            HoroTip.SetToolTip(cbBhavaPosition, resources.GetString("cbBhavaPosition.ToolTip"));
            cbBhavaPosition.UseVisualStyleBackColor = true;
            // 
            // GbPaperSize
            // 
            resources.ApplyResources(GbPaperSize, "GbPaperSize");
            GbPaperSize.Controls.Add(rbA5Size);
            GbPaperSize.Controls.Add(rbA4Size);
            GbPaperSize.Name = "GbPaperSize";
            GbPaperSize.TabStop = false;
            HoroTip.SetToolTip(GbPaperSize, resources.GetString("GbPaperSize.ToolTip"));
            // 
            // rbA5Size
            // 
            resources.ApplyResources(rbA5Size, "rbA5Size");
            rbA5Size.Name = "rbA5Size";
            HoroTip.SetToolTip(rbA5Size, resources.GetString("rbA5Size.ToolTip"));
            rbA5Size.UseVisualStyleBackColor = true;
            // 
            // rbA4Size
            // 
            resources.ApplyResources(rbA4Size, "rbA4Size");
            rbA4Size.Checked = true;
            rbA4Size.Name = "rbA4Size";
            rbA4Size.TabStop = true;
            HoroTip.SetToolTip(rbA4Size, resources.GetString("rbA4Size.ToolTip"));
            rbA4Size.UseVisualStyleBackColor = true;
            // 
            // panelStar
            // 
            resources.ApplyResources(panelStar, "panelStar");
            tableLayoutPanel4.SetColumnSpan(panelStar, 2);
            panelStar.Controls.Add(rbStarYearly);
            panelStar.Controls.Add(cbBirthStar);
            panelStar.Controls.Add(label4);
            panelStar.Controls.Add(rbStarMonthly);
            panelStar.Controls.Add(label3);
            panelStar.Controls.Add(dateTimeFromStar);
            panelStar.Controls.Add(dateTimeToStar);
            panelStar.Name = "panelStar";
            tableLayoutPanel4.SetRowSpan(panelStar, 2);
            HoroTip.SetToolTip(panelStar, resources.GetString("panelStar.ToolTip"));
            // 
            // rbStarYearly
            // 
            resources.ApplyResources(rbStarYearly, "rbStarYearly");
            rbStarYearly.Name = "rbStarYearly";
            rbStarYearly.TabStop = true;
            HoroTip.SetToolTip(rbStarYearly, resources.GetString("rbStarYearly.ToolTip"));
            rbStarYearly.UseVisualStyleBackColor = true;
            // 
            // cbBirthStar
            // 
            resources.ApplyResources(cbBirthStar, "cbBirthStar");
            cbBirthStar.Checked = true;
            cbBirthStar.CheckState = CheckState.Checked;
            cbBirthStar.Name = "cbBirthStar";
            HoroTip.SetToolTip(cbBirthStar, resources.GetString("cbBirthStar.ToolTip"));
            cbBirthStar.UseVisualStyleBackColor = true;
            cbBirthStar.CheckedChanged += cbBirthStar_CheckedChanged;
            // 
            // label4
            // 
            resources.ApplyResources(label4, "label4");
            label4.Name = "label4";
            HoroTip.SetToolTip(label4, resources.GetString("label4.ToolTip"));
            // 
            // rbStarMonthly
            // 
            resources.ApplyResources(rbStarMonthly, "rbStarMonthly");
            rbStarMonthly.Checked = true;
            rbStarMonthly.Name = "rbStarMonthly";
            rbStarMonthly.TabStop = true;
            HoroTip.SetToolTip(rbStarMonthly, resources.GetString("rbStarMonthly.ToolTip"));
            rbStarMonthly.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            resources.ApplyResources(label3, "label3");
            label3.Name = "label3";
            HoroTip.SetToolTip(label3, resources.GetString("label3.ToolTip"));
            // 
            // dateTimeFromStar
            // 
            resources.ApplyResources(dateTimeFromStar, "dateTimeFromStar");
            dateTimeFromStar.Format = DateTimePickerFormat.Custom;
            dateTimeFromStar.Name = "dateTimeFromStar";
            HoroTip.SetToolTip(dateTimeFromStar, resources.GetString("dateTimeFromStar.ToolTip"));
            // 
            // dateTimeToStar
            // 
            resources.ApplyResources(dateTimeToStar, "dateTimeToStar");
            dateTimeToStar.Format = DateTimePickerFormat.Custom;
            dateTimeToStar.Name = "dateTimeToStar";
            HoroTip.SetToolTip(dateTimeToStar, resources.GetString("dateTimeToStar.ToolTip"));
            // 
            // panel1
            // 
            resources.ApplyResources(panel1, "panel1");
            tableLayoutPanel4.SetColumnSpan(panel1, 2);
            panel1.Controls.Add(cbAshtama);
            panel1.Controls.Add(cbSevenHalf);
            panel1.Controls.Add(cbKandaka);
            panel1.Controls.Add(rbRasiBased);
            panel1.Controls.Add(rbBhavaBased);
            panel1.Controls.Add(cbGochara);
            panel1.Name = "panel1";
            tableLayoutPanel4.SetRowSpan(panel1, 2);
            HoroTip.SetToolTip(panel1, resources.GetString("panel1.ToolTip"));
            // 
            // cbAshtama
            // 
            resources.ApplyResources(cbAshtama, "cbAshtama");
            cbAshtama.Checked = true;
            cbAshtama.CheckState = CheckState.Checked;
            cbAshtama.Name = "cbAshtama";
            HoroTip.SetToolTip(cbAshtama, resources.GetString("cbAshtama.ToolTip"));
            cbAshtama.UseVisualStyleBackColor = true;
            // 
            // cbSevenHalf
            // 
            resources.ApplyResources(cbSevenHalf, "cbSevenHalf");
            cbSevenHalf.Checked = true;
            cbSevenHalf.CheckState = CheckState.Checked;
            cbSevenHalf.Name = "cbSevenHalf";
            HoroTip.SetToolTip(cbSevenHalf, resources.GetString("cbSevenHalf.ToolTip"));
            cbSevenHalf.UseVisualStyleBackColor = true;
            // 
            // cbKandaka
            // 
            resources.ApplyResources(cbKandaka, "cbKandaka");
            cbKandaka.Checked = true;
            cbKandaka.CheckState = CheckState.Checked;
            cbKandaka.Name = "cbKandaka";
            HoroTip.SetToolTip(cbKandaka, resources.GetString("cbKandaka.ToolTip"));
            cbKandaka.UseVisualStyleBackColor = true;
            // 
            // rbRasiBased
            // 
            resources.ApplyResources(rbRasiBased, "rbRasiBased");
            rbRasiBased.Checked = true;
            rbRasiBased.Name = "rbRasiBased";
            rbRasiBased.TabStop = true;
            HoroTip.SetToolTip(rbRasiBased, resources.GetString("rbRasiBased.ToolTip"));
            rbRasiBased.UseVisualStyleBackColor = true;
            // 
            // rbBhavaBased
            // 
            resources.ApplyResources(rbBhavaBased, "rbBhavaBased");
            rbBhavaBased.Name = "rbBhavaBased";
            HoroTip.SetToolTip(rbBhavaBased, resources.GetString("rbBhavaBased.ToolTip"));
            rbBhavaBased.UseVisualStyleBackColor = true;
            // 
            // cbGochara
            // 
            resources.ApplyResources(cbGochara, "cbGochara");
            cbGochara.Checked = true;
            cbGochara.CheckState = CheckState.Checked;
            cbGochara.Name = "cbGochara";
            HoroTip.SetToolTip(cbGochara, resources.GetString("cbGochara.ToolTip"));
            cbGochara.UseVisualStyleBackColor = true;
            cbGochara.CheckedChanged += cbGochara_CheckedChanged;
            // 
            // panel6
            // 
            resources.ApplyResources(panel6, "panel6");
            tableLayoutPanel4.SetColumnSpan(panel6, 2);
            panel6.Controls.Add(CbMdasa);
            panel6.Controls.Add(label6);
            panel6.Controls.Add(DTdasaTo);
            panel6.Controls.Add(CbMahaPrediction);
            panel6.Controls.Add(label5);
            panel6.Controls.Add(CbAdasa);
            panel6.Controls.Add(CbPratyantar);
            panel6.Controls.Add(DTdasaFrom);
            panel6.Controls.Add(CbAntharPrediction);
            panel6.Name = "panel6";
            tableLayoutPanel4.SetRowSpan(panel6, 2);
            HoroTip.SetToolTip(panel6, resources.GetString("panel6.ToolTip"));
            // 
            // CbMdasa
            // 
            resources.ApplyResources(CbMdasa, "CbMdasa");
            CbMdasa.Checked = true;
            CbMdasa.CheckState = CheckState.Checked;
            CbMdasa.Name = "CbMdasa";
            HoroTip.SetToolTip(CbMdasa, resources.GetString("CbMdasa.ToolTip"));
            CbMdasa.UseVisualStyleBackColor = true;
            CbMdasa.CheckedChanged += CbMdasa_CheckedChanged;
            // 
            // label6
            // 
            resources.ApplyResources(label6, "label6");
            label6.Name = "label6";
            HoroTip.SetToolTip(label6, resources.GetString("label6.ToolTip"));
            // 
            // DTdasaTo
            // 
            resources.ApplyResources(DTdasaTo, "DTdasaTo");
            DTdasaTo.Format = DateTimePickerFormat.Custom;
            DTdasaTo.Name = "DTdasaTo";
            HoroTip.SetToolTip(DTdasaTo, resources.GetString("DTdasaTo.ToolTip"));
            // 
            // CbMahaPrediction
            // 
            resources.ApplyResources(CbMahaPrediction, "CbMahaPrediction");
            CbMahaPrediction.Checked = true;
            CbMahaPrediction.CheckState = CheckState.Checked;
            CbMahaPrediction.Name = "CbMahaPrediction";
            HoroTip.SetToolTip(CbMahaPrediction, resources.GetString("CbMahaPrediction.ToolTip"));
            CbMahaPrediction.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            resources.ApplyResources(label5, "label5");
            label5.Name = "label5";
            HoroTip.SetToolTip(label5, resources.GetString("label5.ToolTip"));
            // 
            // CbAdasa
            // 
            resources.ApplyResources(CbAdasa, "CbAdasa");
            CbAdasa.Checked = true;
            CbAdasa.CheckState = CheckState.Checked;
            CbAdasa.Name = "CbAdasa";
            HoroTip.SetToolTip(CbAdasa, resources.GetString("CbAdasa.ToolTip"));
            CbAdasa.UseVisualStyleBackColor = true;
            CbAdasa.CheckedChanged += CbAdasa_CheckedChanged;
            // 
            // CbPratyantar
            // 
            resources.ApplyResources(CbPratyantar, "CbPratyantar");
            CbPratyantar.Name = "CbPratyantar";
            HoroTip.SetToolTip(CbPratyantar, resources.GetString("CbPratyantar.ToolTip"));
            CbPratyantar.UseVisualStyleBackColor = true;
            // 
            // DTdasaFrom
            // 
            resources.ApplyResources(DTdasaFrom, "DTdasaFrom");
            DTdasaFrom.Cursor = Cursors.IBeam;
            DTdasaFrom.Format = DateTimePickerFormat.Custom;
            DTdasaFrom.Name = "DTdasaFrom";
            HoroTip.SetToolTip(DTdasaFrom, resources.GetString("DTdasaFrom.ToolTip"));
            // 
            // CbAntharPrediction
            // 
            resources.ApplyResources(CbAntharPrediction, "CbAntharPrediction");
            CbAntharPrediction.Checked = true;
            CbAntharPrediction.CheckState = CheckState.Checked;
            CbAntharPrediction.Name = "CbAntharPrediction";
            HoroTip.SetToolTip(CbAntharPrediction, resources.GetString("CbAntharPrediction.ToolTip"));
            CbAntharPrediction.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            resources.ApplyResources(panel2, "panel2");
            tableLayoutPanel4.SetColumnSpan(panel2, 2);
            panel2.Controls.Add(rbAllAppYogas);
            panel2.Controls.Add(rbBenfYogas);
            panel2.Controls.Add(cbYogas);
            panel2.Name = "panel2";
            HoroTip.SetToolTip(panel2, resources.GetString("panel2.ToolTip"));
            // 
            // rbAllAppYogas
            // 
            resources.ApplyResources(rbAllAppYogas, "rbAllAppYogas");
            rbAllAppYogas.Checked = true;
            rbAllAppYogas.Name = "rbAllAppYogas";
            rbAllAppYogas.TabStop = true;
            HoroTip.SetToolTip(rbAllAppYogas, resources.GetString("rbAllAppYogas.ToolTip"));
            rbAllAppYogas.UseVisualStyleBackColor = true;
            // 
            // rbBenfYogas
            // 
            resources.ApplyResources(rbBenfYogas, "rbBenfYogas");
            rbBenfYogas.Name = "rbBenfYogas";
            HoroTip.SetToolTip(rbBenfYogas, resources.GetString("rbBenfYogas.ToolTip"));
            rbBenfYogas.UseVisualStyleBackColor = true;
            // 
            // cbYogas
            // 
            resources.ApplyResources(cbYogas, "cbYogas");
            cbYogas.Checked = true;
            cbYogas.CheckState = CheckState.Checked;
            cbYogas.Name = "cbYogas";
            HoroTip.SetToolTip(cbYogas, resources.GetString("cbYogas.ToolTip"));
            cbYogas.UseVisualStyleBackColor = true;
            cbYogas.CheckedChanged += cbYogas_CheckedChanged;
            // 
            // panel5
            // 
            resources.ApplyResources(panel5, "panel5");
            tableLayoutPanel4.SetColumnSpan(panel5, 2);
            panel5.Controls.Add(buttonApply);
            panel5.Controls.Add(btnUnselect);
            panel5.Controls.Add(BtnSelect);
            panel5.Name = "panel5";
            HoroTip.SetToolTip(panel5, resources.GetString("panel5.ToolTip"));
            // 
            // buttonApply
            // 
            resources.ApplyResources(buttonApply, "buttonApply");
            buttonApply.Name = "buttonApply";
            HoroTip.SetToolTip(buttonApply, resources.GetString("buttonApply.ToolTip"));
            buttonApply.UseVisualStyleBackColor = true;
            buttonApply.Click += buttonApply_Click;
            // 
            // btnUnselect
            // 
            resources.ApplyResources(btnUnselect, "btnUnselect");
            btnUnselect.Name = "btnUnselect";
            HoroTip.SetToolTip(btnUnselect, resources.GetString("btnUnselect.ToolTip"));
            btnUnselect.UseVisualStyleBackColor = true;
            btnUnselect.Click += btnUnselect_Click;
            // 
            // BtnSelect
            // 
            resources.ApplyResources(BtnSelect, "BtnSelect");
            BtnSelect.Name = "BtnSelect";
            HoroTip.SetToolTip(BtnSelect, resources.GetString("BtnSelect.ToolTip"));
            BtnSelect.UseVisualStyleBackColor = true;
            BtnSelect.Click += BtnSelect_Click;
            // 
            // CbBavaChart
            // 
            resources.ApplyResources(CbBavaChart, "CbBavaChart");
            CbBavaChart.Checked = true;
            CbBavaChart.CheckState = CheckState.Checked;
            CbBavaChart.Name = "CbBavaChart";
            HoroTip.SetToolTip(CbBavaChart, resources.GetString("CbBavaChart.ToolTip"));
            CbBavaChart.UseVisualStyleBackColor = true;
            // 
            // CbAstak
            // 
            resources.ApplyResources(CbAstak, "CbAstak");
            CbAstak.Checked = true;
            CbAstak.CheckState = CheckState.Checked;
            CbAstak.Name = "CbAstak";
            HoroTip.SetToolTip(CbAstak, resources.GetString("CbAstak.ToolTip"));
            CbAstak.UseVisualStyleBackColor = true;
            // 
            // CbVarga
            // 
            resources.ApplyResources(CbVarga, "CbVarga");
            CbVarga.Checked = true;
            CbVarga.CheckState = CheckState.Checked;
            CbVarga.Name = "CbVarga";
            HoroTip.SetToolTip(CbVarga, resources.GetString("CbVarga.ToolTip"));
            CbVarga.UseVisualStyleBackColor = true;
            // 
            // CbAmsakaCharts
            // 
            resources.ApplyResources(CbAmsakaCharts, "CbAmsakaCharts");
            CbAmsakaCharts.Checked = true;
            CbAmsakaCharts.CheckState = CheckState.Checked;
            CbAmsakaCharts.Name = "CbAmsakaCharts";
            HoroTip.SetToolTip(CbAmsakaCharts, resources.GetString("CbAmsakaCharts.ToolTip"));
            CbAmsakaCharts.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            resources.ApplyResources(panel3, "panel3");
            panel3.Controls.Add(buttonPanchangam);
            panel3.Controls.Add(buttonOnePageHoro);
            panel3.Controls.Add(buttonPrasnam);
            panel3.Controls.Add(BtnOK);
            panel3.Controls.Add(BtnCancel);
            panel3.Name = "panel3";
            HoroTip.SetToolTip(panel3, resources.GetString("panel3.ToolTip"));
            // 
            // buttonPanchangam
            // 
            resources.ApplyResources(buttonPanchangam, "buttonPanchangam");
            buttonPanchangam.DialogResult = DialogResult.Retry;
            buttonPanchangam.Name = "buttonPanchangam";
            HoroTip.SetToolTip(buttonPanchangam, resources.GetString("buttonPanchangam.ToolTip"));
            buttonPanchangam.UseVisualStyleBackColor = true;
            buttonPanchangam.Click += buttonPanchangam_Click;
            // 
            // buttonOnePageHoro
            // 
            resources.ApplyResources(buttonOnePageHoro, "buttonOnePageHoro");
            buttonOnePageHoro.DialogResult = DialogResult.Ignore;
            buttonOnePageHoro.Name = "buttonOnePageHoro";
            HoroTip.SetToolTip(buttonOnePageHoro, resources.GetString("buttonOnePageHoro.ToolTip"));
            buttonOnePageHoro.UseVisualStyleBackColor = true;
            buttonOnePageHoro.Click += buttonOnePageHoro_Click;
            // 
            // buttonPrasnam
            // 
            resources.ApplyResources(buttonPrasnam, "buttonPrasnam");
            buttonPrasnam.DialogResult = DialogResult.Yes;
            buttonPrasnam.Name = "buttonPrasnam";
            HoroTip.SetToolTip(buttonPrasnam, resources.GetString("buttonPrasnam.ToolTip"));
            buttonPrasnam.UseVisualStyleBackColor = true;
            buttonPrasnam.Click += buttonPrasnam_Click;
            // 
            // HoroTip
            // 
            HoroTip.IsBalloon = true;
            // 
            // FrmHDI
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(tabControl2);
            Controls.Add(panel3);
            MinimizeBox = false;
            Name = "FrmHDI";
            ShowInTaskbar = false;
            Tag = "0";
            HoroTip.SetToolTip(this, resources.GetString("$this.ToolTip"));
            Load += FrmHDI_Load;
            splitContainerDasa.Panel1.ResumeLayout(false);
            splitContainerDasa.Panel2.ResumeLayout(false);
            splitContainerDasa.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (splitContainerDasa)).EndInit();
            splitContainerDasa.ResumeLayout(false);
            splitContainerYoga.Panel1.ResumeLayout(false);
            splitContainerYoga.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (splitContainerYoga)).EndInit();
            splitContainerYoga.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (pictureBox4)).EndInit();
            splitContainerYoga2.Panel1.ResumeLayout(false);
            splitContainerYoga2.Panel1.PerformLayout();
            splitContainerYoga2.Panel2.ResumeLayout(false);
            splitContainerYoga2.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (splitContainerYoga2)).EndInit();
            splitContainerYoga2.ResumeLayout(false);
            splitContainerFace.Panel1.ResumeLayout(false);
            splitContainerFace.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (splitContainerFace)).EndInit();
            splitContainerFace.ResumeLayout(false);
            splitContainerBhava.Panel1.ResumeLayout(false);
            splitContainerBhava.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (splitContainerBhava)).EndInit();
            splitContainerBhava.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (pictureBoxBhava)).EndInit();
            splitterAstk.Panel1.ResumeLayout(false);
            splitterAstk.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (splitterAstk)).EndInit();
            splitterAstk.ResumeLayout(false);
            splitContainerPapa.Panel1.ResumeLayout(false);
            splitContainerPapa.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (splitContainerPapa)).EndInit();
            splitContainerPapa.ResumeLayout(false);
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel1.PerformLayout();
            splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (splitContainer1)).EndInit();
            splitContainer1.ResumeLayout(false);
            splitContainerAstrologer.Panel1.ResumeLayout(false);
            splitContainerAstrologer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (splitContainerAstrologer)).EndInit();
            splitContainerAstrologer.ResumeLayout(false);
            splitContainerA.Panel1.ResumeLayout(false);
            splitContainerA.Panel1.PerformLayout();
            splitContainerA.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (splitContainerA)).EndInit();
            splitContainerA.ResumeLayout(false);
            groupBoxSex.ResumeLayout(false);
            GBoxPlace.ResumeLayout(false);
            tabControl2.ResumeLayout(false);
            tabPage0.ResumeLayout(false);
            groupBox5.ResumeLayout(false);
            groupBox5.PerformLayout();
            tabControlPreview.ResumeLayout(false);
            tabPageFace.ResumeLayout(false);
            tabPageCharts.ResumeLayout(false);
            tabPageDasa.ResumeLayout(false);
            tabPageBhava.ResumeLayout(false);
            tabPageShadV.ResumeLayout(false);
            tabPageAstaka.ResumeLayout(false);
            tabPagePapa.ResumeLayout(false);
            tabPageYogas.ResumeLayout(false);
            tabPagePred.ResumeLayout(false);
            tabPagePred.PerformLayout();
            tabPageAstro.ResumeLayout(false);
            Panch.ResumeLayout(false);
            tabDay.ResumeLayout(false);
            tabDay.PerformLayout();
            tabBirthDays.ResumeLayout(false);
            tabBirthDays.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            groupBoxTime.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            tableLayoutPanel4.ResumeLayout(false);
            tableLayoutPanel4.PerformLayout();
            Alignment.ResumeLayout(false);
            Alignment.PerformLayout();
            GbPaperSize.ResumeLayout(false);
            GbPaperSize.PerformLayout();
            panelStar.ResumeLayout(false);
            panelStar.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panel6.ResumeLayout(false);
            panel6.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            panel5.ResumeLayout(false);
            panel3.ResumeLayout(false);
            ResumeLayout(false);
        }

        private SplitContainer splitContainerDasa;
        private TreeView DasaTree;
        private TextBox DasaPrd;
        private SplitContainer splitContainerYoga;
        private PictureBox pictureBox4;
        private SplitContainer splitContainerYoga2;
        private ListBox lbxYoga;
        private RadioButton rbtnAll;
        private RadioButton rbtnBenefic;
        private RadioButton rbtnAllApp;
        private TextBox tbxYoga;
        private SplitContainer splitContainerFace;
        private ListView listViewFace;
        private ListView listViewPos;
        private SplitContainer splitContainerBhava;
        private PictureBox pictureBoxBhava;
        private Label labelBhava0;
        private ListView listViewBhava;
        private Label labelBhava1;
        private SplitContainer splitterAstk;
        private ListView listViewAstakV;
        private Label labelAstak;
        private ListView listViewAstakIm;
        private SplitContainer splitContainerPapa;
        private Label labelPapa3;
        private Label labelPapa2;
        private ListView listViewPapaRasi;
        private Label labelPapa1;
        private GroupBox groupBox2;
        private CheckBox cbRet;
        private CheckBox cbJupiterAspect;
        private CheckBox cbMowddyam;
        private CheckBox cbSwaShethram;
        private CheckBox cbUcham;
        private CheckBox cbMoolaTrikona;
        private CheckBox cbNeecham;
        private SplitContainer splitContainer1;
        private RadioButton rbBhavaBasedPapa;
        private RadioButton rbRasiBasedPapa;
        private ListView listViewPapaCharts;
        private SplitContainer splitContainerAstrologer;
        private SplitContainer splitContainerA;
        private TextBox textBoxAstro;
        private TreeView DasaTreeAstro;
        private ListView listViewChartAstro;
        private Button BtnOK;
        private TextBox TxbName;
        private Button BtnCancel;
        private Label LblName;
        private GroupBox groupBoxSex;
        private RadioButton RbtnFemale;
        private RadioButton RbtnMale;
        private DateTimePicker bDateTime;
        private GroupBox GBoxPlace;
        private ComboBox comboBoxPlace;
        private Label labelLatLon;
        private TabControl tabControl2;
        private TabPage tabPage0;
        private GroupBox groupBox5;
        private TabControl tabControlPreview;
        private TabPage tabPageFace;
        private TabPage tabPageCharts;
        private ListView listViewChart;
        private TabPage tabPageDasa;
        private TabPage tabPageBhava;
        private TabPage tabPageShadV;
        private ListView listViewShadV;
        private Label labelShadV;
        private TabPage tabPageAstaka;
        private TabPage tabPagePapa;
        private TabPage tabPageYogas;
        private TabPage tabPagePred;
        private TextBox textBoxPred;
        private TabPage tabPageAstro;
        private TabPage Panch;
        private ListView listViewPanchagam;
        private TabPage tabDay;
        private TextBox textBoxDay;
        private TabPage tabBirthDays;
        private TextBox textBoxBirthDays;
        private GroupBox groupBox1;
        private Label labelStar;
        private Button btnSearchStar;
        private Label label2;
        private Label label1;
        private DateTimePicker dateTimePickerBirthFrom;
        private DateTimePicker dateTimePickerBirthTo;
        private RadioButton radioButtonYearly;
        private RadioButton radioButtonMonthly;
        private CheckBox CbRefresh;
        private Panel panel4;
        private Button BtnImport;
        private Button btnSave;
        private GroupBox groupBoxTime;
        private Button button2;
        private Button btnMalDateCon;
        private TabPage tabPage1;
        private TableLayoutPanel tableLayoutPanel4;
        private CheckBox cbPapaValueBhava;
        private GroupBox Alignment;
        private RadioButton rbFullJustified;
        private RadioButton rbLeftJustified;
        private CheckBox CbPanchanga;
        private CheckBox CbPredictionsG;
        private CheckBox CbLagna;
        private CheckBox CbCover;
        private CheckBox CbFacePage;
        private CheckBox CbPosition;
        private CheckBox CbRasi;
        private CheckBox cbBhavaPosition;
        private GroupBox GbPaperSize;
        private RadioButton rbA5Size;
        private RadioButton rbA4Size;
        private Panel panelStar;
        private RadioButton rbStarYearly;
        private CheckBox cbBirthStar;
        private Label label4;
        private RadioButton rbStarMonthly;
        private Label label3;
        private DateTimePicker dateTimeFromStar;
        private DateTimePicker dateTimeToStar;
        private Panel panel1;
        private CheckBox cbAshtama;
        private CheckBox cbSevenHalf;
        private CheckBox cbKandaka;
        private RadioButton rbRasiBased;
        private RadioButton rbBhavaBased;
        private CheckBox cbGochara;
        private Panel panel6;
        private CheckBox CbMdasa;
        private Label label6;
        internal DateTimePicker DTdasaTo;
        private CheckBox CbMahaPrediction;
        private Label label5;
        private CheckBox CbAdasa;
        private CheckBox CbPratyantar;
        internal DateTimePicker DTdasaFrom;
        private CheckBox CbAntharPrediction;
        private Panel panel2;
        private RadioButton rbAllAppYogas;
        private RadioButton rbBenfYogas;
        private CheckBox cbYogas;
        private Panel panel5;
        private Button buttonApply;
        private Button btnUnselect;
        private Button BtnSelect;
        private CheckBox CbBavaChart;
        private CheckBox CbAstak;
        private CheckBox CbVarga;
        private CheckBox CbAmsakaCharts;
        private Panel panel3;
        private Button buttonPanchangam;
        private Button buttonOnePageHoro;
        private Button buttonPrasnam;
        private ToolTip HoroTip;
        private ImageList imageListChart;
        private ImageList imageListChartAstro;
        private System.ComponentModel.IContainer components;
        private string CDPath;
        private string DataConnString;
        private string DatabasePath;
        private string ImagePath;
        private string Language;
        private System.Drawing.Font Font1;
        private System.Drawing.Font Font2;
        private Astrology.Horoscope HoroM;
        private Astrology.Yogas ListOfYogas;
        private Astrology.GenOptions GenOpts;
        private Astrology.RasiCharStyle ChStyle;
    }
}
