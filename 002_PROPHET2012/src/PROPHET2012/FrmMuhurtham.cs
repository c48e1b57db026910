using System;
using System.Data.SqlClient;
using Astrology;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Win32;

namespace PROPHET2012
{
    public partial class FrmMuhurtham : Form
    {
        private string Language;
        private string ImagePath;
        private string DatabasePath;
        private string DataConnString;
        private GenOptions GenOpts;
        private Muhoortham muhoortham;
        private Font Font1;
        private RasiCharStyle ChStyle;

        public FrmMuhurtham()
        {
            InitializeComponent();

            // Find DatabasePath which is same as Class Application StartUp path
            // Find last string after the  \(name of the Application)
            string[] SaveFolder = Application.StartupPath.Split(System.IO.Path.DirectorySeparatorChar);
            // The data folder is My Documents plus the last folder name of the startup path. For
            // example, a startup path ending in \Prophet gives <My Documents>\Prophet.
            DatabasePath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\"
                + SaveFolder[SaveFolder.Length - 1];
            // Attaches the main .mdf from the data folder to the local SQL Express instance as a
            // user instance.
            DataConnString = @"Data Source=.\SQLExpress;AttachDbFileName=" + DatabasePath + "\\Prophet2014SQL.mdf;Integrated Security=True;User Instance=True";


            GenOpts = Miscellaneous.GetRegistryGenOptions();
            Language = GenOpts.ConLanguage;
            // The same font is used for the text box, the rasi chart and the feature list.
            Font1 = new Font(GenOpts.ConFontName, GenOpts.ConFontSize, FontStyle.Regular);
            ImagePath = Miscellaneous.GetImagePath(GenOpts.RasiCharSouth, GenOpts.RasiChartBW, Application.StartupPath);
            // Chart style follows the same flag that chose ImagePath, so the images and the layout
            // match.
            if (GenOpts.RasiCharSouth == true)
                ChStyle = RasiCharStyle.South;
            else
                ChStyle = RasiCharStyle.North;

            textBoxPanchanga.Font = Font1;

            // Create Lat Lon Structure
            LatLonStr LatLonStr1 = new LatLonStr();
            // labelLatLon must hold at least three '|'-separated parts: latitude, longitude and
            // time zone. In the constructor, Load has not run yet, so this reads the label's
            // initial text rather than a place from the database.
            string[] strLatLon = labelLatLon.Text.Split('|');
            LatLonStr1.Latitude = strLatLon[0];
            LatLonStr1.Longitude = strLatLon[1];
            LatLonStr1.TimeZone = strLatLon[2];
            LatLonStr1.State = "";
            LatLonStr1.Place = DistCB.Text;

            muhoortham = new Muhoortham(LatLonStr1, Language);
            // comboBoxEvent gets its selection only in Load, which runs after the constructor, so
            // the first graph uses the fixed type "General purpose".
            DrawGraph(LatLonStr1, Language, StartDateTime.Value, numericUpDownDays.Value, "General purpose");

            // Setting this picker raises ValueChanged, which runs UpdatePanchanga, so muhoortham,
            // Font1, ImagePath and ChStyle must already be set by this point. The event fires only
            // when the value differs from the picker's current value.
            dateTimePickerPanchanga.Value = StartDateTime.Value;
        }

        private void buttonGraph_Click(object sender, EventArgs e)
        {
            //Create Lat Lon Structure
            LatLonStr LatLonStr1 = new LatLonStr();
            string[] strLatLon = labelLatLon.Text.Split('|');
            LatLonStr1.Latitude = strLatLon[0];
            LatLonStr1.Longitude = strLatLon[1];
            LatLonStr1.TimeZone = strLatLon[2];
            LatLonStr1.State = "";
            LatLonStr1.Place = DistCB.Text;

            // Rebuilt on every click so that a changed place is used for the new graph.
            muhoortham = new Muhoortham(LatLonStr1, Language);
            // Passes the displayed text of the chosen event type, which comes from the form's
            // resources, as the muhoortham type.
            DrawGraph(LatLonStr1, Language, StartDateTime.Value, numericUpDownDays.Value, comboBoxEvent.SelectedItem.ToString());
        }

