// Tests of the birth-data dialog FrmHDI: its jobs through its own handlers, and the reports that its
// accept buttons open through FormChildCr. Modal dialogs are answered from a timer, as a user would.
using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Astrology;
using CrystalDecisions.CrystalReports.Engine;
using Microsoft.Win32;
using Xunit;

namespace PROPHET2012.Tests
{
    /// <summary>
    /// Drives the birth-data dialog through reflection. Field reads its private controls and Handle
    /// calls its private click handlers. Dialog builds a shown dialog in a given mode, with the
    /// shared birth, name and place as input. Run starts a UI-thread timer before a handler, so
    /// each modal form the handler opens is answered in turn, and it fails if an answer goes
    /// unused. Text and Saved read expected strings and saved registration numbers straight from
    /// the data files, so the checks do not depend on the display language. Each test except the
    /// yoga theory gets its dialog from Dialog.
    /// </summary>
    public class FrmHDITests
    {
        // 10:00 IST on 4 March 2007 at Trivandrum: the Moon is in Pooram (star 10) in Simha, so the
        // dasas run from Venus's to Ketu's.
        static readonly DateTime Birth = new DateTime(2007, 3, 4, 10, 0, 0);
        /// <summary>
        /// Built from the Personal folder plus the name of the current directory, so it depends on
        /// where the tests start; Text and Saved both attach their database files from here.
        /// </summary>
        static readonly string DataFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + Path.GetFileName(Environment.CurrentDirectory);

        /// <summary>
        /// A misspelt name makes GetField return null, so the call throws a NullReferenceException
        /// rather than failing an assertion; a wrong T throws an InvalidCastException.
        /// </summary>
        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>
        /// The handler gets a null sender and EventArgs.Empty; an exception inside it reaches the
        /// test wrapped in a TargetInvocationException.
        /// </summary>
        static void Handle(object o, string handler)
        {
            o.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { null, EventArgs.Empty });
        }

        /// <summary>
        /// Returns the column value of the table row whose IdStr equals id; for example, table
        /// NAKSHATRA, column NAK plus the language code and id S10 give the birth star as the
        /// dialog should show it.
        /// </summary>
        static string Text(string table, string column, string id)
        {
            return SqlData.GetSqlData("Data Source=.\\SQLEXPRESS;AttachDbFilename=" + DataFolder + "\\Prophet2014SQL.mdf;Integrated Security=True;User Instance=True", table, column, "IdStr", id);
        }

