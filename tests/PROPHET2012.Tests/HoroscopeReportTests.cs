// The full horoscope job: FormChildCr's horoscope constructor builds the report from the stored options.
using System;
using System.Reflection;
using System.Windows.Forms;
using Astrology;
using CrystalDecisions.CrystalReports.Engine;
using Microsoft.Win32;
using Xunit;

namespace PROPHET2012.Tests
{
    public class HoroscopeReportTests
    {
        static readonly string[] Parts = { "Rasi", "Position", "BhavaTable", "BhavaChart", "AmsakamCharts", "Varga", "Astak", "Panchanga", "Lagna", "RasiPredictions", "MahaDasa", "AntharDasa", "PratyantarDasa", "PredictionsMahaDasa", "PredictionsAntharDasa", "Gochara", "SevenHalfSaturn", "Yogas" };

        static ReportDocument BuildReport(string leftOut)
        {
            Miscellaneous.InitDatabase(false);
            Miscellaneous.GetRegistryGenOptions();
            Registry.CurrentUser.OpenSubKey("Software\\SoldavoPROPHET2015\\GenOptions", true).SetValue("ConLanguage", "English");
            RegistryKey options = Registry.CurrentUser.CreateSubKey("Software\\SoldavoPROPHET2015\\HoroOptions");
            foreach (string part in Parts)
                options.SetValue(part, part != leftOut);
            // Trivandrum, 1 January 2008, 12:00 IST: the Moon is early in Chithira (Kanni), eight days after the
            // full moon of 24 December; the Sun is in Dhanu and the lagna, about a quarter turn ahead of it, in Meenam.
            HoroscopeInData input = new HoroscopeInData { Name = "Test", Sex = true, Language = "ENG", BirTime = new DateTime(2008, 1, 1, 12, 0, 0) };
            input.Location = new LatLonStr { Place = "TRIVANDRUM, KERALA", State = "KERALA", Latitude = "8:31 N", Longitude = "76:56 E", TimeZone = "5:30, IST" };
            StatusStrip status = new StatusStrip();
            status.Items.Add("");
            FormChildCr form = new FormChildCr(input, new DateTime(2008, 1, 1), new DateTime(2012, 1, 1), status, "Evl");
            return (ReportDocument)typeof(FormChildCr).GetField("reportDocument1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        [Fact]
        public void EveryChosenPartIsFilledFromTheBirth()
        {
            ReportDocument report = BuildReport(null);
            string face = report.DataDefinition.FormulaFields["Face106"].Text;
            Assert.Contains("'Meenam, ", face);
            Assert.Contains("'Kanni, Mercury'", face);
            // Chithira is the Moon's star, a quarter of it passed, so the first period is that of Mars, 5 of its 7 years left.
            Assert.Contains("'Mars 5 years ", face);
            Assert.Contains("Mars", ((TextObject)report.ReportDefinition.Sections["SecDasa"].ReportObjects["DasaHed"]).Text + report.DataDefinition.FormulaFields["DasaPred"].Text);
            foreach (string section in new[] { "SecRasiNav", "SecPosition", "SecBhava", "SecBhavCharts", "SecChartsAll", "SecShdvarga", "SecAshtak", "SecPanchanga", "SecLeg", "PredGen", "SecDasa", "SecGochara", "SecYoga" })
                Assert.False(report.ReportDefinition.Sections[section].SectionFormat.EnableSuppress, section);
            Assert.NotEqual("''", report.DataDefinition.FormulaFields["GocharaPred"].Text);
        }

        [Fact]
        public void APartLeftOutIsSuppressed()
        {
            ReportDocument report = BuildReport("Varga");
            Assert.True(report.ReportDefinition.Sections["SecShdvarga"].SectionFormat.EnableSuppress);
            Assert.False(report.ReportDefinition.Sections["SecAshtak"].SectionFormat.EnableSuppress);
        }
    }
}