        /// <summary>
        /// Rebuilds the five stacked series for NoOfDays days starting at date. Powers come from
        /// the muhoortham field.
        /// </summary>
        private void DrawGraph(LatLonStr LatLonStr1, string Language, DateTime date, decimal NoOfDays, string MuhoorthamType)
        {
            // Graph
            chart1.ChartAreas["ChartArea1"].CursorX.IsUserEnabled = true;
            chart1.ChartAreas["ChartArea1"].CursorX.IsUserSelectionEnabled = true;
            chart1.ChartAreas["ChartArea1"].AxisX.ScaleView.Zoomable = true;
            chart1.ChartAreas["ChartArea1"].AxisX.ScrollBar.IsPositionedInside = true;
            chart1.ChartAreas["ChartArea1"].AxisX.LabelStyle.Format = "MMM-dd";
            chart1.ChartAreas["ChartArea1"].AxisX.ScrollBar.Enabled = true;
            chart1.ChartAreas["ChartArea1"].AxisX.ScaleView.SmallScrollSize = 10;

            // One axis label per day. The labels show as MMM-dd because the X values are dates.
            chart1.ChartAreas["ChartArea1"].AxisX.Interval = 1; // set max side
            chart1.ChartAreas["ChartArea1"].AxisX.ScaleView.Zoomable = true;

            // Removes the designer's "Series1" and any series from an earlier call. Adding a
            // series whose name already exists throws, so the Add calls below need an empty
            // collection.
            chart1.Series.Clear();
            chart1.Series.Add("Week");
            // Legend captions are looked up by IdStr in HeadStrings, in the column named "HED"
            // followed by the Language value.
            chart1.Series["Week"].LegendText = SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + Language, "IdStr", "MDay"); 
            chart1.Series["Week"].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            chart1.Series["Week"].XValueType = ChartValueType.DateTime;
            chart1.Series["Week"]["DrawingStyle"] = "Cylinder";

            chart1.Series.Add("Star");
            chart1.Series["Star"].LegendText = SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + Language, "IdStr", "Match9"); 
            chart1.Series["Star"].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            chart1.Series["Star"].XValueType = ChartValueType.DateTime;
            chart1.Series["Star"]["DrawingStyle"] = "Cylinder";

