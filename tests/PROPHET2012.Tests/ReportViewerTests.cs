// Tests of a report window's jobs: the daily panchanga that FormChildCr builds, and File > Save As and
// File > Print of FrmMain2 on that window. The modal dialogs are answered from a timer, as a user would.
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Astrology;
using Xunit;

namespace PROPHET2012.Tests
{
	public class ReportViewerTests
	{
		// The daily panchanga of Trivandrum at 12:00 IST on Sunday 4 March 2007, shown in FrmMain2.
		static FormChildCr Panchanga(FrmMain2 main)
		{
			Miscellaneous.InitDatabase(false);
			HoroscopeInData input = new HoroscopeInData { Name = "Test", Sex = true, Language = "ENG", BirTime = new DateTime(2007, 3, 4, 12, 0, 0) };
			input.Location = new LatLonStr { Place = "TRIVANDRUM, KERALA", State = "KERALA", Latitude = "8:31 N", Longitude = "76:56 E", TimeZone = "5:30, IST" };
			main.Show();
			FormChildCr report = new FormChildCr(input, (StatusStrip)main.Controls["statusStrip1"], 3) { MdiParent = main };
			report.Show();
			return report;
		}

		static string Shown(FormChildCr report)
		{
			return report.Controls["crystalReportViewer1"].Controls[0].Text;
		}

		// Opens the File menu (which enables Print and Save As for a report window), clicks item and answers
		// the modal dialogs it opens, one answer for each in turn.
		static void Run(FrmMain2 main, string item, params Action<Form>[] answers)
		{
			int next = 0;
			Form last = null;
			using (Timer timer = new Timer { Interval = 100 })
			{
				timer.Tick += (s, e) =>
				{
					Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
					if (dialog != null && dialog != last && next < answers.Length)
					{
						last = dialog;
						Action<Form> answer = answers[next++];
						dialog.BeginInvoke((MethodInvoker)(() => answer(dialog)));
					}
				};
				timer.Start();
				ToolStripMenuItem file = (ToolStripMenuItem)((MenuStrip)main.Controls["menuStrip"]).Items["fileMenu"];
				file.ShowDropDown();
				file.DropDownItems[item].PerformClick();
			}
			Assert.Equal(answers.Length, next);
		}

		static Action<Form> Press(string button)
		{
			return f => f.Controls.OfType<Button>().First(b => b.Text == button).PerformClick();
		}

		[Fact]
		public void DailyPanchangaShowsTheDayAfterTheFullMoon()
		{
			using (FrmMain2 main = new FrmMain2())
			{
				FormChildCr report = Panchanga(main);
				string[] lines = Shown(report).Split(new[] { "\r\n" }, StringSplitOptions.None);
				Assert.Equal(new[] { "DlyPanchanga.rpt", "", "[Section1]", "Daily Panchangam" }, lines.Take(4));
				// The full moon (a lunar eclipse) was at 04:47 IST: the first thithi of the dark half began then, and
				// at noon the Moon is 3° past the opposition to the Sun. 20 Kumbham 1182 of the Kollam era. The Moon
				// is in Pooram (star 11) until about 20:04 IST.
				Assert.Contains("Malayalam date  Sunday, 1182 Kumbham  20,", lines.First(l => l.StartsWith("Malayalam date")));
				Assert.Matches("^Star  03-03-2007 .+ PM To 04-03-2007 0(7:5|8:0)\\d:\\d\\d PM, Pooram, ", lines.First(l => l.StartsWith("Star")));
				Assert.Matches("^Thithi  04-03-2007 04:4\\d:\\d\\d AM To 05-03-2007 .+ AM, Krishna Prathama, .+, Thulam 03°\\d\\d'\\d\\d\", $", lines.First(l => l.StartsWith("Thithi")));
				// Closing the window releases its report.
				bool released = false;
				((Component)typeof(FormChildCr).GetField("reportDocument1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(report)).Disposed += (s, e) => released = true;
				report.Close();
				Assert.True(released);
			}
		}

		[Fact]
		public void SaveAsWritesTheShownReport()
		{
			string file = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Panchanga.txt");
			using (FrmMain2 main = new FrmMain2())
			{
				FormChildCr report = Panchanga(main);
				// The file name box of Mono's file dialog, then its Save button.
				Run(main, "SaveAsMenu", f =>
				{
					f.Controls.OfType<ComboBox>().Last(c => c.GetType() == typeof(ComboBox)).Text = file;
					Press("Save")(f);
				});
				Assert.Equal(Shown(report), File.ReadAllText(file));
			}
		}

		[Fact]
		public void PrintWithNoPrinterShowsTheError()
		{
			using (FrmMain2 main = new FrmMain2())
			{
				Panchanga(main);
				// There is no printer here: OK in the print dialog brings a message box, and the program goes on.
				string box = null;
				Run(main, "printToolStripMenuItem", Press("OK"), f =>
				{
					box = f.Text;
					Press("OK")(f);
				});
				Assert.Equal("Print", box);
			}
		}
	}
}