        // The dialog in the given mode, shown (so Load runs), with the test birth as its input.
        static FrmHDI Dialog(Miscellaneous.HFCommnd mode, string name)
        {
            // Runs first, so the data folder and its databases are in place before the dialog is
            // constructed and loaded.
            Miscellaneous.InitDatabase(false);
            // The mode is passed as its int value; each mode shows one accept button, as
            // EachModeAcceptsWithItsButtonAndOpensItsReport checks.
            FrmHDI dialog = new FrmHDI("Evl", (int)mode);
            // The chart images are beside the program, while the start-up path here is the test runner's.
            GenOptions opts = Miscellaneous.GetRegistryGenOptions();
            typeof(FrmHDI).GetField("ImagePath", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(dialog, Miscellaneous.GetImagePath(opts.RasiCharSouth, opts.RasiChartBW, Environment.CurrentDirectory));
            // Show rather than ShowDialog, so Load runs and the test keeps control; the inputs are
            // set after it, so they replace whatever Load put there.
            dialog.Show();
            Field<TextBox>(dialog, "TxbName").Text = name;
            // Setting SelectedItem raises the place handler, which fills labelLatLon and the
            // horoscope's location, as the first test checks.
            Field<ComboBox>(dialog, "comboBoxPlace").SelectedItem = "TRIVANDRUM, KERALA";
            Field<DateTimePicker>(dialog, "bDateTime").Value = Birth;
            return dialog;
        }

        // Runs handler and answers the modal dialogs it opens, one answer for each in turn.
        static void Run(FrmHDI dialog, string handler, params Action<Form>[] answers)
        {
            // next is the index of the answer to give next; last holds the modal form already
            // answered, so a form still open on the next tick is not answered twice.
            int next = 0;
            Form last = null;
            // A Windows Forms timer ticks through the message loop, which a modal form's own loop
            // keeps running while the handler below is blocked inside it.
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // The newest modal form is taken as the last modal one in OpenForms.
                    Form modal = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                    // Once every answer is used, further forms are left alone; the handler would
                    // then not return until they close.
                    if (modal != null && modal != last && next < answers.Length)
                    {
                        last = modal;
                        Action<Form> answer = answers[next++];
                        // BeginInvoke posts the answer, so the tick returns before the click
                        // closes this form or opens the next one.
                        modal.BeginInvoke((MethodInvoker)(() => answer(modal)));
                    }
                };
                timer.Start();
                // Returns only after every modal form the handler opened has closed.
                Handle(dialog, handler);
            }
            // Fails if the handler opened fewer forms than there are answers, for example when an
            // expected duplicate question never comes.
            Assert.Equal(answers.Length, next);
        }

        /// <summary>
        /// Matches the exact caption, ampersand included, among the form's own buttons and those
        /// directly inside group boxes; First throws when none matches.
        /// </summary>
        static Action<Form> Press(string button)
        {
            return f => f.Controls.OfType<Button>().Concat(f.Controls.OfType<GroupBox>().SelectMany(g => g.Controls.OfType<Button>()))
                .First(b => b.Text == button).PerformClick();
        }

        /// <summary>
        /// Highest RegNo saved under name in the Horoscope table, or 0 when there is none, since
        /// MAX gives DBNull for no rows; the tests use unique names, so the number belongs to their
        /// own rows.
        /// </summary>
        static int Saved(string name)
        {
            using (SqlConnection c = new SqlConnection("Data Source=.\\SQLExpress;AttachDbFileName=" + DataFolder + "\\Customers2010.mdf;Integrated Security=True;User Instance=True"))
            {
                SqlCommand cmd = new SqlCommand("SELECT MAX(RegNo) FROM Horoscope WHERE Name = @Name", c);
                cmd.Parameters.AddWithValue("@Name", name);
                c.Open();
                object regNo = cmd.ExecuteScalar();
                return regNo is DBNull ? 0 : Convert.ToInt32(regNo);
            }
        }

        [Fact]
        public void PickingAPlaceFillsItsLatitudeLongitudeAndZone()
        {
            using (FrmHDI dialog = Dialog(Miscellaneous.HFCommnd.Horoscope, "Place"))
            {
                Field<ComboBox>(dialog, "comboBoxPlace").SelectedItem = "LONDON, UK";
                // The label joins latitude, longitude and zone with '|'.
                Assert.Equal("51:30 N|0:8 W|0:0, GMT", Field<Label>(dialog, "labelLatLon").Text);
                Assert.Equal("LONDON, UK", Field<Horoscope>(dialog, "HoroM").Location.District);
            }
        }

        [Fact]
        public void EveryPreviewTabShowsTheHoroscopeOfTheInput()
        {
            using (FrmHDI dialog = Dialog(Miscellaneous.HFCommnd.Horoscope, "Preview"))
            {
                string lang = Field<string>(dialog, "Language");
                TabControl tabs = Field<TabControl>(dialog, "tabControlPreview");
                Func<string, ListView> list = name => Field<ListView>(dialog, name);
                Func<string, TreeView> tree = name => Field<TreeView>(dialog, name);
                // Selecting each tab in turn makes the dialog fill it, so every list below is
                // built before any assertion.
                foreach (string page in new[] { "tabPageFace", "tabPageCharts", "tabPageDasa", "tabPageBhava", "tabPageShadV", "tabPageAstaka", "tabPagePapa", "tabPageYogas", "tabPageAstro" })
                    tabs.SelectedTab = Field<TabPage>(dialog, page);
                // The second column of the face list is headed by the birth star, id S10.
                Assert.StartsWith(Text("NAKSHATRA", "NAK" + lang, "S10"), list("listViewFace").Columns[1].Text);
                // The third row of the position list holds the sign string with id RASI5, followed
                // by a comma.
                Assert.StartsWith(Text("HeadStrings", "HED" + lang, "RASI5") + ",", list("listViewPos").Items[2].SubItems[1].Text);
                // The row counts of five lists are checked in one assertion, so a failure shows
                // all five at once.
                Assert.Equal(new[] { 7, 12, 20, 3, 3 }, new[] { "listViewChart", "listViewBhava", "listViewShadV", "listViewPapaRasi", "listViewChartAstro" }.Select(n => list(n).Items.Count));
                Assert.Contains(" - " + Text("HeadStrings", "HED" + lang, "DP1") + ", ", tree("DasaTree").Nodes[0].Text);
                Assert.Equal(9, tree("DasaTreeAstro").Nodes.Count);
                // Ashtakavarga: the seven planets' bindus always total 48, 49, 39, 54, 56, 52 and 39, in all 337.
                Assert.Equal(14, list("listViewAstakV").Columns.Count);
                // Index 13 is the last of the 14 columns, the total; the eight rows are the seven
                // planets and the grand total.
                Assert.Equal(new[] { "48", "49", "39", "54", "56", "52", "39", "337" }, list("listViewAstakV").Items.Cast<ListViewItem>().Select(i => i.SubItems[13].Text));
                // The ashtakavarga chart list has eight items and eight images in its image list.
                Assert.Equal(new[] { 8, 8 }, new[] { list("listViewAstakIm").Items.Count, list("listViewAstakIm").LargeImageList.Images.Count });
                // The list box holds one entry per applicable yoga of the dialog's own Yogas
                // object, whatever that object finds.
                Assert.Equal(Field<Yogas>(dialog, "ListOfYogas").AllApplicableYogaList.Count, Field<ListBox>(dialog, "lbxYoga").Items.Count);
                // The papa tab builds the horoscope again with the exceptions ticked on it.
                string retrograde = Text("HeadStrings", "HED" + lang, "PapaException").Split(':', ',')[7];
                Assert.Contains(retrograde, Field<Label>(dialog, "labelPapa3").Text);
                // Unticking cbRet is expected to rebuild the papa text at once, with no tab
                // switch.
                Field<CheckBox>(dialog, "cbRet").Checked = false;
                Assert.DoesNotContain(retrograde, Field<Label>(dialog, "labelPapa3").Text);
            }
        }

        // At Trivandrum, each birth holds one group of planets, and the yoga that names that group is marked.
        [Theory]
        [InlineData(2005, 1, 4, 20, "506")] // Jupiter in the 12th from the Moon
        [InlineData(2005, 1, 9, 6, "7123")] // the Sun, Moon and Mercury in one sign
        [InlineData(2005, 3, 9, 12, "81210")] // the Sun and Moon in the 10th house
        [InlineData(2005, 6, 8, 16, "7234")] // the Moon, Mercury and Venus in one sign
        [InlineData(2005, 8, 12, 10, "8461")] // Jupiter and Venus in the Lagna
        [InlineData(2006, 10, 15, 20, "8567")] // Mars and Jupiter in the 7th house
        public void YogasNameThePlanetsTheyFind(int year, int month, int day, int hour, string id)
        {
            // Each case builds Yogas straight from HoroscopeInData, with no dialog, using the
            // language stored in the general options.
            Miscellaneous.InitDatabase(false);
            HoroscopeInData birth = new HoroscopeInData { Language = Miscellaneous.GetRegistryGenOptions().ConLanguage, BirTime = new DateTime(year, month, day, hour, 0, 0) };
            birth.Location = new LatLonStr { Latitude = "8:31 N", Longitude = "76:56 E", TimeZone = "5:30, IST", State = "", Place = "TRIVANDRUM, KERALA" };
            // Only checks that the id is among those found; other yogas may apply too.
            Assert.Contains(id, new Yogas(birth).AllApplicableYogaList.Cast<YogaIdName>().Select(y => y.YogaID));
        }

        [Fact]
        public void SaveStoresTheBirthAndAsksBeforeADuplicate()
        {
            // A name in Malayalam script is kept as it is, and so found again.
            string name = "ജാതകം " + DateTime.Now.Ticks;
            // The tick count makes the name unique for each run, so Saved sees only rows this test
            // saved.
            using (FrmHDI dialog = Dialog(Miscellaneous.HFCommnd.Horoscope, name))
            {
                // A first save of a fresh name opens one form, answered OK.
                Run(dialog, "btnSave_Click", Press("OK"));
                int first = Saved(name);
                // Saving the same name again asks about the duplicate; No saves nothing, so the
                // highest number stays.
                Run(dialog, "btnSave_Click", Press("No"));
                Assert.Equal(first, Saved(name));
                // Yes goes on to save and confirms with OK, so a higher RegNo appears.
                Run(dialog, "btnSave_Click", Press("Yes"), Press("OK"));
                Assert.True(Saved(name) > first);
            }
        }

        [Fact]
        public void ImportBringsASavedBirthBack()
        {
            // The tick count keeps the name unique, so Saved finds only this row.
            string name = "Import " + DateTime.Now.Ticks;
            using (FrmHDI dialog = Dialog(Miscellaneous.HFCommnd.Horoscope, name))
            {
                // Female is chosen before the save, so the import can be seen to bring it back
                // over Male.
                Field<RadioButton>(dialog, "RbtnFemale").Checked = true;
                Run(dialog, "btnSave_Click", Press("OK"));
                Field<TextBox>(dialog, "TxbName").Text = "Other";
                Field<RadioButton>(dialog, "RbtnMale").Checked = true;
                Field<DateTimePicker>(dialog, "bDateTime").Value = new DateTime(2005, 1, 1);
                // Each input is changed after the save, so each check below passes only if the
                // import writes the value back.
                Field<ComboBox>(dialog, "comboBoxPlace").SelectedItem = "LONDON, UK";
                // A number not on file is told, and the dialog stays open for another.
                Run(dialog, "BtnImport_Click", f => { Field<TextBox>(f, "tbRegNo").Text = ""; Press("&Import")(f); }, Press("OK"),
                    f => { Field<TextBox>(f, "tbRegNo").Text = Saved(name).ToString(); Press("&Import")(f); });
                Assert.Equal(name, Field<TextBox>(dialog, "TxbName").Text);
                Assert.True(Field<RadioButton>(dialog, "RbtnFemale").Checked);
                // The birth comes back exactly, to the second.
                Assert.Equal(Birth, Field<DateTimePicker>(dialog, "bDateTime").Value);
                Assert.Equal("8:31 N|76:56 E|5:30, IST", Field<Label>(dialog, "labelLatLon").Text);
            }
        }

        [Fact]
        public void MalayalamDateRoundTripsAndANextDateGivesTheNextDay()
        {
            using (FrmHDI dialog = Dialog(Miscellaneous.HFCommnd.Horoscope, "Malayalam"))
            {
                DateTimePicker picker = Field<DateTimePicker>(dialog, "bDateTime");
                // OK with nothing changed sends the Malayalam date of the current input back to
                // the picker.
                Run(dialog, "btnMalDateCon_Click", Press("OK"));
                // The time comes back from nazika and vinazika after sunrise, so to 24 seconds.
                Assert.InRange(picker.Value, Birth.AddSeconds(-24), Birth.AddSeconds(24));
                // Raising the day field by one before OK should move the birth one day on; the
                // check allows two minutes, not 24 seconds.
                Run(dialog, "btnMalDateCon_Click", f => { Field<NumericUpDown>(f, "numericDate").Value++; Press("OK")(f); });
                Assert.InRange(picker.Value, Birth.AddDays(1).AddMinutes(-2), Birth.AddDays(1).AddMinutes(2));
            }
        }

        [Fact]
        public void ApplyStoresTheReportOptions()
        {
            using (FrmHDI dialog = Dialog(Miscellaneous.HFCommnd.Horoscope, "Options"))
            {
                // Unselect all disables the antar dasa box; Select all enables it again.
                Handle(dialog, "btnUnselect_Click");
                Assert.False(Field<CheckBox>(dialog, "CbAdasa").Enabled);
                Handle(dialog, "BtnSelect_Click");
                // Unticking antar dasa disables the pratyantar box below it.
                Field<CheckBox>(dialog, "CbAdasa").Checked = false;
                Assert.False(Field<CheckBox>(dialog, "CbPratyantar").Enabled);
                // Apply writes each option as a True or False string under the current user's
                // HoroOptions key, which is read back here.
                Handle(dialog, "buttonApply_Click");
                RegistryKey key = Registry.CurrentUser.OpenSubKey("Software\\SoldavoPROPHET2015\\HoroOptions");
                Assert.Equal(new[] { "True", "False", "True" }, new[] { "MahaDasa", "AntharDasa", "Gochara" }.Select(v => (string)key.GetValue(v)));
            }
        }

        [Fact]
        public void BirthdaySearchListsTheDaysOfTheBirthStar()
        {
            using (FrmHDI dialog = Dialog(Miscellaneous.HFCommnd.Horoscope, "Birthdays"))
            {
                // The search starts the day after the birth, so the birth day itself is not
                // listed.
                Field<DateTimePicker>(dialog, "dateTimePickerBirthFrom").Value = new DateTime(2007, 3, 5);
                Field<DateTimePicker>(dialog, "dateTimePickerBirthTo").Value = new DateTime(2007, 7, 31);
                Handle(dialog, "btnSearchStar_Click");
                // One day per line; the first 11 characters are the date as year, short month and
                // day.
                string[] days = Field<TextBox>(dialog, "textBoxBirthDays").Text.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                // The Moon comes back to Pooram every 27 or 28 days.
                Assert.Equal(new[] { "2007 Mar 31", "2007 Apr 27", "2007 May 25", "2007 Jun 21", "2007 Jul 18" }, days.Select(d => d.Substring(0, 11)));
                // Each line names the birth star between ",  " separators.
                Assert.All(days, d => Assert.Contains(",  " + Text("NAKSHATRA", "NAK" + Field<string>(dialog, "Language"), "S10") + ",  ", d));
            }
        }

        [Fact]
        public void EachModeAcceptsWithItsButtonAndOpensItsReport()
        {
            // One strip with a single item is shared by the three report forms, each of which sets
            // its text.
            StatusStrip strip = new StatusStrip();
            strip.Items.Add("");
            // Builds the dialog in a mode, checks that only that mode's accept button is visible,
            // clicks it and returns the HoroscopeInData left in Tag; the input is still used after
            // the dialog is disposed.
            Func<Miscellaneous.HFCommnd, string, HoroscopeInData> accept = (mode, button) =>
            {
                using (FrmHDI dialog = Dialog(mode, "Report"))
                {
                    Assert.Equal(new[] { button }, new[] { "BtnOK", "buttonPrasnam", "buttonOnePageHoro", "buttonPanchangam" }.Where(b => Field<Button>(dialog, b).Visible));
                    Handle(dialog, button + "_Click");
                    return (HoroscopeInData)dialog.Tag;
                }
            };
            // In horoscope mode BtnOK passes the birth time through unchanged.
            Assert.Equal(Birth, accept(Miscellaneous.HFCommnd.Horoscope, "BtnOK").BirTime);

            string lang = Miscellaneous.GetRegistryGenOptions().ConLanguage;
            Func<FormChildCr, ReportDefinition> report = f => Field<ReportDocument>(f, "reportDocument1").ReportDefinition;
            Func<FormChildCr, string, string> formula = (f, name) => Field<ReportDocument>(f, "reportDocument1").DataDefinition.FormulaFields[name].Text;

            // With only the input and the strip, the report heading starts with the name, date,
            // time, weekday and place.
            FormChildCr prasnam = new FormChildCr(accept(Miscellaneous.HFCommnd.Prasanam, "buttonPrasnam"), strip);
            Assert.StartsWith("Report, 04-03-2007, 10:00:00 AM, Sunday, TRIVANDRUM, KERALA", ((TextObject)report(prasnam).Sections["DetailesA"].ReportObjects["PrsHd"]).Text);
            // PCol3 joins its parts with '+'; the seventh part holds the sign string with id
            // RASI5.
            Assert.Contains(Text("HeadStrings", "HED" + lang, "RASI5"), formula(prasnam, "PCol3").Split('+')[6]);

            // Cleared so the next check shows that the one-page report itself sets it to Ready.
            strip.Items[0].Text = "";
            // The third argument picks the report: 2 here for the one-page horoscope, 3 below for
            // the panchangam.
            FormChildCr onePage = new FormChildCr(accept(Miscellaneous.HFCommnd.OnePageHoro, "buttonOnePageHoro"), strip, 2);
            // All nine dasas, Venus's to Ketu's, the ninth on its own line.
            Assert.Matches("'" + Text("HeadStrings", "HED" + lang, "DP0") + @": \d\d-\d\d-\d{4} \.\.\. \d\d-\d\d-\d{4}'", formula(onePage, "Col1"));
            Assert.Equal("Ready", strip.Items[0].Text);

            FormChildCr panchanga = new FormChildCr(accept(Miscellaneous.HFCommnd.Panchangam, "buttonPanchangam"), strip, 3);
            Assert.StartsWith("Report, 04-03-2007, 10:00:00 AM", ((TextObject)report(panchanga).Sections["Section2"].ReportObjects["CovText2"]).Text);
            // The panchangam details name the birth star.
            Assert.Contains(Text("NAKSHATRA", "NAK" + lang, "S10"), formula(panchanga, "Details"));
        }
    }
}
