/*
 * Fills a Crystal Reports document for a horoscope; only the Ephemeris report type is handled, and
 * any other type leaves the document unchanged. For that type it computes an Ephemeris for the
 * birth time and location and writes a heading and a one-line subject description into two text
 * objects. It then joins the ephemeris strings into one block, stores it as a string formula
 * through SetFormulaText, and sets the footer formula. Fonts are built from the general options
 * and disposed at the end.
 */
using System;
using System.Drawing;
using CrystalDecisions.CrystalReports.Engine;

namespace Astrology
{
    public class ReportsCrystal
    {
        /// <summary>
        /// The report must already contain Section1 to Section3 with the objects CovText1, CovText2
        /// and Details1, and the formula fields Details and LText1; a missing name makes the lookup
        /// fail.
        /// </summary>
        public ReportsCrystal(ref CrystalDecisions.CrystalReports.Engine.ReportDocument reportDocument1, HoroscopeInData HoroInData, ReportType Rt)
        {
            GenOptions GenOpts = Miscellaneous.GetRegistryGenOptions();
            Font font1 = new Font(GenOpts.ConFontName, GenOpts.ConFontSize, FontStyle.Regular);
            // The font two points larger is used only for the heading.
            Font font2 = new Font(GenOpts.ConFontName, GenOpts.ConFontSize + 2, FontStyle.Regular);
            // Ephemeris
            if (Rt == ReportType.Ephemeris)
            {
                Ephemeris eph1 = new Ephemeris(HoroInData.BirTime, new LatLonLoc(HoroInData.Location.Latitude, HoroInData.Location.Longitude, HoroInData.Location.TimeZone, HoroInData.Location.State, HoroInData.Location.Place), HoroInData.Language);
                ((TextObject)reportDocument1.ReportDefinition.Sections["Section1"].ReportObjects["CovText1"]).Text = eph1.ReportHead;
                ((TextObject)reportDocument1.ReportDefinition.Sections["Section1"].ReportObjects["CovText1"]).ApplyFont(font2);
                ((TextObject)reportDocument1.ReportDefinition.Sections["Section2"].ReportObjects["CovText2"]).Text = HoroInData.Name + ", " + HoroInData.BirTime.ToString("dd-MM-yyyy, hh:mm:ss tt, dddd") + ", " + HoroInData.Location.Place + ", " + HoroInData.Location.State + ", " + HoroInData.Location.Latitude + ", " + HoroInData.Location.Longitude + ", " + HoroInData.Location.TimeZone;

                // Ephemeris fields that hold several entries separate them with '|', which becomes
                // a line break here; blank lines separate the groups.
                string str1 = eph1.Day + "\r\n"
                + eph1.Star + "\r\n"
                + eph1.Moon1 + "\r\n"
                + eph1.Thithi.Replace("|", "\r\n") + "\r\n"
                + eph1.Karanam + "\r\n"
                + eph1.nYoga + "\r\n\r\n"
                + eph1.PlanetRiseTimes.Replace("|", "\r\n") + "\r\n"
                + eph1.RahuKal + "\r\n"
                + eph1.DeathDefects.Replace("|", "\r\n") + "\r\n"
                + eph1.KalaHora.Replace("|", "\r\n") + "\r\n"
                + eph1.DayLengthStr + "\r\n"
                + eph1.MidNoonStr + "\r\n"
                + eph1.AbhigithMuhoortam + "\r\n"
                + eph1.VishaTime + "\r\n"
                + eph1.AmruthaTime + "\r\n"
                + eph1.UshnaShikaTime + "\r\n\r\n"
                + eph1.Lagnam.Replace("|", "\r\n") + "\r\n"
                + eph1.Sun0 + "\r\n"
                + eph1.Sun1 + "\r\n"
                + eph1.Moon + "\r\n"
                + eph1.Mars + "\r\n"
                + eph1.Mercury + "\r\n"
                + eph1.Jupiter + "\r\n"
                + eph1.Venus + "\r\n"
                + eph1.Saturn + "\r\n"
                + eph1.sRahu + "\r\n"
                + eph1.sKethu + "\r\n\r\n"
                + eph1.KalanSat.Replace("|", "\r\n") + "\r\n"
                + eph1.MrithuSat + "\r\n"
                + eph1.ArdhaPraharaSat + "\r\n"
                + eph1.YamakandanSat + "\r\n"
                + eph1.YamaSukranSat + "\r\n"
                + eph1.GulikanSat + "\r\n\r\n"
                + eph1.Dhuma.Replace("|", "\r\n") + "\r\n"
                + eph1.Vyathipataha + "\r\n"
                + eph1.Pariveksha + "\r\n"
                + eph1.Indhrachapa + "\r\n"
                + eph1.Upakethu + "\r\n\r\n"
                + eph1.BhaghyatharaSpudam + "\r\n"
                + eph1.BheejaSpudam + "\r\n"
                + eph1.ShethraSpudam + "\r\n"
                + eph1.SanthanSpudam + "\r\n"
                + eph1.KunnaSpudam + "\r\n\r\n";

                str1 += eph1.MuhoorthaTime.Replace("|", "\r\n") + "\r\n" ;
                str1 += eph1.BhodhodhayaTime.Replace("|", "\r\n") + "\r\n" ;
                str1 += eph1.Agadithyan + "\r\n\r\n";
                str1 += eph1.RithuKalodhyam.Replace("|", "\r\n") + "\r\n";
                str1 += eph1.Ekargalam.Replace("|", "\r\n") + "\r\n";
                // Each '?' becomes two spaces before quoting, and the Details field then gets the
                // base-size font.
                this.SetFormulaText(reportDocument1.DataDefinition.FormulaFields["Details"], str1.Replace("?", "  "));
                ((FieldObject)reportDocument1.ReportDefinition.Sections["Section3"].ReportObjects["Details1"]).ApplyFont(font1);
                // The footer formula is a fixed credit line, then a line break and the owner
                // address text from the general options, quoted the same way.
                this.SetFormulaText(reportDocument1.DataDefinition.FormulaFields["LText1"], "Software by Soldavo,1 Sample Road,Exampletown-1,Samplestate. Tel:5550100, 5550101(R). www.soldavoweb.example\r\n" + GenOpts.OwnAddress);
            }
            // The fonts are created before the report-type check, so they are released for every
            // report type.
            font1.Dispose();
            font2.Dispose();
        }
        /// <summary>
        /// Turns plain text into a Crystal formula string literal. Single quotes are doubled and
        /// each CRLF becomes a chr(10) join. Example: "A\r\nB" becomes 'A' + chr(10) + 'B'.
        /// </summary>
        private void SetFormulaText(FormulaFieldDefinition formulaFieldDefinition, string p)
        {
            // Quotes are doubled before line breaks are replaced; in the reverse order the quotes
            // inserted around chr(10) would be doubled too and would break the literal. A bare \n
            // without \r stays inside the literal.
            formulaFieldDefinition.Text = "'" + p.Replace("'", "''").Replace("\r\n", "' + chr(10) + '") + "'";
        }
    }
}
