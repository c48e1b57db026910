// Tests of the marriage match, Rasi turn and yearly panchanga jobs: each dialog's OK result goes
// through FormChildCr, and the shown report is checked against the Moon's known positions in March 2007.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using Astrology;
using CrystalDecisions.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace PROPHET2012.Tests
{
	public class MatchTurnYearlyTests
	{
		static T Field<T>(object form, string name)
		{
			return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
		}

		static void Handle(Form dialog, string handler)
		{
			dialog.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialog, new object[] { null, EventArgs.Empty });
		}

		/// <summary>The report's text as its window shows it, one entry a line.</summary>
		static string[] Shown(FormChildCr report)
		{
			report.Show();
			string text = Field<CrystalReportViewer>(report, "crystalReportViewer1").Controls[0].Text;
			report.Close();
			return text.Split(new[] { "\r\n" }, StringSplitOptions.None);
		}

		/// <summary>A text of the program's language tables, as the library reads it.</summary>
		static string Text(string table, string column, string id)
		{
			return SqlData.GetSqlData("Data Source=.\\SQLEXPRESS;AttachDbFilename=" + Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\"
				+ Path.GetFileName(Environment.CurrentDirectory) + "\\Prophet2014SQL.mdf;Integrated Security=True;User Instance=True", table, column, "IdStr", id);
		}

		[Fact]
		public void MatchShowsTheStarPointsOfTwoBirths()
		{
			MatchInData data;
			using (FrmMatch dialog = new FrmMatch("Evl"))
			{
				Miscellaneous.InitDatabase(false);
				Handle(dialog, "FrmMatch_Load");
				// Both at the dialog's default place (Trivandrum, IST). The bride's Moon is in Pooram (star 10, Simha), the
				// groom's in Uthrattathi (star 25, Meenam), two hours after the new moon of 19 March 2007.
				Field<TextBox>(dialog, "TxbNameF").Text = "Bride";
				Field<DateTimePicker>(dialog, "bDateTimeF").Value = new DateTime(2007, 3, 4, 10, 0, 0);
				Field<TextBox>(dialog, "TxbNameM").Text = "Groom";
				Field<DateTimePicker>(dialog, "bDateTimeM").Value = new DateTime(2007, 3, 19, 10, 0, 0);
				Handle(dialog, "btnOK_Click");
				data = (MatchInData)dialog.Tag;
			}
			Assert.False(data.FemaleHoroscopeInput.Sex);
			Assert.True(data.MaleHoroscopeInput.Sex);
			StatusStrip strip = new StatusStrip();
			strip.Items.Add("");
			string[] lines = Shown(new FormChildCr(data, strip));
			string[] points = lines.SkipWhile(l => l != "{@StarCol2}").Skip(1).Take(10).ToArray();
			// Rasi: Meenam is the 8th sign from Simha, Average (half of 1). Mahendra and Sthree-dheergha: the
			// groom's star is the 16th, Good (half of 2). Rajju: same band, groom's band 20, Bad. Vedha: Pooram
			// and Uthrattathi are a pair, Bad.
			Assert.Equal(new[] { "0.5", "1.0", "1.0", "0.0", "0.0" }, new[] { points[0], points[6], points[7], points[8], points[9] });
		}

		[Fact]
		public void MatchRulesWithNoStoredOptions()
		{
			Registry.CurrentUser.DeleteSubKeyTree(@"Software\SoldavoPROPHET2015\MatchOptions", false);
			MatchNeedFlags flags = Match.GetNeededMatchFlags();
			Assert.True(flags.FacePage && flags.StarMatch && flags.Papasamya && flags.RasiBased && flags.DasaMatch && flags.FinalResult);
			// Mahendra: the groom's star 22nd from the bride's, Makayiram (4) from Pooram (10), is one of every third from the 4th.
			MethodInfo mahendra = typeof(Match).GetMethod("MahendhraPorutham", BindingFlags.NonPublic | BindingFlags.Instance);
			Assert.Equal(Results.Good, mahendra.Invoke(FormatterServices.GetUninitializedObject(typeof(Match)), new object[] { 10, 4 }));
		}

		[Fact]
		public void RasiTurnShowsTheMoonEnteringThulam()
		{
			RasiTurnDataIn data;
			using (FormPanchangaTurn dialog = new FormPanchangaTurn())
			{
				Miscellaneous.InitDatabase(false);
				Handle(dialog, "FormPanchangaTurn_Load");
				Field<DateTimePicker>(dialog, "dateTimePickFrom").Value = new DateTime(2007, 3, 6);
				Field<DateTimePicker>(dialog, "dateTimePickTo").Value = new DateTime(2007, 3, 8);
				foreach (CheckBox box in Field<GroupBox>(dialog, "groupBoxPlanets").Controls)
					box.Checked = box.Name == "checkBoxMoon";
				Handle(dialog, "btnOK_Click");
				data = (RasiTurnDataIn)dialog.Tag;
			}
			new RasiTurn(data);
			string[] rows = Shown(new FormChildCr(data)).SkipWhile(l => l != "[RasiTurn]").Skip(2).TakeWhile(l => l != "").ToArray();
			// The Moon goes from Kanni into Thulam at about 15:31 IST on 7 March 2007, and next leaves Thulam
			// on 10 March.
			Assert.Single(rows);
			string[] cells = rows[0].Split(new[] { " | " }, StringSplitOptions.None);
			Assert.Equal(new[] { Text("HeadStrings", "HED" + data.Language, "PL2"), Text("HeadStrings", "HED" + data.Language, "RASI6"), Text("HeadStrings", "HED" + data.Language, "RASI7") }, cells.Take(3));
			Assert.InRange(DateTime.Parse(cells[3]), new DateTime(2007, 3, 7, 15, 21, 0), new DateTime(2007, 3, 7, 15, 41, 0));
		}

		[Fact]
		public void YearlyPanchangaShowsTheDaysStarChange()
		{
			PanchangaDataIn data;
			using (frmYearlyPanchangam dialog = new frmYearlyPanchangam())
			{
				Miscellaneous.InitDatabase(false);
				Handle(dialog, "frmYearlyPanchangam_Load");
				Field<DateTimePicker>(dialog, "dateTimePickFrom").Value = new DateTime(2007, 3, 4);
				Field<DateTimePicker>(dialog, "dateTimePickTo").Value = new DateTime(2007, 3, 5);
				Handle(dialog, "btnOK_Click");
				data = (PanchangaDataIn)dialog.Tag;
			}
			new YearlyPanchanga(data);
			string[] rows = Shown(new FormChildCr(data)).SkipWhile(l => l != "[Panchanga]").Skip(2).TakeWhile(l => l != "").ToArray();
			// One row a day. On 4 March 2007 the Moon goes from Pooram (star 10) into Uthram (star 11) at
			// about 20:04 IST.
			Assert.Equal(2, rows.Length);
			// The Sun is in Kumbham: the half-year is Uttarayanam.
			Assert.Contains(Text("HeadStrings", "HED" + data.Language, "Ayn2"), rows[0]);
			string star = rows[0].Split(new[] { " | " }, StringSplitOptions.None).First(c => c.StartsWith(Text("NAKSHATRA", "NAK" + data.Language, "S10") + " 04-Mar, "));
			Assert.EndsWith(" " + Text("NAKSHATRA", "NAK" + data.Language, "S11"), star);
			DateTime change = DateTime.ParseExact("2007 " + star.Substring(star.IndexOf("04-Mar, "), 16), "yyyy dd-MMM, hh:mm tt", null);
			Assert.InRange(change, new DateTime(2007, 3, 4, 19, 54, 0), new DateTime(2007, 3, 4, 20, 14, 0));
		}
	}
}
