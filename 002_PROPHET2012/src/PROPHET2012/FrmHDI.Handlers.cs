/*
 * Handles the horoscope input dialog. Four accept handlers write the name, sex, birth time, place
 * and labelLatLon text to the HoroOptions registry key. They then build a HoroscopeInData,
 * splitting labelLatLon into latitude, longitude and time zone; three of them leave it in Tag,
 * while btnSave adds a record instead. Place selection fills labelLatLon from the LatLon table.
 * Other handlers bind yoga lists, enable sub-options under parent boxes, redraw papa values and
 * list dates on which the Moon is in the birth star.
 */
using System.Windows.Forms;

namespace PROPHET2012
{
    public partial class FrmHDI : Form
    {
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            Microsoft.Win32.RegistryKey reg;
            // The key is opened writable; when it does not exist, OpenSubKey returns null and
            // CreateSubKey makes it.
            reg = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\SoldavoPROPHET2015\HoroOptions", true);
            if (reg == null)
            {
                reg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\SoldavoPROPHET2015\HoroOptions");
            }
            reg.SetValue("Name", TxbName.Text);
            // Sex and DateTime are neither strings nor integers, so SetValue stores their
            // ToString() text, such as "True".
            reg.SetValue("Sex", RbtnMale.Checked);
            reg.SetValue("DateTime", bDateTime.Value);
            reg.SetValue("State", "");
            reg.SetValue("District", comboBoxPlace.Text);
            reg.SetValue("LatLonTZ", labelLatLon.Text);
            reg.Close();
            Astrology.HoroscopeInData hrs = new Astrology.HoroscopeInData();
            hrs.Name = TxbName.Text;
            hrs.Sex = RbtnMale.Checked;
            // labelLatLon must hold at least three '|' fields, in the form
            // comboBoxPlace_SelectedIndexChanged writes; with fewer, the indexing throws after the
            // registry has already been updated.
            string[] locdata = labelLatLon.Text.Split('|');
            hrs.Location.Latitude = locdata[0];
            hrs.Location.Longitude = locdata[1];
            hrs.Location.TimeZone = locdata[2];
            hrs.Location.State = "";
            hrs.Location.Place = comboBoxPlace.Text;
            hrs.BirTime = bDateTime.Value;
            hrs.Language = Language;
            // AddRecord runs only when RecordExist returns false for this input; unlike the other
            // accept handlers, this one leaves Tag unchanged.
            if (!RecordExist(hrs))
                AddRecord(hrs);

        }