            chart1.Series.Add("Thithi");
            chart1.Series["Thithi"].LegendText = SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + Language, "IdStr", "PG110"); // Panchangas
            chart1.Series["Thithi"].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            chart1.Series["Thithi"].XValueType = ChartValueType.DateTime;
            chart1.Series["Thithi"]["DrawingStyle"] = "Cylinder";

            chart1.Series.Add("Karanam");
            chart1.Series["Karanam"].LegendText = SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + Language, "IdStr", "PG111"); // Panchangas
            chart1.Series["Karanam"].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            chart1.Series["Karanam"].XValueType = ChartValueType.DateTime;
            chart1.Series["Karanam"]["DrawingStyle"] = "Cylinder";

            chart1.Series.Add("NithayaYoga");
            chart1.Series["NithayaYoga"].LegendText = SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + Language, "IdStr", "PG112"); // Panchangas
            chart1.Series["NithayaYoga"].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            chart1.Series["NithayaYoga"].XValueType = ChartValueType.DateTime;
            chart1.Series["NithayaYoga"]["DrawingStyle"] = "Cylinder";

            PanchangaPower Muhoor1 = new PanchangaPower();
            // The decimal day count is compared directly. Zero draws an empty chart, and the
            // designer caps the count at 365.
            for (int i = 0; i < NoOfDays; i++)
            {
                Muhoor1 = muhoortham.GetPanchangaPower(date, MuhoorthamType);
                // The five series are stacked columns, so a day's bar height is the sum of its
                // five powers. For example, powers 2, 3, 1, 0 and 4 give a bar of 10.
                chart1.Series["Week"].Points.AddXY(date, Muhoor1.DayPower);
                chart1.Series["Star"].Points.AddXY(date, Muhoor1.StarPower);
                chart1.Series["Thithi"].Points.AddXY(date, Muhoor1.ThithiPower);
                chart1.Series["Karanam"].Points.AddXY(date, Muhoor1.KaranaPower);
                chart1.Series["NithayaYoga"].Points.AddXY(date, Muhoor1.NithyaYogaPower);
                // AddDays keeps the time of day taken from StartDateTime, so every plotted X value
                // carries that same time.
                date = date.AddDays(1);
            }
        }

        private void chart1_MouseClick(object sender, MouseEventArgs e)
        {
            DataPoint SelPoint = null;
            var result = chart1.HitTest(e.X, e.Y);

            // Clicks on the axes, legend or background are ignored; only a bar selects a day.
            if (result.ChartElementType == ChartElementType.DataPoint)
            {
                SelPoint = (DataPoint)result.Object;
                // X values are stored as OLE Automation dates because XValueType is DateTime.
                // Clicking any stacked segment selects that day, and setting the picker redraws
                // the day's details.
                dateTimePickerPanchanga.Value = DateTime.FromOADate(SelPoint.XValue);
            }
        }

        /// <summary>
        /// Datewise Panchanga
        /// </summary>
        private void ListDayFeatures(DateTime dateTimeX)
        {
            // Create Lat Lon Structure
            string[] strLatLon = labelLatLon.Text.Split('|');
            LatLonLoc LatLonLoc1 = new LatLonLoc(strLatLon[0], strLatLon[1], strLatLon[2], "", DistCB.Text);
             new Horoscope("xxx", true, dateTimeX, LatLonLoc1, Language, "NotEvel", Miscellaneous.GetRegistryHoroPapaExceptions());
        }

       

        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// When user changes the place
        /// </summary>
        private void DistCB_SelectedIndexChanged(object sender, EventArgs e)
        {
            // To display Lat Lone
            SqlConnection conn = new SqlConnection();
            // Places come from a separate database file in the same data folder.
            conn.ConnectionString = @"Data Source=.\SQLExpress;AttachDbFileName=" + DatabasePath + "\\LatLon2015SQL.mdf;Integrated Security=True;User Instance=True";
            SqlCommand comm = new SqlCommand();
            comm.Connection = conn;
            comm.CommandText = "SELECT * FROM LatLon WHERE (PLACE = @PLC)";
            comm.Parameters.Add("@PLC", System.Data.SqlDbType.NVarChar, 255, "PLACE").Value = DistCB.Text;

            conn.Open();
            SqlDataReader reader = null;
            // The result of Read is not checked. If the query fails or no row matches the place,
            // the calls below throw, and the catch shows the message instead.
            try
            {
                reader = comm.ExecuteReader();
                reader.Read();
                DistCB.Text = reader.GetString(1);
                // Builds the "lat|lon|zone" text that every Split('|') on labelLatLon relies on.
                // Each part is "value:value text" taken from columns 2–4, 5–7 and 8–10 of the
                // place row.
                labelLatLon.Text = reader.GetValue(2).ToString() + ":" + reader.GetValue(3).ToString() + " "
                    + reader.GetString(4) + "|" + reader.GetValue(5).ToString() + ":" + reader.GetValue(6).ToString() + " "
                    + reader.GetString(7) + "|" + reader.GetString(8) + ":" + reader.GetValue(9).ToString() + ", "
                    + reader.GetString(10);
                // The day's panchanga text is worked out for the place chosen here, as its chart is.
                string[] strLatLon = labelLatLon.Text.Split('|');
                muhoortham = new Muhoortham(new LatLonStr { Latitude = strLatLon[0], Longitude = strLatLon[1], TimeZone = strLatLon[2], State = "", Place = DistCB.Text }, Language);
            }
            catch
            {
                MessageBox.Show("Error in Latitude Longitude of this place, Please select another place ");
            }
            finally
            {
                if (reader != null) reader.Close();
                comm.Dispose();
                conn.Close();
                conn.Dispose();
            }
        }

        private void FrmMuhurtham_Load(object sender, EventArgs e)
        {
            // Gives comboBoxEvent a selection so the graph button's SelectedItem.ToString() does
            // not hit null.
            comboBoxEvent.SelectedIndex = 0;

            // Opened writable and created if absent, so the GetValue call below never runs on a
            // null key.
            RegistryKey HoroRegKey = Registry.CurrentUser.OpenSubKey(@"Software\SoldavoPROPHET2015\HoroOptions", true);
            if (HoroRegKey == null)
                HoroRegKey = Registry.CurrentUser.CreateSubKey(@"Software\SoldavoPROPHET2015\HoroOptions");

            List<String> cityList = new List<String>();

            SqlConnection connC = new SqlConnection();
            connC.ConnectionString = @"Data Source=.\SQLExpress;AttachDbFileName=" + DatabasePath + "\\LatLon2015SQL.mdf;Integrated Security=True;User Instance=True";

            SqlCommand queryCommandC = new SqlCommand("SELECT PLACE FROM LatLon ORDER BY PLACE", connC);

            connC.Open();
            SqlDataReader reader = queryCommandC.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    cityList.Add(reader.GetString(0));
                }
            }
            finally
            {
                // Close the reader and the database connection
                reader.Close();
                connC.Close();
            }

            DistCB.Items.AddRange(cityList.ToArray());

            // Falls back to this district when the registry has no "District" value. When the name
            // matches a list item, the index change fires DistCB_SelectedIndexChanged, which
            // reloads labelLatLon.
            DistCB.SelectedItem = (string)HoroRegKey.GetValue("District", "TRIVANDRUM, KERALA");
            HoroRegKey.Close();

            // Options are read again so Language reflects the registry at load time.
            GenOpts = Miscellaneous.GetRegistryGenOptions();
            Language = GenOpts.ConLanguage;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            FormDatabase dbShare = new FormDatabase("Stringth settings of Panchanga", @"Select * From Muhoortham");
            // Requires this form to sit inside a container whose own parent is the MDI form. A
            // form with no Parent throws here.
            dbShare.MdiParent = (Form)Parent.Parent;
            dbShare.WindowState = FormWindowState.Normal;
            dbShare.Show();
        }

        private void dateTimePickerPanchanga_ValueChanged(object sender, EventArgs e)
        {
            UpdatePanchanga();
        }

        /// <summary>
        /// Update Horoscope
        /// </summary>
        private void UpdatePanchanga()
        {
            textBoxPanchanga.Text=muhoortham.GetPanchangaStrings(dateTimePickerPanchanga.Value);

            string strMatch;
            // Create Lat Lon Structure
            string[] strLatLon = labelLatLon.Text.Split('|');
            LatLonLoc LatLonLoc1 = new LatLonLoc(strLatLon[0], strLatLon[1], strLatLon[2], "", DistCB.Text);

            Horoscope Horo1 = new Horoscope(DistCB.Text, true, dateTimePickerPanchanga.Value, LatLonLoc1, Language, "NotEvel", Miscellaneous.GetRegistryHoroPapaExceptions());

            if (checkBoxDrawRasi.Checked == true)
                pictureBoxRasi.Image = Horo1.DrawRasiChart(ImagePath, new Size(300, 300), 0, ChStyle, Font1, out strMatch);
            if (checkBoxFeatures.Checked == true)
            {
                // Calculate Ephe features
                Ephemeris Ephe1 = new Ephemeris(Horo1.Time, Horo1.Location, Horo1.Language);

                listViewPanchagam.Visible=true;
                listViewPanchagam.Font=Font1;
                // Clear drops columns as well as items, so both columns are added again on every
                // update.
                listViewPanchagam.Clear();

                listViewPanchagam.Columns.Add(DistCB.Text, 250, HorizontalAlignment.Left);
                listViewPanchagam.Columns.Add(dateTimePickerPanchanga.Value.ToLongDateString() + ", " + dateTimePickerPanchanga.Value.ToShortTimeString(), 1000, HorizontalAlignment.Left);
                SqlData.GetSqlDataGroup(DataConnString, "HeadStrings", "HED" + Language, "IdStr", "Ephe", 11, 12);

                // Each Ephemeris string holds one row as columns split on '?', and multi-row
                // values split rows on '|'. For example, "A?B|C?D" becomes two rows, A/B and C/D.
                listViewPanchagam.Items.Add(new ListViewItem(Ephe1.Day.Split('?')));
                listViewPanchagam.Items.Add(new ListViewItem(Ephe1.Star.Split('?')));
                // Moon1 gets its own row with a dash heading, shown under the star row.
                listViewPanchagam.Items.Add(new ListViewItem(new string[]{"     -",Ephe1.Moon1}));

                string[] strThithi = Ephe1.Thithi.Split('|');
                foreach (string strT in strThithi)
                {
                    listViewPanchagam.Items.Add(new ListViewItem(strT.Split('?')));
                }

                listViewPanchagam.Items.Add(new ListViewItem(Ephe1.Karanam.Split('?')));
                listViewPanchagam.Items.Add(new ListViewItem(Ephe1.nYoga.Split('?')));
                listViewPanchagam.Items.Add(new ListViewItem(Ephe1.MidNoonStr.Split('?')));
                listViewPanchagam.Items.Add(new ListViewItem(Ephe1.DayLengthStr.Split('?')));
                listViewPanchagam.Items.Add(new ListViewItem(Ephe1.AbhigithMuhoortam.Split('?')));
                listViewPanchagam.Items.Add(new ListViewItem(Ephe1.VishaTime.Split('?')));
                listViewPanchagam.Items.Add(new ListViewItem(Ephe1.AmruthaTime.Split('?')));
                listViewPanchagam.Items.Add(new ListViewItem(Ephe1.UshnaShikaTime.Split('?')));

                string[] strKala = Ephe1.KalaHora.Split('|');
                foreach (string strH in strKala)
                {
                    listViewPanchagam.Items.Add(new ListViewItem(strH.Split('?')));
                }

                string[] strPlanetRise = Ephe1.PlanetRiseTimes.Split('|');
                foreach (string strR in strPlanetRise)
                {
                    listViewPanchagam.Items.Add(new ListViewItem(strR.Split('?')));
                }

                listViewPanchagam.Items.Add(new ListViewItem(Ephe1.RahuKal.Split('?')));

                // Show Lagnam
                string[] strLagna = Ephe1.Lagnam.Split('|');
                foreach (string strL in strLagna)
                {
                    listViewPanchagam.Items.Add(new ListViewItem(strL.Split('?')));
                }


                // Sathank
                listViewPanchagam.Items.Add(new ListViewItem(Ephe1.Sun0.Split('?')));
                listViewPanchagam.Items.Add(new ListViewItem(Ephe1.Sun1.Split('?')));
                listViewPanchagam.Items.Add(new ListViewItem(Ephe1.Moon.Split('?')));
                listViewPanchagam.Items.Add(new ListViewItem(Ephe1.Mars.Split('?')));
                listViewPanchagam.Items.Add(new ListViewItem(Ephe1.Mercury.Split('?')));
                listViewPanchagam.Items.Add(new ListViewItem(Ephe1.Jupiter.Split('?')));
                listViewPanchagam.Items.Add(new ListViewItem(Ephe1.Venus.Split('?')));
                listViewPanchagam.Items.Add(new ListViewItem(Ephe1.Saturn.Split('?')));
                listViewPanchagam.Items.Add(new ListViewItem(Ephe1.sRahu.Split('?')));
                listViewPanchagam.Items.Add(new ListViewItem(Ephe1.sKethu.Split('?')));
                string[] strKalan = Ephe1.KalanSat.Split('|');

                foreach (string strK in strKalan)
                {
                    listViewPanchagam.Items.Add(new ListViewItem(strK.Split('?')));
                }


                listViewPanchagam.Items.Add(new ListViewItem(Ephe1.PridhiSat.Split('?')));
                listViewPanchagam.Items.Add(new ListViewItem(Ephe1.MrithuSat.Split('?')));
                listViewPanchagam.Items.Add(new ListViewItem(Ephe1.ArdhaPraharaSat.Split('?')));
                listViewPanchagam.Items.Add(new ListViewItem(Ephe1.YamakandanSat.Split('?')));
                listViewPanchagam.Items.Add(new ListViewItem(Ephe1.YamaSukranSat.Split('?')));
                listViewPanchagam.Items.Add(new ListViewItem(Ephe1.GulikanSat.Split('?')));


                string[] strDhuma = Ephe1.Dhuma.Split('|');
                foreach (string strD in strDhuma)
                {
                    listViewPanchagam.Items.Add(new ListViewItem(strD.Split('?')));
                }

                listViewPanchagam.Items.Add(new ListViewItem(Ephe1.Vyathipataha.Split('?')));
                listViewPanchagam.Items.Add(new ListViewItem(Ephe1.Pariveksha.Split('?')));
                listViewPanchagam.Items.Add(new ListViewItem(Ephe1.Indhrachapa.Split('?')));
                listViewPanchagam.Items.Add(new ListViewItem(Ephe1.Upakethu.Split('?')));
                // Blank row used as a visual separator between groups.
                listViewPanchagam.Items.Add(new ListViewItem(new string[]{" "," "}));
                listViewPanchagam.Items.Add(new ListViewItem(Ephe1.BhaghyatharaSpudam.Split('?')));
                listViewPanchagam.Items.Add(new ListViewItem(Ephe1.BheejaSpudam.Split('?')));
                listViewPanchagam.Items.Add(new ListViewItem(Ephe1.ShethraSpudam.Split('?')));
                listViewPanchagam.Items.Add(new ListViewItem(Ephe1.SanthanSpudam.Split('?')));
                listViewPanchagam.Items.Add(new ListViewItem(Ephe1.KunnaSpudam.Split('?')));

                // Show Features at the bottom of the panchama
                listViewPanchagam.Items.Add(new ListViewItem(new string[]{" "," "}));



                string[] strStrength1 = Ephe1.MuhoorthaTime.Split('|');
                foreach (string strS in strStrength1)
                {
                    listViewPanchagam.Items.Add(new ListViewItem(strS.Split('?')));
                }
                listViewPanchagam.Items.Add(new ListViewItem(Ephe1.Agadithyan.Split('?')));

                string[] strStrength2 = Ephe1.BhodhodhayaTime.Split('|');
                foreach (string strS in strStrength2)
                {
                    listViewPanchagam.Items.Add(new ListViewItem(strS.Split('?')));
                }

                string[] strStrength3 = Ephe1.RithuKalodhyam.Split('|');
                foreach (string strS in strStrength3)
                {
                    listViewPanchagam.Items.Add(new ListViewItem(strS.Split('?')));
                }

                string[] strStrength4 = Ephe1.Ekargalam.Split('|');
                foreach (string strS in strStrength4)
                {
                    listViewPanchagam.Items.Add(new ListViewItem(strS.Split('?')));
                }
            }
        }

        private void checkBoxDrawRasi_CheckedChanged(object sender, EventArgs e)
        {
            // Checking redraws the whole day, including the list. Unchecking only removes the
            // image.
            if (checkBoxDrawRasi.Checked == true)
                UpdatePanchanga();
            else
                pictureBoxRasi.Image = null;
        }

        private void checkBoxFeatures_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxFeatures.Checked == true)
                UpdatePanchanga();
            else
            {
                // Only empties the list; the control stays visible.
                listViewPanchagam.Clear();
            }
        }

        private void StartDateTime_ValueChanged(object sender, EventArgs e)
        {
            // Syncs the detail picker to the start date. The graph itself is redrawn only from
            // buttonGraph.
            dateTimePickerPanchanga.Value = StartDateTime.Value;
        }
    }
}
