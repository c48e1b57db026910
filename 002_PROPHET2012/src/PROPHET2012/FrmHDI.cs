/*
 * Runs a birth-data entry dialog that keeps a live Horoscope, HoroM, for the typed name, sex, time
 * and place, and draws it into a set of preview tabs. A new time or place rebuilds HoroM in
 * bDateTime_ValueChanged. When CbRefresh is ticked, tabControlPreview_SelectedIndexChanged then
 * sends the selected tab to its Draw method. Each Draw method reads HoroM, localised headings from
 * the HeadStrings table, and the fonts, chart style and image path set up in the constructor.
 * DrawPapaValue replaces HoroM with one built from the ticked exceptions, so later tabs draw from
 * that one. Place names come from a LatLon database at load, the last input comes from the
 * registry, option ticks are written back by buttonApply_Click, and the last region looks up and
 * inserts rows in a separate Customers database.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using Astrology;
using Microsoft.Win32;

namespace PROPHET2012
{
    public partial class FrmHDI : Form
    {
        /// <summary>
        /// mode is compared with the Miscellaneous.HFCommnd values to choose which single accept
        /// button is visible; everything else the form needs later (paths, fonts, chart style) is
        /// fixed here before Load runs.
        /// </summary>
        public FrmHDI(string CDPath, int mode)
        {
            InitializeComponent();
            // CDPath reaches every preview Horoscope, so its "Evl" date rule applies here too.
            this.CDPath = CDPath;
            // The data folder is My Documents plus the last folder name of the startup path, as in
            // FrmMuhurtham.
            string[] SaveFolder = Application.StartupPath.Split(System.IO.Path.DirectorySeparatorChar);
            // Worked example: a startup path ending in "\Progs\App" splits into parts whose last
            // is "App", giving DatabasePath = <My Documents>\App. All three .mdf files this form
            // opens are looked for in that one folder.
            DatabasePath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + SaveFolder[SaveFolder.Length - 1];
            // Attaches Prophet2014SQL.mdf to the local SQL Express instance as a user instance;
            // every HeadStrings and DhasaPhal20 lookup in this form goes through this string.
            DataConnString = @"Data Source=.\SQLExpress;AttachDbFileName=" + DatabasePath + "\\Prophet2014SQL.mdf;Integrated Security=True;User Instance=True";
            // The general options read from the registry fix the language suffix of the HED and
            // Phal columns, the fonts and the chart look for the life of the form.
            GenOpts = Miscellaneous.GetRegistryGenOptions();
            Language = GenOpts.ConLanguage;
            // Font1 is the regular font for cells and chart text; Font2 is the same face in bold
            // for headings and chart captions.
            Font1 = new Font(GenOpts.ConFontName, GenOpts.ConFontSize, FontStyle.Regular);
            Font2 = new Font(Font1, FontStyle.Bold);
            ImagePath = Miscellaneous.GetImagePath(GenOpts.RasiCharSouth, GenOpts.RasiChartBW, Application.StartupPath);
            // ChStyle is passed to every DrawRasiChart and DrawAshtakChart call, so all charts on
            // the form share one layout.
            if (GenOpts.RasiCharSouth == true)
                ChStyle = RasiCharStyle.South;
            else
                ChStyle = RasiCharStyle.North;
            // The chart lists show 200x200 images; the size is set before any image is added.
            imageListChart = new ImageList(components);
            imageListChart.ImageSize = new Size(200, 200);
            imageListChartAstro = new ImageList(components);
            imageListChartAstro.ImageSize = new Size(200, 200);
            // Only the accept button of the asked mode is shown, since FrmMain2 ignores the results
            // of the others.
            BtnOK.Visible = mode == (int)Miscellaneous.HFCommnd.Horoscope;
            buttonPrasnam.Visible = mode == (int)Miscellaneous.HFCommnd.Prasanam;
            buttonOnePageHoro.Visible = mode == (int)Miscellaneous.HFCommnd.OnePageHoro;
            buttonPanchangam.Visible = mode == (int)Miscellaneous.HFCommnd.Panchangam;
        }

        #region Functions_To_Draw

        /// <summary>
        /// Fills the shadvarga table from HoroM.SVargas, one row per planet entry and one column
        /// per varga.
        /// </summary>
        private void DrawShadVarga()
        {
            labelShadV.Font = Font2;
            listViewShadV.Font = Font1;
            labelShadV.Text = SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + this.Language, "IdStr", "SHAD1") + ", " + SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + this.Language, "IdStr", "Prasna0");
            // SHAD2 must split on '?' into at least ten parts; the array then doubles as the row
            // buffer, and its cells are overwritten for each planet.
            string[] Cells = SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + this.Language, "IdStr", "SHAD2").Split('?');

            listViewShadV.Clear();
            for (int i = 0; i < 10; i++)
            {
                listViewShadV.Columns.Add(Cells[i], 70, HorizontalAlignment.Left);
            }
            // Runs over planet indexes 0 to 22 but skips 11, 12 and 13, so the table gets twenty
            // rows.
            for (int i = 0; i < 23; i++)
            {
                if ((i != 11) && (i != 12) && (i != 13))
                {
                    Cells[0] = HoroM.ThePlanet[i].LongName;
                    // Cells 1 and 3 to 8 show a sign number and its ruler. For example,
                    // SVargas[i,0] = 5 gives "5-" plus the short name of GetKingPlanetofRasi(5).
                    // Cells 2 and 9 instead use SVargas[i,1] and SVargas[i,8] directly as planet
                    // indexes.
                    Cells[1] = HoroM.SVargas[i, 0] + "-" + HoroM.ThePlanet[Planets.GetKingPlanetofRasi(HoroM.SVargas[i, 0])].ShortName;
                    Cells[2] = HoroM.ThePlanet[HoroM.SVargas[i, 1]].ShortName;
                    Cells[3] = HoroM.SVargas[i, 2] + "-" + HoroM.ThePlanet[Planets.GetKingPlanetofRasi(HoroM.SVargas[i, 2])].ShortName;
                    Cells[4] = HoroM.SVargas[i, 3] + "-" + HoroM.ThePlanet[Planets.GetKingPlanetofRasi(HoroM.SVargas[i, 3])].ShortName;
                    Cells[5] = HoroM.SVargas[i, 4] + "-" + HoroM.ThePlanet[Planets.GetKingPlanetofRasi(HoroM.SVargas[i, 4])].ShortName;
                    Cells[6] = HoroM.SVargas[i, 5] + "-" + HoroM.ThePlanet[Planets.GetKingPlanetofRasi(HoroM.SVargas[i, 5])].ShortName;
                    Cells[7] = HoroM.SVargas[i, 6] + "-" + HoroM.ThePlanet[Planets.GetKingPlanetofRasi(HoroM.SVargas[i, 6])].ShortName;
                    Cells[8] = HoroM.SVargas[i, 7] + "-" + HoroM.ThePlanet[Planets.GetKingPlanetofRasi(HoroM.SVargas[i, 7])].ShortName;
                    Cells[9] = HoroM.ThePlanet[HoroM.SVargas[i, 8]].ShortName;
                    this.listViewShadV.Items.Add(new ListViewItem(Cells));
                }
            }
            listViewShadV.Visible = true;
            labelShadV.Visible = true;
        }

        /// <summary>
        /// Shows the ashtakavarga both as a table and as one chart per row, all built from the same
        /// strings.
        /// </summary>
        private void DrawAshtakaVarga()
        {
            labelAstak.Font = Font2;
            listViewAstakV.Font = Font1;
            labelAstak.Text = SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + this.Language, "IdStr", "AHTAK1");
            // Row 0 holds the column titles, rows 1 to 7 the planets and row 8 the total, each
            // with the twelve signs' numbers and their sum.
            string[] AstakStr = HoroM.BuildAshtavargaString(HoroM.AshVarga);
            listViewAstakV.Clear();
            foreach (string Title in AstakStr[0].Split('?'))
                listViewAstakV.Columns.Add(Title, listViewAstakV.Columns.Count == 0 ? 70 : 45, HorizontalAlignment.Left);
            // One chart of the twelve numbers for each row, labelled with the row's name.
            listViewAstakIm.Clear();
            listViewAstakIm.Font = Font2;
            // A fresh ImageList on each draw drops the images of the previous draw, so the image
            // index i - 1 given below always points at this draw's chart.
            listViewAstakIm.LargeImageList = new ImageList();
            listViewAstakIm.LargeImageList.ImageSize = new Size(200, 200);
            for (int i = 1; i < AstakStr.Length; i++)
            {
                string[] Row = AstakStr[i].Split('?');
                listViewAstakV.Items.Add(new ListViewItem(Row));
                listViewAstakIm.LargeImageList.Images.Add(HoroM.DrawAshtakChart(ImagePath, new Size(200, 200), AstakStr[i], ChStyle, Font1));
                // Row i of AstakStr becomes item i - 1, because row 0 holds the titles and gets no
                // chart.
                listViewAstakIm.Items.Add(new ListViewItem(Row[0], i - 1));
            }
        }

        /// <summary>
        /// Lists the twelve bhavas with their three degree values and the planets in each, and
        /// draws chart 9 beside the table.
        /// </summary>
        private void DrawBhava()
        {
            listViewBhava.Clear();
            // Only entries 0 to 6 are used: entry 0 is the label and entries 1 to 6 are the column
            // titles, so the group must hold at least seven strings.
            List<string> BTitles = SqlData.GetSqlDataGroup(DataConnString, "HeadStrings", "HED" + this.Language, "IdStr", "BHAVA", 1, 8);
            labelBhava0.Font = Font2;
            labelBhava1.Font = Font2;
            labelBhava1.Text = BTitles[0];
            listViewBhava.Font = Font1;
            listViewBhava.Columns.Add(BTitles[1], 40, HorizontalAlignment.Left);
            listViewBhava.Columns.Add(BTitles[2], 100, HorizontalAlignment.Left);
            listViewBhava.Columns.Add(BTitles[3], 100, HorizontalAlignment.Left);
            listViewBhava.Columns.Add(BTitles[4], 100, HorizontalAlignment.Left);
            listViewBhava.Columns.Add(BTitles[5], 70, HorizontalAlignment.Left);
            listViewBhava.Columns.Add(BTitles[6], 100, HorizontalAlignment.Left);
            string[] BPlanets;
            // Each of the twelve strings splits on '?' into two planet lists for the house. An
            // empty second list is shown as "-" so the cell is not blank.
            BPlanets = HoroM.BuildPlanetsBhavaRasiString(9);
            // Row i is house i + 1, and HoroM.Bhava[i,0..2] gives its three degree values, each
            // formatted by DegreeToString.
            for (int i = 0; i < 12; i++)
            {
                string[] PlanetN = BPlanets[i].Split('?');
                if (PlanetN[1] == string.Empty) PlanetN[1] = "-";
                listViewBhava.Items.Add(new ListViewItem(
                                        new string[] { (i + 1).ToString(), Planets.DegreeToString(HoroM.Bhava[i, 0], false),
                                        Planets.DegreeToString(HoroM.Bhava[i, 1], false), Planets.DegreeToString(HoroM.Bhava[i, 2], false),
                                        PlanetN[0], PlanetN[1] }));
            }
            string PlanetList;

            // Chart 9 is the same chart DrawPapaValue shows for bhava-based values; its out text
            // becomes the caption in labelBhava0.
            pictureBoxBhava.Image = HoroM.DrawRasiChart(ImagePath, new Size(200, 200), 9, ChStyle, Font1, out PlanetList);
            labelBhava0.Text = PlanetList;
            splitContainerBhava.Visible = true;
        }

        private void DrawYoga()
        {
            string YogaList;
            // Chart 0 is the one DrawPapaValue pairs with rasi-based values.
            pictureBox4.Image = HoroM.DrawRasiChart(ImagePath, new Size(200, 200), 0, ChStyle, Font1, out YogaList);
            // The yogas are computed from a new input record built from the controls, not from
            // HoroM. labelLatLon must hold three '|'-separated parts (latitude, longitude, time
            // zone), or locdata[2] throws.
            Astrology.HoroscopeInData HoroData = new Astrology.HoroscopeInData();
            HoroData.Name = TxbName.Text;
            HoroData.Sex = RbtnMale.Checked;
            HoroData.BirTime = bDateTime.Value;
            string[] locdata = labelLatLon.Text.Split('|');
            HoroData.Location.Latitude = locdata[0];
            HoroData.Location.Longitude = locdata[1];
            HoroData.Location.TimeZone = locdata[2];
            HoroData.Location.State = "";
            HoroData.Location.Place = comboBoxPlace.Text;
            HoroData.Language = Language;
            ListOfYogas = new Astrology.Yogas(HoroData);

            lbxYoga.Font = Font1;
            tbxYoga.Font = Font1;
            // DataSource is cleared first because a WinForms ListBox throws if Items is changed
            // while it is data-bound.
            lbxYoga.DataSource = null;
            lbxYoga.Items.Clear();
            lbxYoga.SuspendLayout();
            // The list is bound only when at least one yoga applies; each entry shows YogaName and
            // carries YogaID as its value.
            if (ListOfYogas.AllApplicableYogaList.Count > 0)
            {
                lbxYoga.DataSource = ListOfYogas.AllApplicableYogaList;
                lbxYoga.DisplayMember = "YogaName";
                lbxYoga.ValueMember = "YogaID";
            }
            else
            {
                tbxYoga.Text = "No applicable yogas found";
            }
            lbxYoga.ResumeLayout();

            this.splitContainerYoga.Visible = true;
        }

        /// <summary>
        /// Gathers a one-line summary, three charts and a two-level dasa tree on the astrologer
        /// tab.
        /// </summary>
        private void DrawForAstrologer()
        {
            this.splitContainerAstrologer.Visible = true;

            // Data grows into one comma-joined line: Malayalam date and time, then panchanga items
            // and balance dasa, then age and the current dasa.
            MalDateTimeString MalDT = Horoscope.MalDateTimeStr(HoroM.MalDate, HoroM.Language);
            string Data = MalDT.Date + ", " + MalDT.Week + ", " + MalDT.Kalidhinam + ", " + MalDT.Time + ", " + MalDT.Ayanam + ", " + MalDT.Rethu;
            PanchagaString PS1 = Horoscope.PanchangaStr(HoroM.Panchanga, Language);
            Data += ", " + PS1.Star + ", " + PS1.StarPada + ", " + PS1.Thithi + ", " + PS1.Karanam + ", " + PS1.NithayYoga + ", " + PS1.StarMis1 + ", " + PS1.StarMis2 + ", " + Horoscope.BalanceDasaStr(HoroM.BalanceDasa, HoroM.Language);
            // The age is the TimeSpan from the birth time to now, formatted with the localised
            // YYMMDD heading string.
            Data += ", Age now: " + new Age(System.DateTime.Now - this.bDateTime.Value, SqlData.GetSqlData(
                                                    this.DataConnString, "HeadStrings", "HED" + this.GenOpts.ConLanguage, "IdStr", "YYMMDD"))
                                                    .AgeStringLong + ", " + Horoscope.NowDasaAntharDasa(HoroM.BalanceDasa, HoroM.Time, HoroM.Language);

            textBoxAstro.Font = Font1;
            textBoxAstro.Text = Data;

            // Clearing both lists before adding keeps image n and item n in step for the three
            // charts 0, 4 and 9 below.
            imageListChartAstro.Images.Clear();
            listViewChartAstro.Clear();
            string PlanetList = string.Empty;
            listViewChartAstro.Font = Font2;

            imageListChartAstro.Images.Add(HoroM.DrawRasiChart(ImagePath, new Size(200, 200), 0, ChStyle, Font1, out PlanetList));
            listViewChartAstro.Items.Add(new ListViewItem(PlanetList));

            imageListChartAstro.Images.Add(HoroM.DrawRasiChart(ImagePath, new Size(200, 200), 4, ChStyle, Font1, out PlanetList));
            listViewChartAstro.Items.Add(new ListViewItem(PlanetList));

            imageListChartAstro.Images.Add(HoroM.DrawRasiChart(ImagePath, new Size(200, 200), 9, ChStyle, Font1, out PlanetList));
            listViewChartAstro.Items.Add(new ListViewItem(PlanetList));

            // Item i gets image i, matching the order in which the three charts were added.
            for (int i = 0; i < 3; i++)
            {
                listViewChartAstro.Items[i].ImageIndex = i;
            }
            listViewChartAstro.LargeImageList = imageListChartAstro;
            listViewChartAstro.LargeImageList.ImageSize = new Size(200, 200);
            listViewChartAstro.Visible = true;

            DasaTreeAstro.Font = Font1;
            DasaTreeAstro.Nodes.Clear();
            // Same dasa data as DrawDasa, but only the maha and antar levels, with the same tag
            // form.
            DasaPeriod[] DTable = Horoscope.BuildDasaList(HoroM.BalanceDasa, this.bDateTime.Value, this.Language);
            DasaTreeAstro.BeginUpdate();
            // Assumes BuildDasaList returns at least nine periods; each becomes a top node with
            // its antardasas beneath it.
            for (int i0 = 0; i0 < 9; ++i0)
            {
                DasaTreeAstro.Nodes.Add(DTable[i0].StartDT.ToString("dd-MM-yyyy") + "..." +
                        DTable[i0].EndDT.ToString("dd-MM-yyyy") + " - " + DTable[i0].DasaName + ", " + DTable[i0].AgeString);

                // With DasaNo 3, the top node tag is "3__0" and an antardasa 5 under it is tagged
                // "3_5".
                DasaTreeAstro.Nodes[i0].Tag = DTable[i0].DasaNo.ToString() + "__0";

                List<DasaPeriod> Table = Horoscope.BuildAntardasaList(DTable[i0], this.bDateTime.Value, this.Language);
                for (int i1 = 0; i1 < Table.Count; i1++)
                {
                    this.DasaTreeAstro.Nodes[i0].Nodes.Add(Table[i1].StartDT.ToString("dd-MM-yyyy") + "..." +
                                                Table[i1].EndDT.ToString("dd-MM-yyyy") + " - " + Table[i1].DasaName + ", " + Table[i1].AgeString);

                    this.DasaTreeAstro.Nodes[i0].Nodes[i1].Tag = DTable[i0].DasaNo.ToString() + "_" + Table[i1].DasaNo.ToString();
                }
            }
            DasaTreeAstro.EndUpdate();           
        }

        /// <summary>
        /// Fills the front tab: the panchanga and calendar facts as heading/value pairs, and the
        /// 23-row planet position table.
        /// </summary>
        private void DrawFace()
        {
            this.splitContainerFace.Visible = true;

            listViewFace.Font = Font1;
            PanchagaString PS = Horoscope.PanchangaStr(this.HoroM.Panchanga, this.Language);
            listViewFace.Clear();
            // The two column headers themselves carry the star heading and star value, so the star
            // acts as the first row and each item below is a heading/value pair.
            listViewFace.Columns.Add(PS.StarHD, 100, HorizontalAlignment.Left);
            listViewFace.Columns.Add(PS.Star + ", " + PS.StarPada + ", " + PS.StarNazika, 300, HorizontalAlignment.Left);
            listViewFace.Items.Add(new ListViewItem(new string[] { PS.ThithiHD, PS.Thithi + ", " + PS.ThithiNazika }));
            listViewFace.Items.Add(new ListViewItem(new string[] { PS.KaranamHD, PS.Karanam + ", " + PS.KaranamNazika }));
            listViewFace.Items.Add(new ListViewItem(new string[] { PS.NithayYogaHD, PS.NithayYoga + ", " + PS.NithayYogaNazika }));
            listViewFace.Items.Add(new ListViewItem(new string[] { PS.StarMis1HD, PS.StarMis1 }));
            listViewFace.Items.Add(new ListViewItem(new string[] { PS.StarMis2HD, PS.StarMis2 }));

            // Age is computed the same way as in DrawForAstrologer, from the birth time to now.
            listViewFace.Items.Add(new ListViewItem(new string[] { "Age", new Age(System.DateTime.Now - this.bDateTime.Value, SqlData.GetSqlData(
                                                    this.DataConnString, "HeadStrings", "HED" + this.GenOpts.ConLanguage, "IdStr", "YYMMDD"))
                                                    .AgeStringLong }));
            listViewFace.Items.Add(new ListViewItem(new string[] { SqlData.GetSqlData(
                                                   DataConnString, "HeadStrings", "HED" + Language, "IdStr", "PG117"),
                                                   Horoscope.BalanceDasaStr(HoroM.BalanceDasa, HoroM.Language) }));

            MalDateTimeString MalDT = Horoscope.MalDateTimeStr(HoroM.MalDate, HoroM.Language);
            listViewFace.Items.Add(new ListViewItem(new string[] { SqlData.GetSqlData(
                                                        DataConnString, "HeadStrings", "HED" + Language, "IdStr", "PG16"),
                                                        MalDT.Date + ", " + MalDT.Week + ", " + MalDT.Kalidhinam }));
            // Rows with an empty first cell continue the Malayalam date entry above them.
            listViewFace.Items.Add(new ListViewItem(new string[] { "", MalDT.Time }));
            listViewFace.Items.Add(new ListViewItem(new string[] { "", MalDT.SakaDate + ", " + MalDT.Ayanam + ", " + MalDT.Rethu }));
            listViewFace.Items.Add(new ListViewItem(new string[] { SqlData.GetSqlData(
                                                        DataConnString, "HeadStrings", "HED" + Language, "IdStr", "PG15"),
                                                        HoroM.SunRise.ToString("hh:mm:ss") + ", " + HoroM.SunSet.ToString("hh:mm:ss") }));
            listViewFace.Items.Add(new ListViewItem(new string[] { SqlData.GetSqlData(
                                                        DataConnString, "HeadStrings", "HED" + Language, "IdStr", "PG115"),
                                                        HoroM.AyanaStr }));
            listViewFace.Items.Add(new ListViewItem(new string[] { SqlData.GetSqlData(
                                                        DataConnString, "HeadStrings", "HED" + Language, "IdStr", "PG116"),
                                                        HoroM.SidTimeStr }));
            // Only entries 1 to 6, 11 and 12 are used as headings, so the group must hold at least
            // thirteen strings.
            List<string> PLN = SqlData.GetSqlDataGroup(DataConnString, "HeadStrings", "HED" + Language, "IdStr", "PLNPOS", 0, 12);

            this.listViewPos.Visible = true;
            this.listViewPos.Font = Font1;
            listViewPos.Clear();
            listViewPos.Columns.Add(PLN[1], 60, HorizontalAlignment.Left);
            // One column joins headings 3 and 2, and heading 2 also titles the last column.
            listViewPos.Columns.Add(PLN[3] + ";" + PLN[2], 150, HorizontalAlignment.Left);
            listViewPos.Columns.Add(PLN[11], 80, HorizontalAlignment.Left);
            listViewPos.Columns.Add(PLN[4], 80, HorizontalAlignment.Left);
            listViewPos.Columns.Add(PLN[12], 80, HorizontalAlignment.Left);
            listViewPos.Columns.Add(PLN[5] + "," + PLN[6], 100, HorizontalAlignment.Left);
            listViewPos.Columns.Add(PLN[2], 100, HorizontalAlignment.Left);
            // Unlike the shadvarga table, all 23 planet entries are listed here, including 11 to
            // 13.
            for (int ic = 0; ic < 23; ++ic)
            {
                // The fourth cell is the ruler of the planet's own sign, found through
                // GetKingPlanetofRasi(RasiNumber).
                this.listViewPos.Items.Add(new ListViewItem(new string[] { this.HoroM.ThePlanet[ic].LongName, this.HoroM.ThePlanet[ic].RasiName + "," + this.HoroM.ThePlanet[ic].RasiDegree, this.HoroM.ThePlanet[ic].StrPosStreng, this.HoroM.ThePlanet[Astrology.Planets.GetKingPlanetofRasi(this.HoroM.ThePlanet[ic].RasiNumber)].ShortName, this.HoroM.ThePlanet[ic].StrDhristi, this.HoroM.ThePlanet[ic].RasiStar, this.HoroM.ThePlanet[ic].DegreeString }));
            }

        }

        /// <summary>
        /// Draws seven charts (0, 4, 2, 3, 5, 6, 7) into one large-icon list, each captioned with
        /// its out text.
        /// </summary>
        private void DrawRasiChars()
        {
            listViewChart.Clear();
            string PlanetList = string.Empty;
            listViewChart.Font = Font2;
            // Images are cleared before adding so that image n matches item n; the loop below
            // depends on that.
            imageListChart.Images.Clear();
            imageListChart.Images.Add(HoroM.DrawRasiChart(ImagePath, new Size(200, 200), 0, ChStyle, Font1, out PlanetList));
            listViewChart.Items.Add(new ListViewItem(PlanetList));

            imageListChart.Images.Add(HoroM.DrawRasiChart(ImagePath, new Size(200, 200), 4, ChStyle, Font1, out PlanetList));
            listViewChart.Items.Add(new ListViewItem(PlanetList));

            imageListChart.Images.Add(HoroM.DrawRasiChart(ImagePath, new Size(200, 200), 2, ChStyle, Font1, out PlanetList));
            listViewChart.Items.Add(new ListViewItem(PlanetList));

            imageListChart.Images.Add(HoroM.DrawRasiChart(ImagePath, new Size(200, 200), 3, ChStyle, Font1, out PlanetList));
            listViewChart.Items.Add(new ListViewItem(PlanetList));

            imageListChart.Images.Add(HoroM.DrawRasiChart(ImagePath, new Size(200, 200), 5, ChStyle, Font1, out PlanetList));
            listViewChart.Items.Add(new ListViewItem(PlanetList));

            imageListChart.Images.Add(HoroM.DrawRasiChart(ImagePath, new Size(200, 200), 6, ChStyle, Font1, out PlanetList));
            listViewChart.Items.Add(new ListViewItem(PlanetList));

            imageListChart.Images.Add(HoroM.DrawRasiChart(ImagePath, new Size(200, 200), 7, ChStyle, Font1, out PlanetList));
            listViewChart.Items.Add(new ListViewItem(PlanetList));

            // Exactly seven items were added, one per chart, and item i takes image i.
            for (int i = 0; i < 7; i++)
            {
                listViewChart.Items[i].ImageIndex = i;
            }
            listViewChart.LargeImageList = imageListChart;
            listViewChart.LargeImageList.ImageSize = new Size(200, 200);
            listViewChart.Visible = true;
        }

        /// <summary>
        /// Builds a three-level dasa tree: maha dasas, their antardasas and the pratyantar dasas
        /// under each antardasa.
        /// </summary>
        private void DrawDasa()
        {
            splitContainerDasa.Visible = true;
            DasaPrd.Font = Font1;
            DasaTree.Font = Font1;
            DasaPrd.Text = "";
            DasaTree.Nodes.Clear();
            DasaPeriod[] DTable = Horoscope.BuildDasaList(HoroM.BalanceDasa, this.bDateTime.Value, this.Language);
            DasaTree.BeginUpdate();
            for (int i0 = 0; i0 < 9; ++i0)
            {
                DasaTree.Nodes.Add(DTable[i0].StartDT.ToString("dd-MM-yyyy") + "..." +
                        DTable[i0].EndDT.ToString("dd-MM-yyyy") + " - " + DTable[i0].DasaName + ", " + DTable[i0].AgeString);

                // Top and second level tags have the form "n__0" and "n_m", for example "3__0" and
                // "3_5"; DasaTree_AfterSelect uses them as lookup keys.
                DasaTree.Nodes[i0].Tag = DTable[i0].DasaNo.ToString() + "__0";
                List<DasaPeriod> ADTable = Horoscope.BuildAntardasaList(DTable[i0], this.bDateTime.Value, this.Language);
                for (int i1 = 0; i1 < ADTable.Count; i1++)
                {
                    this.DasaTree.Nodes[i0].Nodes.Add(ADTable[i1].StartDT.ToString("dd-MM-yyyy") + "..." +
                                                ADTable[i1].EndDT.ToString("dd-MM-yyyy") + " - " + ADTable[i1].DasaName + ", " + ADTable[i1].AgeString);

                    this.DasaTree.Nodes[i0].Nodes[i1].Tag = DTable[i0].DasaNo.ToString() + "_" + ADTable[i1].DasaNo.ToString();
                    // The third level needs both the maha dasa number and the antardasa period it
                    // lies in.
                    List<DasaPeriod> PDTable = Horoscope.BuildPraAntardasaList(DTable[i0].DasaNo, ADTable[i1], this.bDateTime.Value, this.Language);
                    for (int i2 = 0; i2 < PDTable.Count; i2++)
                    {
                        this.DasaTree.Nodes[i0].Nodes[i1].Nodes.Add(PDTable[i2].StartDT.ToString("dd-MM-yyyy") + "..." +
                                                    PDTable[i2].EndDT.ToString("dd-MM-yyyy") + " - " + PDTable[i2].DasaName + ", " +
                                                    PDTable[i2].AgeString);
                        // Pratyantar nodes carry DasaPrdIndxStr as their tag; DasaTree_AfterSelect
                        // shows a tag of six or more characters as it is instead of looking it up.
                        this.DasaTree.Nodes[i0].Nodes[i1].Nodes[i2].Tag = PDTable[i2].DasaPrdIndxStr;
                    }
                }
            }
            DasaTree.EndUpdate();
        }

        private void DrawPapaValue()
        {
            // The papa values depend on the exceptions ticked on this tab, so the horoscope is
            // built again with them.
            PapaExceptions Flags = BuildPapaExceptionsFlags();
            // Reuses HoroM.Location, so HoroM must already exist; Load makes sure of that before
            // any tab can be drawn.
            HoroM = new Horoscope(TxbName.Text, RbtnMale.Checked, bDateTime.Value, HoroM.Location, Language, CDPath, Flags);
            PapaValues PV = rbRasiBasedPapa.Checked ? HoroM.PapaValuesRasi : HoroM.PapaValuesBhava;
            labelPapa1.Font = Font2;
            // The heading key is Papa1a for rasi-based values and Papa1b for bhava-based values.
            labelPapa1.Text = SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + Language, "IdStr", rbRasiBasedPapa.Checked ? "Papa1a" : "Papa1b");
            listViewPapaRasi.Font = Font1;
            listViewPapaRasi.Clear();
            // Papa2 holds the eight column titles, and each of the three rows has eight cells.
            string[] PapaHd = SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + Language, "IdStr", "Papa2").Split('?');
            for (int i = 0; i < 8; i++)
                listViewPapaRasi.Columns.Add(PapaHd[i], 70, HorizontalAlignment.Left);
            for (int i = 0; i < 3; i++)
                listViewPapaRasi.Items.Add(new ListViewItem(PV.PapaStr[i].Split('?')));
            labelPapa2.Font = Font1;
            // The fourth papa string is the summary line; each '?' separator is shown as " = ".
            labelPapa2.Text = PV.PapaStr[3].Replace("?", " = ");
            // labelPapa3 names the exceptions ticked in Flags, using the localised PapaException
            // text.
            labelPapa3.Text = Miscellaneous.BuildExceptionsHeds(Flags, SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + Language, "IdStr", "PapaException"));
            // The rasi chart goes with rasi-based values and the bhava chart (9) with bhava-based.
            string PlanetList;
            listViewPapaCharts.Clear();
            // A new one-image list is used, so the single item's image index is 0.
            listViewPapaCharts.LargeImageList = new ImageList();
            listViewPapaCharts.LargeImageList.ImageSize = new Size(200, 200);
            listViewPapaCharts.LargeImageList.Images.Add(HoroM.DrawRasiChart(ImagePath, new Size(200, 200), rbRasiBasedPapa.Checked ? 0 : 9, ChStyle, Font1, out PlanetList));
            listViewPapaCharts.Items.Add(new ListViewItem(PlanetList, 0));
            splitContainerPapa.Visible = true;
        }

        #endregion Functions_To_Draw

        #region Form_Events

        /// <summary>
        /// Restores the dialog from the registry and the place database, and makes sure HoroM
        /// exists before any tab is drawn.
        /// </summary>
        private void FrmHDI_Load(object sender, EventArgs e)
        {
            // Opened writable and created if absent, as in FrmMuhurtham_Load.
            RegistryKey HoroRegKey = Registry.CurrentUser.OpenSubKey(@"Software\SoldavoPROPHET2015\HoroOptions", true);
            if (HoroRegKey == null)
                HoroRegKey = Registry.CurrentUser.CreateSubKey(@"Software\SoldavoPROPHET2015\HoroOptions");

            // The place list comes from LatLon2015SQL.mdf in the same data folder; the reader and
            // connection are closed before the registry values are applied.
            SqlConnection connC = new SqlConnection(@"Data Source=.\SQLExpress;AttachDbFileName=" + DatabasePath + "\\LatLon2015SQL.mdf;Integrated Security=True;User Instance=True");
            SqlCommand queryCommandC = new SqlCommand("SELECT PLACE FROM LatLon ORDER BY PLACE", connC);
            connC.Open();
            SqlDataReader reader = queryCommandC.ExecuteReader();
            // Every PLACE value is added in alphabetical order; GetString(0) expects a non-null
            // text column.
            while (reader.Read())
                comboBoxPlace.Items.Add(reader.GetString(0));
            reader.Close();
            connC.Close();

            // The input last saved by Save or an accept button comes back. Selecting the place
            // fills labelLatLon through comboBoxPlace_SelectedIndexChanged.
            TxbName.Text = (string)HoroRegKey.GetValue("Name", "");
            // Sex is stored as text; only the exact value "False" selects female, and a missing
            // value keeps the male default.
            RbtnFemale.Checked = (string)HoroRegKey.GetValue("Sex", "True") == "False";
            // SelectedItem changes only if the saved or default name is in the list loaded above;
            // otherwise labelLatLon is not refilled here.
            comboBoxPlace.SelectedItem = (string)HoroRegKey.GetValue("District", "TRIVANDRUM, KERALA");
            // The time is stored as text and parsed with the current culture; with no saved value,
            // the control's own value round-trips through ToString.
            bDateTime.Value = DateTime.Parse((string)HoroRegKey.GetValue("DateTime", bDateTime.Value.ToString()));
            // Neither the place nor the time changed: the previews are built here.
            if (HoroM == null)
                bDateTime_ValueChanged(sender, e);
        }

        /// <summary>
        /// Rebuilds HoroM from the controls each time it fires, with the papa exceptions currently
        /// ticked.
        /// </summary>
        private void bDateTime_ValueChanged(object sender, EventArgs e)
        {
            // Also wired to labelLatLon.TextChanged: a new time or place builds the horoscope of
            // the previews again.
            Astrology.HoroscopeInData HoroData = new Astrology.HoroscopeInData();
            HoroData.Name = TxbName.Text;
            HoroData.Sex = RbtnMale.Checked;
            HoroData.BirTime = bDateTime.Value;
            // Needs labelLatLon in the form "latitude|longitude|timezone"; fewer than three parts
            // makes locdata[2] throw.
            string[] locdata = labelLatLon.Text.Split('|');
            HoroData.Location.Latitude = locdata[0];
            HoroData.Location.Longitude = locdata[1];
            HoroData.Location.TimeZone = locdata[2];
            HoroData.Location.State = "";
            HoroData.Location.Place = comboBoxPlace.Text;
            HoroData.Language = Language;
            HoroM = new Horoscope(HoroData, CDPath, BuildPapaExceptionsFlags());
            // With CbRefresh clear, HoroM is still rebuilt but no tab is redrawn until it is
            // ticked again.
            if (CbRefresh.Checked)
                tabControlPreview_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// Any tab not listed draws nothing.
        /// </summary>
        private void tabControlPreview_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected preview tab is drawn from HoroM.
            TabPage Tab = tabControlPreview.SelectedTab;
            if (Tab == tabPageFace) DrawFace();
            else if (Tab == tabPageCharts) DrawRasiChars();
            else if (Tab == tabPageDasa) DrawDasa();
            else if (Tab == tabPageBhava) DrawBhava();
            else if (Tab == tabPageShadV) DrawShadVarga();
            else if (Tab == tabPageAstaka) DrawAshtakaVarga();
            else if (Tab == tabPagePapa) DrawPapaValue();
            else if (Tab == tabPageYogas) DrawYoga();
            else if (Tab == tabPageAstro) DrawForAstrologer();
        }

        /// <summary>
        /// Ticking the box always draws the face tab, whichever tab is selected, then shows the
        /// previews; clearing it only hides them.
        /// </summary>
        private void CbRefresh_CheckedChanged(object sender, EventArgs e)
        {
            if (CbRefresh.Checked)
            {
                DrawFace();
                tabControlPreview.Visible = true;
            }
            else
            {
                tabControlPreview.Visible = false;
            }
        }

        /// <summary>
        /// Each option is written as a named value under HoroOptions; RegistryKey.SetValue stores a
        /// bool as the string "True" or "False", the same text form Load reads back for Sex.
        /// </summary>
        private void buttonApply_Click(object sender, EventArgs e)
        {
            RegistryKey OptKey = Registry.CurrentUser.OpenSubKey("Software\\SoldavoPROPHET2015\\HoroOptions", true);
            if (OptKey == null)
                OptKey = Registry.CurrentUser.CreateSubKey("Software\\SoldavoPROPHET2015\\HoroOptions");
            OptKey.SetValue("Rasi", CbRasi.Checked);
            OptKey.SetValue("Position", CbPosition.Checked);
            OptKey.SetValue("BhavaTable", cbBhavaPosition.Checked);
            OptKey.SetValue("BhavaChart", CbBavaChart.Checked);
            OptKey.SetValue("AmsakamCharts", CbAmsakaCharts.Checked);
            OptKey.SetValue("Varga", CbVarga.Checked);
            OptKey.SetValue("Astak", CbAstak.Checked);
            OptKey.SetValue("RasiPredictions", CbPredictionsG.Checked);
            OptKey.SetValue("MahaDasa", CbMdasa.Checked);
            OptKey.SetValue("AntharDasa", CbAdasa.Checked);
            OptKey.SetValue("PratyantarDasa", CbPratyantar.Checked);
            OptKey.SetValue("PredictionsMahaDasa", CbMahaPrediction.Checked);
            OptKey.SetValue("PredictionsAntharDasa", CbAntharPrediction.Checked);
            OptKey.SetValue("Panchanga", CbPanchanga.Checked);
            OptKey.SetValue("Lagna", CbLagna.Checked);
            OptKey.SetValue("SevenHalfSaturn", cbSevenHalf.Checked);
            OptKey.SetValue("KandakaSaturn", cbKandaka.Checked);
            OptKey.SetValue("AshtamaSaturn", cbAshtama.Checked);
            OptKey.SetValue("RasiOrBava", rbRasiBased.Checked);
            OptKey.SetValue("Refresh", CbRefresh.Checked);
            OptKey.SetValue("AllAppYogas", rbAllAppYogas.Checked);
            OptKey.SetValue("Gochara", cbGochara.Checked);
            OptKey.SetValue("Yogas", cbYogas.Checked);
            OptKey.SetValue("ExUcham", cbUcham.Checked);
            OptKey.SetValue("ExMoolaTrikona", cbMoolaTrikona.Checked);
            OptKey.SetValue("ExSwaShethram", cbSwaShethram.Checked);
            OptKey.SetValue("ExNeecham", cbNeecham.Checked);
            OptKey.SetValue("ExMowddyam", cbMowddyam.Checked);
            OptKey.SetValue("ExRet", cbRet.Checked);
            OptKey.SetValue("ExJupiterAspect", cbJupiterAspect.Checked);
            OptKey.Close();
        }

        /// <summary>
        /// Opens the Malayalam date dialog for the current time and place; on OK its Tag holds the
        /// chosen MalDateTime.
        /// </summary>
        private void btnMalDateCon_Click(object sender, EventArgs e)
        {
            string[] locdata = labelLatLon.Text.Split('|');
            FrmMalayalam MalForm = new FrmMalayalam(bDateTime.Value, new LatLonLoc(locdata[0], locdata[1], locdata[2], "", comboBoxPlace.Text));
            if (MalForm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                MalDateTime MalDT = (MalDateTime)MalForm.Tag;
                // The Malayalam date is converted with the Lahari ayanamsa for the current place;
                // setting bDateTime.Value then fires bDateTime_ValueChanged and rebuilds HoroM.
                Planets PlanetCalc = new Planets(new LatLonLoc(locdata[0], locdata[1], locdata[2], "", comboBoxPlace.Text), Ayanamsa.Lahari);
                bDateTime.Value = PlanetCalc.MalToEngDateTime(MalDT);
            }
        }

        /// <summary>
        /// Two outcomes of the import dialog fill the inputs: OK takes a record from its Tag, and
        /// Yes opens the customer form.
        /// </summary>
        private void BtnImport_Click(object sender, EventArgs e)
        {
            FrmImportH ImportForm = new FrmImportH();
            System.Windows.Forms.DialogResult Result = ImportForm.ShowDialog(this);
            // int.Parse throws if tbRegNo is not a whole number; a negative number or a null Tag
            // leaves the inputs untouched.
            if (Result == System.Windows.Forms.DialogResult.OK && int.Parse(ImportForm.tbRegNo.Text) >= 0 && ImportForm.Tag != null)
            {
                Astrology.HoroscopeInData HoroData = (Astrology.HoroscopeInData)ImportForm.Tag;
                TxbName.Text = HoroData.Name;
                if (HoroData.Sex) RbtnMale.Checked = true; else RbtnFemale.Checked = true;
                bDateTime.Value = HoroData.BirTime;
                comboBoxPlace.Text = HoroData.Location.Place;
            }
            // Yes opens the customer form with argument 2 when rButtonMarri is checked and 5
            // otherwise; only its OK result copies the chosen customer's data.
            if (Result == System.Windows.Forms.DialogResult.Yes)
            {
                FormCustomer CustForm;
                if (ImportForm.rButtonMarri.Checked)
                    CustForm = new FormCustomer(true, 2);
                else
                    CustForm = new FormCustomer(true, 5);
                if (CustForm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    Astrology.HoroscopeInData CustData = (Astrology.HoroscopeInData)CustForm.Tag;
                    TxbName.Text = CustData.Name;
                    if (CustData.Sex) RbtnMale.Checked = true; else RbtnFemale.Checked = true;
                    bDateTime.Value = CustData.BirTime;
                    comboBoxPlace.Text = CustData.Location.Place;
                }
            }
        }

        /// <summary>
        /// Shows the text for the selected dasa node in DasaPrd.
        /// </summary>
        private void DasaTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // A short tag such as "3__0" or "3_5" is looked up as the DA_AP key in DhasaPhal20, in
            // the current language's Phal column; a longer tag is shown unchanged.
            if (e.Node.Tag.ToString().Length < 6)
                DasaPrd.Text = SqlData.GetSqlData(DataConnString, "DhasaPhal20", "Phal" + Language, "DA_AP", (string)e.Node.Tag);
            else
                DasaPrd.Text = e.Node.Tag.ToString();
        }

        #endregion Form_Events

        #region Register_Horo_Data

        /// <summary>
        /// Returns true only when a matching customer exists and the user answers No, so true means
        /// the record should not be added again.
        /// </summary>
        private bool RecordExist(Astrology.HoroscopeInData HoroData)
        {
            string strCon = @"Data Source=.\SQLExpress;AttachDbFileName=" + DatabasePath + @"\Customers2010.mdf;Integrated Security=True;User Instance=True";
            int RegNo = 0;

            SqlConnection con = new SqlConnection(strCon);
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = con;
            // A match needs both the same name and the same birth time; only the first row's RegNo
            // is read.
            cmd.CommandText = "SELECT RegNo FROM Horoscope WHERE Name = @Name AND BTime = @BTime";
            cmd.Parameters.Add("@Name", SqlDbType.NVarChar, 200).Value = HoroData.Name;
            cmd.Parameters.Add("@BTime", SqlDbType.DateTime).Value = HoroData.BirTime;
            try
            {
                con.Open();
                SqlDataReader sqldr = cmd.ExecuteReader(CommandBehavior.SingleResult);
                sqldr.Read();
                // If no row matches, RegNo stays 0, and 0 is treated as no record.
                if (sqldr.HasRows) RegNo = sqldr.GetInt32(0); else RegNo = 0;
            }
            finally
            {
                cmd.Dispose();
                con.Close();
                con.Dispose();
            }

            if (RegNo == 0) return false;

            // Yes means add the duplicate anyway, so the method returns false; No returns true.
            if ((MessageBox.Show("A record with Reg. No." + RegNo.ToString() + Environment.NewLine +
                                 "Name: " + HoroData.Name + Environment.NewLine +
                                 "Birth Time: " + HoroData.BirTime.ToString("dd'/'MM'/'yyyy  hh':'mm':'ss tt") +
                                 " is already exist" + Environment.NewLine +
                                 "Do you really want to add this record also in Customers database?",
                                 "Customer already exist in Customers database!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)) == System.Windows.Forms.DialogResult.Yes)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Inserts the input as a new Horoscope row dated now, then reports the new registration
        /// number.
        /// </summary>
        private void AddRecord(Astrology.HoroscopeInData HoroData)
        {
            string strCon = @"Data Source=.\SQLExpress;AttachDbFileName=" + DatabasePath + @"\Customers2010.mdf;Integrated Security=True;User Instance=True";
            SqlConnection con = new SqlConnection(strCon);
            SqlCommand cmd = new SqlCommand("INSERT INTO Horoscope " +
                                        "([RegDate], [Name],[Sex], [BTime], [State], [District]) VALUES " +
                                        "(@RegDate, @Name, @Sex, @BTime, @State, @District)", con);
            cmd.Parameters.Add("@RegDate", SqlDbType.DateTime).Value = System.DateTime.Now;
            cmd.Parameters.Add("@Name", SqlDbType.NVarChar).Value = HoroData.Name;
            cmd.Parameters.Add("@Sex", SqlDbType.Bit).Value = HoroData.Sex;
            cmd.Parameters.Add("@BTime", SqlDbType.DateTime).Value = HoroData.BirTime;
            cmd.Parameters.Add("@State", SqlDbType.VarChar).Value = HoroData.Location.State;
            cmd.Parameters.Add("@District", SqlDbType.VarChar).Value = HoroData.Location.Place;
            try
            {
                con.Open();
                if (cmd.ExecuteNonQuery() > 0)
                {
                    // @@IDENTITY is read on the same open connection right after the insert, so it
                    // gives the identity value this session just created.
                    cmd.CommandText = "select @@IDENTITY";
                    Object regno = cmd.ExecuteScalar();
                    MessageBox.Show("A record with Reg. No." + regno.ToString() + Environment.NewLine +
                                "Name: " + HoroData.Name + Environment.NewLine +
                                "Birth Time: " + HoroData.BirTime.ToString("dd'/'MM'/'yyyy  hh':'mm':'ss tt") +
                                " has added to customers database", "New record added to customers database", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("Error in Record", "Record not added to customers database", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (SqlException ex)
            {
                // A SqlException from opening, inserting or reading the identity is shown as its
                // message, and the connection is still closed in finally.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                con.Close();
            }
        }

        #endregion Register_Horo_Data
    }
}