        private void lbxYoga_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Clearing or rebinding the list can leave SelectedIndex at -1, which has no item to
            // show, so that case is skipped.
            if (lbxYoga.SelectedIndex != -1)
            {
                Astrology.YogaIdName SelectedYoga;
                // The cast expects every list bound to lbxYoga in this file to hold
                // Astrology.YogaIdName items; YogaID keys the detail query in the current
                // Language.
                SelectedYoga = (Astrology.YogaIdName)lbxYoga.SelectedItem;
                Astrology.YogaData Yd = Astrology.SqlData.GetSqlDataYogaDetails(DataConnString, SelectedYoga.YogaID, Language);
                tbxYoga.Text = Yd.Name + System.Environment.NewLine + Yd.Condition + System.Environment.NewLine + Yd.Result;
            }
        }

        private void rbtnAllApp_CheckedChanged(object sender, System.EventArgs e)
        {
            // DataSource is cleared first because Items cannot be changed while a data source is
            // bound, and Items.Clear would otherwise throw.
            lbxYoga.DataSource = null;
            lbxYoga.Items.Clear();

            lbxYoga.SuspendLayout();

            // With an empty list, lbxYoga stays empty and tbxYoga shows the message instead of
            // yoga details.
            if (ListOfYogas.AllApplicableYogaList.Count > 0)
            {
                lbxYoga.DataSource = ListOfYogas.AllApplicableYogaList;
                lbxYoga.DisplayMember = "YogaName";
                lbxYoga.ValueMember = "YogaID";
            }
            else
                tbxYoga.Text = "No applicable yogas found";

            lbxYoga.ResumeLayout();
        }

        private void rbtnBenefic_CheckedChanged(object sender, System.EventArgs e)
        {
            lbxYoga.DataSource = null;
            lbxYoga.Items.Clear();

            lbxYoga.SuspendLayout();

            if (ListOfYogas.AllApplicableBenificialYogaList.Count > 0)
            {
                lbxYoga.DataSource = ListOfYogas.AllApplicableBenificialYogaList;
                lbxYoga.DisplayMember = "YogaName";
                lbxYoga.ValueMember = "YogaID";
            }
            else
                tbxYoga.Text = "No applicable benefic yogas found";
            lbxYoga.ResumeLayout();
        }

        private void rbtnAll_CheckedChanged(object sender, System.EventArgs e)
        {
            // Unlike the two handlers above, this one acts only when its button becomes checked,
            // and it shows no message for an empty list.
            if (rbtnAll.Checked == true)
            {
                lbxYoga.DataSource = null;
                lbxYoga.Items.Clear();

                lbxYoga.SuspendLayout();
                if (ListOfYogas.AllYogaList.Count > 0)
                {
                    lbxYoga.DataSource = ListOfYogas.AllYogaList;
                    lbxYoga.DisplayMember = "YogaName";
                    lbxYoga.ValueMember = "YogaID";
                }
                lbxYoga.ResumeLayout();
            }

        }

        private void cbGochara_CheckedChanged(object sender, System.EventArgs e)
        {
            // The Gochara sub-options can be used only while cbGochara is checked; they keep their
            // checked state while disabled.
            rbRasiBased.Enabled = cbGochara.Checked;
            rbBhavaBased.Enabled = cbGochara.Checked;
            cbAshtama.Enabled = cbGochara.Checked;
            cbSevenHalf.Enabled = cbGochara.Checked;
            cbKandaka.Enabled = cbGochara.Checked;
        }

        private void cbYogas_CheckedChanged(object sender, System.EventArgs e)
        {
            rbAllAppYogas.Enabled = cbYogas.Checked;
            rbBenfYogas.Enabled = cbYogas.Checked;
        }

        private void CbMdasa_CheckedChanged(object sender, System.EventArgs e)
        {
            // The chained assignment gives every listed control the value of CbMdasa.Checked.
            CbAdasa.Enabled = CbMahaPrediction.Enabled = label5.Enabled = DTdasaFrom.Enabled =
                label6.Enabled = DTdasaTo.Enabled = CbMdasa.Checked;
            // These two need both CbMdasa and CbAdasa checked, so unchecking CbMdasa disables them
            // even while CbAdasa stays checked.
            CbPratyantar.Enabled = CbAntharPrediction.Enabled = CbMdasa.Checked && CbAdasa.Checked;
        }

        private void CbAdasa_CheckedChanged(object sender, System.EventArgs e)
        {
            CbPratyantar.Enabled = CbAntharPrediction.Enabled = CbAdasa.Checked;
        }

        private void BtnSelect_Click(object sender, System.EventArgs e)
        {
            // Setting Checked raises each box's CheckedChanged event, so any handler wired to it,
            // such as the enable logic above, runs as well.
            CbCover.Checked = true;
            CbFacePage.Checked = true;
            CbRasi.Checked = true;
            CbPosition.Checked = true;
            this.cbBhavaPosition.Checked = true;
            CbBavaChart.Checked = true;
            this.cbPapaValueBhava.Checked = true;
            this.CbAmsakaCharts.Checked = true;
            this.CbVarga.Checked = true;
            this.CbAstak.Checked = true;
            this.CbPanchanga.Checked = true;
            this.CbPredictionsG.Checked = true;
            this.CbLagna.Checked = true;
            CbMdasa.Checked = true;
            cbGochara.Checked = true;
            cbYogas.Checked = true;
            cbBirthStar.Checked = true;
        }

        private void btnUnselect_Click(object sender, System.EventArgs e)
        {
            CbCover.Checked = false;
            CbFacePage.Checked = false;
            CbRasi.Checked = false;
            CbPosition.Checked = false;
            this.cbBhavaPosition.Checked = false;
            CbBavaChart.Checked = false;
            this.cbPapaValueBhava.Checked = false;
            this.CbAmsakaCharts.Checked = false;
            this.CbVarga.Checked = false;
            this.CbAstak.Checked = false;
            this.CbPanchanga.Checked = false;
            this.CbPredictionsG.Checked = false;
            this.CbLagna.Checked = false;
            CbMdasa.Checked = false;
            cbGochara.Checked = false;
            cbYogas.Checked = false;
            cbBirthStar.Checked = false;
            // The & makes A the button's Alt-key mnemonic.
            BtnSelect.Text = "Select &All";
        }

        private void button2_Click(object sender, System.EventArgs e)
        {
            bDateTime.Value = System.DateTime.Now;
        }

        private void BtnOK_Click(object sender, System.EventArgs e)
        {
            // The horoscope accept stores the report options the report reads, then saves the input
            // and leaves it in Tag as the other three accept buttons do.
            buttonApply_Click(sender, e);
            buttonPrasnam_Click(sender, e);
        }

        private void buttonPrasnam_Click(object sender, System.EventArgs e)
        {
            #region Save Values

            Microsoft.Win32.RegistryKey reg;
            reg = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\SoldavoPROPHET2015\HoroOptions", true);
            if (reg == null)
            {
                reg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\SoldavoPROPHET2015\HoroOptions");
            }
            reg.SetValue("Name", TxbName.Text);
            reg.SetValue("Sex", RbtnMale.Checked);
            reg.SetValue("DateTime", bDateTime.Value);
            reg.SetValue("State", "");
            reg.SetValue("District", comboBoxPlace.Text);
            reg.SetValue("LatLonTZ", labelLatLon.Text);
            reg.Close();

            Astrology.HoroscopeInData hrs = new Astrology.HoroscopeInData();
            hrs.Name = TxbName.Text;
            hrs.Sex = RbtnMale.Checked;
            hrs.BirTime = bDateTime.Value;

            string[] locdata = labelLatLon.Text.Split('|');
            hrs.Location.Latitude = locdata[0];
            hrs.Location.Longitude = locdata[1];
            hrs.Location.TimeZone = locdata[2];
            hrs.Location.State = "";
            hrs.Location.Place = comboBoxPlace.Text;
            hrs.Language = Language;
            // Tag carries the input to whoever reads the form after this click; BtnOK_Click calls
            // this handler last so that Tag holds this object.
            Tag = hrs;

            #endregion
        }

        private void buttonOnePageHoro_Click(object sender, System.EventArgs e)
        {
            #region Save Values

            // This repeats buttonPrasnam_Click, so a change to the stored values or to the
            // labelLatLon format has to be made in all four accept handlers.
            Microsoft.Win32.RegistryKey reg;
            reg = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\SoldavoPROPHET2015\HoroOptions", true);
            if (reg == null)
            {
                reg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\SoldavoPROPHET2015\HoroOptions");
            }
            reg.SetValue("Name", TxbName.Text);
            reg.SetValue("Sex", RbtnMale.Checked);
            reg.SetValue("DateTime", bDateTime.Value);
            reg.SetValue("State", "");
            reg.SetValue("District", comboBoxPlace.Text);
            reg.SetValue("LatLonTZ", labelLatLon.Text);
            reg.Close();

            Astrology.HoroscopeInData hrs = new Astrology.HoroscopeInData();
            hrs.Name = TxbName.Text;
            hrs.Sex = RbtnMale.Checked;
            hrs.BirTime = bDateTime.Value;

            string[] locdata = labelLatLon.Text.Split('|');
            hrs.Location.Latitude = locdata[0];
            hrs.Location.Longitude = locdata[1];
            hrs.Location.TimeZone = locdata[2];
            hrs.Location.State = "";
            hrs.Location.Place = comboBoxPlace.Text;

            hrs.Language = Language;
            Tag = hrs;

            #endregion
        }

        private void buttonPanchangam_Click(object sender, System.EventArgs e)
        {
            #region Save Values

            // This is the same registry write and Tag result as buttonPrasnam_Click.
            Microsoft.Win32.RegistryKey reg;
            reg = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\SoldavoPROPHET2015\HoroOptions", true);
            if (reg == null)
            {
                reg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\SoldavoPROPHET2015\HoroOptions");
            }
            reg.SetValue("Name", TxbName.Text);
            reg.SetValue("Sex", RbtnMale.Checked);
            reg.SetValue("DateTime", bDateTime.Value);
            reg.SetValue("State", "");
            reg.SetValue("District", comboBoxPlace.Text);
            reg.SetValue("LatLonTZ", labelLatLon.Text);
            reg.Close();

            Astrology.HoroscopeInData hrs = new Astrology.HoroscopeInData();
            hrs.Name = TxbName.Text;
            hrs.Sex = RbtnMale.Checked;
            hrs.BirTime = bDateTime.Value;

            string[] locdata = labelLatLon.Text.Split('|');
            hrs.Location.Latitude = locdata[0];
            hrs.Location.Longitude = locdata[1];
            hrs.Location.TimeZone = locdata[2];
            hrs.Location.State = "";
            hrs.Location.Place = comboBoxPlace.Text;
            hrs.Language = Language;
            Tag = hrs;

            #endregion
        }

        private void btnSearchStar_Click(object sender, System.EventArgs e)
        {
            // The search uses the Malayalam month and star of HoroM over the chosen range;
            // radioButtonMonthly selects the every-month search.
            textBoxBirthDays.Text = GetStarList(HoroM.MalDate.Month, HoroM.Panchanga.Star, bDateTime.Value,
                dateTimePickerBirthFrom.Value, dateTimePickerBirthTo.Value, radioButtonMonthly.Checked);
        }

        /// <summary>
        /// Returns one CRLF-ended line per date found, giving the Gregorian date, Malayalam year,
        /// month name and date, star, thithi and nithya yoga; an empty range gives "".
        /// </summary>
        string GetStarList(int MalMonth, int StarNo, System.DateTime bDateTime, System.DateTime dateFrom, System.DateTime dateTo, bool isMonthly)
        {
            Astrology.MalDateTime Mal, Mal1;
            double MoonM, RahuM, Ketu;
            string BirthDates = "";
            string[] locdata = labelLatLon.Text.Split('|');
            Astrology.LatLonLoc llloc = new Astrology.LatLonLoc(locdata[0], locdata[1], locdata[2], "", comboBoxPlace.Text);
            // Positions use the Lahari ayanamsa and the place in labelLatLon, which must have
            // three '|' fields.
            Astrology.Planets P = new Astrology.Planets(llloc, Astrology.Ayanamsa.Lahari);

            if (isMonthly == true)
            {
                do
                {
                    if (dateFrom > dateTo)
                        break;
                    MoonM = P.MoonRahuKethu(dateFrom, out RahuM, out Ketu);

                    // If MoonM is in degrees from 0 to 360, this splits the circle into 27 stars
                    // of 40/3 degrees; for example, 100 gives 300/40 = 7.5, which truncates to
                    // star 7.
                    if ((int)((MoonM * 3) / 40) == StarNo)
                    {
                        Astrology.PanchagaString PString = Astrology.Horoscope.PanchangaStr(P.Panchanga(P.Sun(dateFrom), MoonM),
                            Language);
                        Mal = P.EngDateToMalayalam(dateFrom);
                        // The month name comes from HeadStrings, from column "HED" plus Language
                        // in the row whose IdStr is "M" plus the month number, for example "M5".
                        BirthDates = BirthDates + dateFrom.ToString("yyyy MMM dd ddd") + ",  "
                              + Mal.Year + " " + Astrology.SqlData.GetSqlData(this.DataConnString, "HeadStrings",
                              "HED" + Language, "IdStr", "M" + Mal.Month) + "  " + Mal.Date + ",  " + PString.Star + ",  " + PString.Thithi +
                              ",  " + PString.NithayYoga +
                                "\r\n";
                        // After a hit the search jumps 27 days, close to one lunar return to the
                        // same star, and then resumes 12-hour steps.
                        dateFrom = dateFrom.AddDays(27);

                        if (dateFrom > dateTo)
                            break;
                    }
                    else
                    {
                        // A 12-hour step moves the Moon well under 40/3 degrees, so no stay in a
                        // star is stepped over.
                        dateFrom = dateFrom.AddHours(12);
                    }
                } while (true);
            }
            else
            {
                do
                {
                    if (dateFrom > dateTo)
                        break;
                    // Yearly mode probes every 16 days until the Malayalam month equals MalMonth;
                    // 16 days is shorter than any month, so the month is not skipped.
                    Mal = P.EngDateToMalayalam(dateFrom);
                    if (Mal.Month == MalMonth)
                    {
                        // This steps back Mal.Date days to one day before day 1 of the month; for
                        // example, date 10 goes back 10 days, so the scan covers the whole month.
                        dateFrom = dateFrom.AddDays(-Mal.Date);
                        // 65 half-day steps span 32.5 days, longer than one month; each hit adds
                        // 27 days and stops the scan once that date leaves the month.
                        for (int i = 0; i < 65; i++)
                        {
                            MoonM = P.MoonRahuKethu(dateFrom, out RahuM, out Ketu);

                            if ((int)((MoonM * 3) / 40) == StarNo)
                            {
                                Astrology.PanchagaString PString = Astrology.Horoscope.PanchangaStr(P.Panchanga(P.Sun(dateFrom), MoonM),
                                    Language);
                                Mal = P.EngDateToMalayalam(dateFrom);
                                BirthDates = BirthDates + dateFrom.ToString("yyyy MMM dd ddd") + ",  "
                                      + Mal.Year + " " + Astrology.SqlData.GetSqlData(this.DataConnString, "HeadStrings",
                                      "HED" + Language, "IdStr", "M" + Mal.Month) + "  " + Mal.Date + ",  " + PString.Star + ",  " + PString.Thithi +
                                      ",  " + PString.NithayYoga +
                                        "\r\n";
                                dateFrom = dateFrom.AddDays(27);
                                Mal1 = P.EngDateToMalayalam(dateFrom);
                                if (Mal.Month != Mal1.Month)
                                    break;
                            }
                            else
                                dateFrom = dateFrom.AddHours(12);
                        }
                    }
                    // The outer loop ends only through the dateTo check at its top.
                    dateFrom = dateFrom.AddDays(16);
                } while (true);
            }
            return BirthDates;

        }

        private void comboBoxPlace_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection();
            con.ConnectionString = @"Data Source=.\SQLExpress;" + @"AttachDbFileName=" + DatabasePath + @"\LatLon2015SQL.mdf;Integrated Security=True;User Instance=True";
            System.Data.SqlClient.SqlCommand Scmd = new System.Data.SqlClient.SqlCommand();
            Scmd.Connection = con;
            Scmd.CommandText = "SELECT * FROM LatLon WHERE (PLACE = @PLC)";

            // The query is parameterized, so the place text is matched literally against PLACE.
            Scmd.Parameters.Add("@PLC", System.Data.SqlDbType.NVarChar, 255, "PLACE").Value = comboBoxPlace.Text;
            con.Open();
            System.Data.SqlClient.SqlDataReader SDr = null;

            try
            {
                SDr = Scmd.ExecuteReader();
                // When no row matches, Read returns false and the following GetString throws,
                // which goes to the catch and leaves labelLatLon unchanged.
                SDr.Read();
                comboBoxPlace.Text = SDr.GetString(1);
                // Builds "lat|lon|tz" from the degree, minute and direction columns; for example,
                // 8, 31, N, 76, 56, E, 5, 30, IST gives "8:31 N|76:56 E|5:30, IST", the three
                // fields the accept handlers split.
                labelLatLon.Text = SDr.GetValue(2).ToString() + ":" + SDr.GetValue(3).ToString() + " " + SDr.GetString(4) + "|" + SDr.GetValue(5).ToString() + ":" + SDr.GetValue(6).ToString() + " " + SDr.GetString(7) + "|" + SDr.GetString(8) + ":" + SDr.GetValue(9).ToString() + ", " + SDr.GetString(10);
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("Error in Latitude Longitude of this place, Please select another place ");
            }
            finally
            {
                // The reader, command and connection are released whether or not the lookup
                // succeeded.
                if (SDr != null) SDr.Close();
                Scmd.Dispose();
                con.Close();
                con.Dispose();
            }

        }

        private void cbBirthStar_CheckedChanged(object sender, System.EventArgs e)
        {
            // The birth-star range and mode controls follow cbBirthStar.Checked.
            rbStarYearly.Enabled = rbStarMonthly.Enabled = label4.Enabled = dateTimeFromStar.Enabled =
                label3.Enabled = dateTimeToStar.Enabled = cbBirthStar.Checked;
        }

        private Astrology.PapaExceptions BuildPapaExceptionsFlags()
        {
            // ExceptionFlags is used without new, which compiles only for a struct whose every
            // field is set before return, so a field added to PapaExceptions needs a line here.
            Astrology.PapaExceptions ExceptionFlags;
            ExceptionFlags.SwaShethram = this.cbSwaShethram.Checked;
            ExceptionFlags.Ucham = this.cbUcham.Checked;
            ExceptionFlags.Neecham = this.cbNeecham.Checked;
            ExceptionFlags.MoolaTrikona = this.cbMoolaTrikona.Checked;
            ExceptionFlags.JupiterAspect = this.cbJupiterAspect.Checked;
            ExceptionFlags.Mowddyam = this.cbMowddyam.Checked;
            ExceptionFlags.Ret = this.cbRet.Checked;

            return ExceptionFlags;
        }

        /// <summary>
        /// Each exception option redraws the papa values as soon as it changes.
        /// </summary>
        private void cbUcham_CheckedChanged(object sender, System.EventArgs e)
        {
            DrawPapaValue();
        }

        private void cbMoolaTrikona_CheckedChanged(object sender, System.EventArgs e)
        {
            DrawPapaValue();
        }

        private void cbSwaShethram_CheckedChanged(object sender, System.EventArgs e)
        {
            DrawPapaValue();
        }

        private void cbNeecham_CheckedChanged(object sender, System.EventArgs e)
        {
            DrawPapaValue();
        }

        private void cbJupiterAspect_CheckedChanged(object sender, System.EventArgs e)
        {
            DrawPapaValue();
        }

        private void cbMowddyam_CheckedChanged(object sender, System.EventArgs e)
        {
            DrawPapaValue();
        }

        private void cbRet_CheckedChanged(object sender, System.EventArgs e)
        {
            DrawPapaValue();
        }

        private void rbRasiBasedPapa_CheckedChanged(object sender, System.EventArgs e)
        {
            DrawPapaValue();
        }

        /// <summary>
        /// Disposes the components container and then lets Form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
