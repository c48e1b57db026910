/*
 * Builds Crystal Reports documents for one viewer form. The yearly panchanga, sign-transit, bureau
 * and place lists are read whole from SQL Server Express tables and bound as data. The horoscope,
 * one-page horoscope, prasna, daily panchanga and marriage match reports are computed instead, and
 * their text is written into report objects and formula fields. Each constructor runs
 * InitializeComponent, reads GenOptions and, where lookups follow, sets DataConnString, then
 * either fills a DataSet or hands off to one Build method. Build methods create Horoscope objects
 * in HoroM and HoroF, then call Fill helpers that read those fields, fetch localized headings
 * through SqlData and pass multi-line text through SetFormulaText. Registry option values decide
 * which report sections are filled and which are suppressed.
 */
using Astrology;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using Microsoft.Win32;

namespace PROPHET2012
{
	public partial class FormChildCr : System.Windows.Forms.Form
	{
		/// <summary>
		/// Set false when the first character of HoroM's name has a character code of 300 or more;
		/// report objects holding a non-English name then get the configured font. An empty name
		/// counts as English.
		/// </summary>
		private bool isEnglishM = true;
		/// <summary>
		/// Same rule as isEnglishM, applied to HoroF's name; only the match report reads it.
		/// </summary>
		private bool isEnglishF = true;
		/// <summary>
		/// Chart built by each Build method; in a match it holds the male input. Every Fill helper
		/// that is not match-only reads from it, so it must be assigned before they run.
		/// </summary>
		private Horoscope HoroM;
		/// <summary>
		/// Female chart, assigned only by BuildMatch.
		/// </summary>
		private Horoscope HoroF;
		/// <summary>
		/// Comparison result read by the match Fill helpers; BuildMatch builds it from HoroF and
		/// HoroM before any of them run.
		/// </summary>
		private Match MatchR;
		/// <summary>
		/// Options loaded from the registry: font name and size, language code, chart style and
		/// colour, the relation symbol and the owner text used in footers.
		/// </summary>
		private GenOptions GenOpts;
		/// <summary>
		/// Passed to every Horoscope constructor. Assigned only by the constructor that takes dasa
		/// times; the other paths pass whatever the field holds.
		/// </summary>
		private string CDpath;
		/// <summary>
		/// Connection string for the heading, prediction and yoga lookups made through SqlData;
		/// each Build method and Fill helper that calls SqlData needs it set first.
		/// </summary>
		private string DataConnString;
		/// <summary>
		/// The single report document this form shows; each Build path calls Load on it once, and
		/// Dispose releases it.
		/// </summary>
		private ReportDocument reportDocument1 = new ReportDocument();
		/// <summary>
		/// Designer container, disposed in Dispose only when it was created.
		/// </summary>
		private IContainer components;
		/// <summary>
		/// Created in InitializeComponent, so no constructor may touch it before that call.
		/// </summary>
		private CrystalReportViewer crystalReportViewer1;

		/// <summary>
		/// Shows the whole Panchanga table, with the location line and footer taken from
		/// panchangaDataIn and the options; isGulika decides whether the second detail section
		/// shows.
		/// </summary>
		public FormChildCr(PanchangaDataIn panchangaDataIn)
		{
			// Options are read first because the font on the next line needs their font name and
			// size.
			this.GenOpts = Miscellaneous.GetRegistryGenOptions();
			Font font = new Font(this.GenOpts.ConFontName, this.GenOpts.ConFontSize, FontStyle.Regular);
			// Creates crystalReportViewer1; the report is only attached to it at the end of the
			// constructor.
			this.InitializeComponent();
			// The last segment of the startup folder names the data folder under the user's
			// Personal folder: a program started from a folder ending in Prophet looks for its
			// databases in the Prophet subfolder of Personal.
			string[] saveFolder = System.Windows.Forms.Application.StartupPath.Split(new char[]
			{
				System.IO.Path.DirectorySeparatorChar
			});
			string databasePath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + saveFolder[saveFolder.Length - 1];
			// Attaches the database file as a user instance of the local SQL Server Express; the
			// select below reads the table in full with no filter.
			SqlConnection selectConnection = new SqlConnection("Data Source=.\\SQLExpress;AttachDbFileName=" + databasePath + "\\Customers2010.mdf;Integrated Security=True;User Instance=True");
			// CommandTimeout of 30 seconds bounds how long the select may run.
			SqlCommand selectCommand = new SqlCommand("SELECT * FROM Panchanga", selectConnection)
			{
				CommandTimeout = 30
			};
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter();
			sqlDataAdapter.SelectCommand = selectCommand;
			// The connection opens outside the try, so a failure to open throws before any
			// reading; once it is open, finally closes it even if Fill throws.
			selectConnection.Open();
			DataSet dataSet = new DataSet();
			try
			{
				// Loads every row into a DataTable named Panchanga inside the DataSet.
				sqlDataAdapter.Fill(dataSet, "Panchanga");
			}
			finally
			{
				selectConnection.Close();
			}
			// Report layouts sit in a Reports folder beside the executable, not in the data folder
			// under Personal.
			this.reportDocument1.Load(System.Windows.Forms.Application.StartupPath + "\\Reports\\Panchanga.rpt");
			// SetDataSource is called after Load, so the rows are bound to the layout just loaded.
			this.reportDocument1.SetDataSource(dataSet);
			(this.reportDocument1.ReportDefinition.Sections["Details"].ReportObjects["MalDate1"] as FieldObject).ApplyFont(font);
			(this.reportDocument1.ReportDefinition.Sections["Details"].ReportObjects["Panchanga1"] as FieldObject).ApplyFont(font);
			// With isGulika false the whole DetailSection2 is suppressed; with it true that
			// section shows and its Remarks1 field takes the configured font.
			if (!panchangaDataIn.isGulika)
			{
				this.reportDocument1.ReportDefinition.Sections["DetailSection2"].SectionFormat.EnableSuppress = true;
			}
			else
			{
				(this.reportDocument1.ReportDefinition.Sections["Details"].ReportObjects["Remarks1"] as FieldObject).ApplyFont(font);
			}
			(this.reportDocument1.ReportDefinition.Sections["Section1"].ReportObjects["CovText1"] as TextObject).Text = "Yearly Panchangam";
			(this.reportDocument1.ReportDefinition.Sections["Section2"].ReportObjects["CovText2"] as TextObject).Text = panchangaDataIn.Location.State + ", " + panchangaDataIn.Location.Place + ", " + panchangaDataIn.Location.Latitude + ", " + panchangaDataIn.Location.Longitude + ", " + panchangaDataIn.Location.TimeZone;
			(this.reportDocument1.ReportDefinition.Sections["Section5"].ReportObjects["PageFooter"] as TextObject).Text = "Software by:Contoso Soft, Main Road, Sample City. Tel. 555-0100. www.contososoft.example\r\n" + this.GenOpts.OwnAddress;
			// The viewer is pointed at the document only after every text and font above is set.
			this.crystalReportViewer1.ReportSource = this.reportDocument1;
			// List reports show the group tree panel; the computed reports set ToolPanelView to
			// None instead.
			this.crystalReportViewer1.ToolPanelView = ToolPanelViewType.GroupTree;
			this.crystalReportViewer1.EnableToolTips = true;
		}

		/// <summary>
		/// Shows the whole RasiTurn table with the location heading and footer; here only FromRasi1
		/// takes the configured font, while the listKind 3 path also sets ToRasi1.
		/// </summary>
		public FormChildCr(RasiTurnDataIn rasiTurnDataIn)
		{
			// Same start as every list constructor: options, font, designer set-up, then the data
			// folder.
			this.GenOpts = Miscellaneous.GetRegistryGenOptions();
			Font font = new Font(this.GenOpts.ConFontName, this.GenOpts.ConFontSize, FontStyle.Regular);
			this.InitializeComponent();
			string[] saveFolder = System.Windows.Forms.Application.StartupPath.Split(new char[]
			{
				System.IO.Path.DirectorySeparatorChar
			});
			string databasePath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + saveFolder[saveFolder.Length - 1];
			SqlConnection selectConnection = new SqlConnection("Data Source=.\\SQLExpress;AttachDbFileName=" + databasePath + "\\Customers2010.mdf;Integrated Security=True;User Instance=True");
			SqlCommand selectCommand = new SqlCommand("SELECT * FROM RasiTurn", selectConnection)
			{
				CommandTimeout = 30
			};
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter();
			sqlDataAdapter.SelectCommand = selectCommand;
			selectConnection.Open();
			DataSet dataSet = new DataSet();
			try
			{
				sqlDataAdapter.Fill(dataSet, "RasiTurn");
			}
			finally
			{
				selectConnection.Close();
			}
			// Same RasiTurnR.rpt layout that the listKind 3 path loads; both read the whole
			// RasiTurn table.
			this.reportDocument1.Load(System.Windows.Forms.Application.StartupPath + "\\Reports\\RasiTurnR.rpt");
			this.reportDocument1.SetDataSource(dataSet);
			(this.reportDocument1.ReportDefinition.Sections["ReprtDet"].ReportObjects["FromRasi1"] as FieldObject).ApplyFont(font);
			(this.reportDocument1.ReportDefinition.Sections["topHd"].ReportObjects["hdtext"] as TextObject).Text = rasiTurnDataIn.Location.State + ", " + rasiTurnDataIn.Location.Place + ", " + rasiTurnDataIn.Location.Latitude + ", " + rasiTurnDataIn.Location.Longitude + ", " + rasiTurnDataIn.Location.TimeZone;
			// LText1 is a formula field, so its text passes through SetFormulaText to become a
			// quoted formula string with chr(10) breaks.
			this.SetFormulaText(this.reportDocument1.DataDefinition.FormulaFields["LText1"], "Software by: Software by Contoso Soft, Main Road, Sample City. Tel. 555-0100. www.contososoft.example\r\n" + this.GenOpts.OwnAddress);
			this.crystalReportViewer1.ReportSource = this.reportDocument1;
			this.crystalReportViewer1.ToolPanelView = ToolPanelViewType.GroupTree;
			this.crystalReportViewer1.EnableToolTips = true;
		}

		/// <summary>
		/// listKind 1 gives the bureau list, 2 the place list, 3 the sign-transit list, and any other
		/// value the panchanga list.
		/// </summary>
		public FormChildCr(int listKind)
		{
			// All four branches share the options, font and data folder worked out here; only the
			// bureau branch sets DataConnString, since only it makes heading lookups.
			this.GenOpts = Miscellaneous.GetRegistryGenOptions();
			Font font = new Font(this.GenOpts.ConFontName, this.GenOpts.ConFontSize, FontStyle.Regular);
			this.InitializeComponent();
			string[] saveFolder = System.Windows.Forms.Application.StartupPath.Split(new char[]
			{
				System.IO.Path.DirectorySeparatorChar
			});
			string databasePath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + saveFolder[saveFolder.Length - 1];
			if (listKind == 1)
			{
				// Headings come from Prophet2014SQL.mdf through DataConnString, while the bureau
				// rows themselves are read from Customers2010.mdf on the next line.
				this.DataConnString = "Data Source=.\\SQLEXPRESS;AttachDbFilename=" + databasePath + "\\Prophet2014SQL.mdf;Integrated Security=True;User Instance=True";
				SqlConnection selectConnection = new SqlConnection("Data Source=.\\SQLExpress;AttachDbFileName=" + databasePath + "\\Customers2010.mdf;Integrated Security=True;User Instance=True");
				SqlCommand selectCommand = new SqlCommand("SELECT * FROM MarriageBureau", selectConnection)
				{
					CommandTimeout = 30
				};
				SqlDataAdapter sqlDataAdapter = new SqlDataAdapter();
				sqlDataAdapter.SelectCommand = selectCommand;
				selectConnection.Open();
				DataSet dataSet = new DataSet();
				try
				{
					sqlDataAdapter.Fill(dataSet, "MarriageBureau");
				}
				finally
				{
					selectConnection.Close();
				}
				this.reportDocument1.Load(System.Windows.Forms.Application.StartupPath + "\\Reports\\MarriageBureau.rpt");
				this.reportDocument1.SetDataSource(dataSet);
				// Field4 through Field30 take the configured font, skipping Field18: 26 objects in
				// all, so each of those names must exist in the SecAstro section.
				for (int i = 4; i < 31; i++)
				{
					if (i != 18)
					{
						(this.reportDocument1.ReportDefinition.Sections["SecAstro"].ReportObjects["Field" + i.ToString()] as FieldObject).ApplyFont(font);
					}
				}
				(this.reportDocument1.ReportDefinition.Sections["SecAstro"].ReportObjects["AstroRem1"] as FieldObject).ApplyFont(font);
				(this.reportDocument1.ReportDefinition.Sections["SecAstro"].ReportObjects["TextAstro"] as TextObject).ApplyFont(font);
				(this.reportDocument1.ReportDefinition.Sections["SecAstro"].ReportObjects["RasiText"] as TextObject).ApplyFont(font);
				(this.reportDocument1.ReportDefinition.Sections["SecAstro"].ReportObjects["RasiText"] as TextObject).Text = SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + this.GenOpts.ConLanguage, "IdStr", "DIV0");
				(this.reportDocument1.ReportDefinition.Sections["SecAstro"].ReportObjects["NavamsaText"] as TextObject).ApplyFont(font);
				(this.reportDocument1.ReportDefinition.Sections["SecAstro"].ReportObjects["NavamsaText"] as TextObject).Text = SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + this.GenOpts.ConLanguage, "IdStr", "DIV4");
				// The footer is the fixed software line followed by the owner text from the
				// options on a new line.
				this.SetFormulaText(this.reportDocument1.DataDefinition.FormulaFields["LText1"], "Software by: Contoso Soft, Main Road, Sample City. Tel. 555-0100. www.contososoft.example\r\n" + this.GenOpts.OwnAddress);
			}
			else if (listKind == 2)
			{
				// Place list read from its own database file; this branch sets no fonts and no
				// footer.
				SqlConnection selectConnection = new SqlConnection("Data Source=.\\SQLExpress;AttachDbFileName=" + databasePath + "\\LatLon2015SQL.mdf;Integrated Security=True;User Instance=True");
				SqlCommand selectCommand = new SqlCommand("SELECT * FROM LATLON", selectConnection)
				{
					CommandTimeout = 30
				};
				SqlDataAdapter sqlDataAdapter = new SqlDataAdapter();
				sqlDataAdapter.SelectCommand = selectCommand;
				selectConnection.Open();
				DataSet dataSet = new DataSet();
				sqlDataAdapter.Fill(dataSet, "LATLON");
				selectConnection.Close();
				this.reportDocument1.Load(System.Windows.Forms.Application.StartupPath + "\\Reports\\LatLonR.rpt");
				this.reportDocument1.SetDataSource(dataSet);
			}
			else if (listKind == 3)
			{
				// Same data and layout as the RasiTurnDataIn constructor but without the location
				// heading; this branch also gives ToRasi1 the configured font.
				SqlConnection selectConnection = new SqlConnection("Data Source=.\\SQLExpress;AttachDbFileName=" + databasePath + "\\Customers2010.mdf;Integrated Security=True;User Instance=True");
				SqlCommand selectCommand = new SqlCommand("SELECT * FROM RasiTurn", selectConnection)
				{
					CommandTimeout = 30
				};
				SqlDataAdapter sqlDataAdapter = new SqlDataAdapter();
				sqlDataAdapter.SelectCommand = selectCommand;
				selectConnection.Open();
				DataSet dataSet = new DataSet();
				sqlDataAdapter.Fill(dataSet, "RasiTurn");
				selectConnection.Close();
				this.reportDocument1.Load(System.Windows.Forms.Application.StartupPath + "\\Reports\\RasiTurnR.rpt");
				this.reportDocument1.SetDataSource(dataSet);
				(this.reportDocument1.ReportDefinition.Sections["ReprtDet"].ReportObjects["FromRasi1"] as FieldObject).ApplyFont(font);
				(this.reportDocument1.ReportDefinition.Sections["ReprtDet"].ReportObjects["ToRasi1"] as FieldObject).ApplyFont(font);
				this.SetFormulaText(this.reportDocument1.DataDefinition.FormulaFields["LText1"], "Software by: Software by Contoso Soft, Main Road, Sample City. Tel. 555-0100. www.contososoft.example\r\n" + this.GenOpts.OwnAddress);
			}
			else
			{
				// Panchanga list without location heading or footer; Remarks1 always takes the
				// font here and DetailSection2 is never suppressed.
				SqlConnection selectConnection = new SqlConnection("Data Source=.\\SQLExpress;AttachDbFileName=" + databasePath + "\\Customers2010.mdf;Integrated Security=True;User Instance=True");
				SqlCommand selectCommand = new SqlCommand("SELECT * FROM Panchanga", selectConnection)
				{
					CommandTimeout = 30
				};
				SqlDataAdapter sqlDataAdapter = new SqlDataAdapter();
				sqlDataAdapter.SelectCommand = selectCommand;
				selectConnection.Open();
				DataSet dataSet = new DataSet();
				sqlDataAdapter.Fill(dataSet, "Panchanga");
				selectConnection.Close();
				// Fonts are set on the loaded layout before SetDataSource binds the rows.
				this.reportDocument1.Load(System.Windows.Forms.Application.StartupPath + "\\Reports\\Panchanga.rpt");
				(this.reportDocument1.ReportDefinition.Sections["Details"].ReportObjects["MalDate1"] as FieldObject).ApplyFont(font);
				(this.reportDocument1.ReportDefinition.Sections["Details"].ReportObjects["Panchanga1"] as FieldObject).ApplyFont(font);
				(this.reportDocument1.ReportDefinition.Sections["Details"].ReportObjects["Remarks1"] as FieldObject).ApplyFont(font);
				this.reportDocument1.SetDataSource(dataSet);
			}
			// Every branch, whichever listKind it took, ends by attaching the document and showing
			// the group tree.
			this.crystalReportViewer1.ReportSource = this.reportDocument1;
			this.crystalReportViewer1.ToolPanelView = ToolPanelViewType.GroupTree;
			this.crystalReportViewer1.EnableToolTips = true;
		}

		/// <summary>
		/// Full horoscope limited to the given dasa range. DataConnString and CDpath are assigned
		/// before BuildHoroscope because it and its helpers read both.
		/// </summary>
		public FormChildCr(HoroscopeInData HoroInData, DateTime DasaStartTime, DateTime DasaEndTime, StatusStrip statusStrip, string path)
		{
			this.InitializeComponent();
			string[] saveFolder = System.Windows.Forms.Application.StartupPath.Split(new char[]
			{
				System.IO.Path.DirectorySeparatorChar
			});
			string databasePath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + saveFolder[saveFolder.Length - 1];
			// Heading, prediction and yoga lookups use Prophet2014SQL.mdf in the same data folder
			// as the list databases.
			this.DataConnString = "Data Source=.\\SQLEXPRESS;AttachDbFilename=" + databasePath + "\\Prophet2014SQL.mdf;Integrated Security=True;User Instance=True";
			this.GenOpts = Miscellaneous.GetRegistryGenOptions();
			this.CDpath = path;
			this.BuildHoroscope(HoroInData, DasaStartTime, DasaEndTime, statusStrip, this.CDpath);
		}

		/// <summary>
		/// Marriage match report; BuildMatch builds both charts and the comparison.
		/// </summary>
		public FormChildCr(MatchInData MatchData, StatusStrip statusStrip)
		{
			this.InitializeComponent();
			string[] saveFolder = System.Windows.Forms.Application.StartupPath.Split(new char[]
			{
				System.IO.Path.DirectorySeparatorChar
			});
			string databasePath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + saveFolder[saveFolder.Length - 1];
			this.DataConnString = "Data Source=.\\SQLEXPRESS;AttachDbFilename=" + databasePath + "\\Prophet2014SQL.mdf;Integrated Security=True;User Instance=True";
			this.GenOpts = Miscellaneous.GetRegistryGenOptions();
			this.BuildMatch(MatchData, statusStrip);
		}

		/// <summary>
		/// Prasna report for the single chart in HoroInData.
		/// </summary>
		public FormChildCr(HoroscopeInData HoroInData, StatusStrip statusStrip)
		{
			this.InitializeComponent();
			string[] saveFolder = System.Windows.Forms.Application.StartupPath.Split(new char[]
			{
				System.IO.Path.DirectorySeparatorChar
			});
			string databasePath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + saveFolder[saveFolder.Length - 1];
			this.DataConnString = "Data Source=.\\SQLEXPRESS;AttachDbFilename=" + databasePath + "\\Prophet2014SQL.mdf;Integrated Security=True;User Instance=True";
			this.GenOpts = Miscellaneous.GetRegistryGenOptions();
			this.BuildPrasnam(HoroInData, statusStrip);
		}

		/// <summary>
		/// Shares the set-up of the other chart constructors; mode is compared against
		/// Miscellaneous.HFCommnd values cast to int.
		/// </summary>
		public FormChildCr(HoroscopeInData HoroInData, StatusStrip statusStrip, int mode)
		{
			this.InitializeComponent();
			string[] saveFolder = System.Windows.Forms.Application.StartupPath.Split(new char[]
			{
				System.IO.Path.DirectorySeparatorChar
			});
			string databasePath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + saveFolder[saveFolder.Length - 1];
			this.DataConnString = "Data Source=.\\SQLEXPRESS;AttachDbFilename=" + databasePath + "\\Prophet2014SQL.mdf;Integrated Security=True;User Instance=True";
			this.GenOpts = Miscellaneous.GetRegistryGenOptions();
			// OnePageHoro builds the one-page horoscope and Panchangam the daily panchanga. Any
			// other value leaves the viewer without a report.
			if (mode == (int)Miscellaneous.HFCommnd.OnePageHoro)
			{
				this.BuildOnePageHoro(HoroInData, statusStrip);
				return;
			}
			if (mode == (int)Miscellaneous.HFCommnd.Panchangam)
			{
				this.BuildPanchanga(HoroInData, statusStrip);
			}
		}

		/// <summary>
		/// Daily panchanga: ReportsCrystal is given the document by reference, the input and
		/// ReportType.Ephemeris; the constructed object is not kept, so whatever it does to the
		/// document happens inside that constructor.
		/// </summary>
		private void BuildPanchanga(HoroscopeInData HoroInData, StatusStrip statusStrip)
		{
			this.reportDocument1.Load(System.Windows.Forms.Application.StartupPath + "\\Reports\\DlyPanchanga.rpt");
			new ReportsCrystal(ref this.reportDocument1, HoroInData, ReportType.Ephemeris);
			this.crystalReportViewer1.ToolPanelView = ToolPanelViewType.None;
			this.crystalReportViewer1.ReportSource = this.reportDocument1;
		}

		/// <summary>
		/// The full horoscope: fills each part that the HoroOptions stored by FrmHDI's Apply ask
		/// for and suppresses the others. The cover and the face page are always filled.
		/// </summary>
		private void BuildHoroscope(HoroscopeInData HoroInData, DateTime DasaStartTime, DateTime DasaEndTime, StatusStrip statusStrip, string cdPath)
		{
			// One font built from the options is shared by every section filler below.
			Font font = new Font(this.GenOpts.ConFontName, this.GenOpts.ConFontSize, FontStyle.Regular);
			// Every chart section uses the layout picked here from the RasiCharSouth option.
			RasiCharStyle chartStyle = this.GenOpts.RasiCharSouth ? RasiCharStyle.South : RasiCharStyle.North;
			// Prediction paragraphs are left-aligned when the language code is ENG and justified
			// for any other language.
			bool leftJustified = this.GenOpts.ConLanguage == "ENG";
			// Each section's flag is read from this HoroOptions key; a missing value reads as
			// false, so that section is suppressed.
			RegistryKey registryKey = Registry.CurrentUser.OpenSubKey("Software\\SoldavoPROPHET2015\\HoroOptions");
			this.reportDocument1.Load(System.Windows.Forms.Application.StartupPath + "\\Reports\\Horoscope.rpt");
			// The viewer is attached before filling; the status strip text tells the user which
			// stage is running.
			this.crystalReportViewer1.ReportSource = this.reportDocument1;
			statusStrip.Items[0].Text = "Calculating Horoscope... Please Wait...";
			// Refresh paints the new status text before the chart calculation that follows.
			statusStrip.Refresh();
			this.HoroM = new Horoscope(HoroInData, cdPath, Miscellaneous.GetRegistryHoroPapaExceptions());
			// Worked out here, before FillHoroscopePage1 reads it to choose the name line's font
			// and sex wording.
			this.isEnglishM = this.HoroM.Name == string.Empty || (int)this.HoroM.Name[0] < 300;
			(this.reportDocument1.ReportDefinition.Sections["SecCover"].ReportObjects["CoverName"] as TextObject).Text = this.HoroM.Name;
			(this.reportDocument1.ReportDefinition.Sections["SecCover"].ReportObjects["CoverName"] as TextObject).ApplyFont(new Font(font.Name, font.Size + 8f));
			statusStrip.Items[0].Text = "Writing Horoscope Face... Please Wait...";
			statusStrip.Refresh();
			// The cover and face page are written whatever the section options say.
			this.FillHoroscopePage1(font);
			// parts and sections are parallel arrays: parts[i] is both the registry value name and
			// the switch label, and sections[i] is the report section suppressed when that value
			// is off. A new part needs entries at the same index in both arrays and a case in the
			// switch.
			string[] parts = new string[] { "Rasi", "Position", "BhavaTable", "BhavaChart", "AmsakamCharts", "Varga", "Astak", "Panchanga", "Lagna", "RasiPredictions", "MahaDasa", "Gochara", "Yogas" };
			string[] sections = new string[] { "SecRasiNav", "SecPosition", "SecBhava", "SecBhavCharts", "SecChartsAll", "SecShdvarga", "SecAshtak", "SecPanchanga", "SecLeg", "PredGen", "SecDasa", "SecGochara", "SecYoga" };
			for (int i = 0; i < parts.Length; i++)
			{
				// bool.Parse reads the stored value's text: True or False in any letter case
				// works, and any other text throws FormatException.
				if (!bool.Parse(registryKey.GetValue(parts[i], false).ToString()))
				{
					this.reportDocument1.ReportDefinition.Sections[sections[i]].SectionFormat.EnableSuppress = true;
					// A suppressed part is skipped entirely, so none of its lookups or
					// calculations run.
					continue;
				}
				// The part's registry name doubles as the status text, such as Writing Varga...
				// Please Wait...
				statusStrip.Items[0].Text = "Writing " + parts[i] + "... Please Wait...";
				statusStrip.Refresh();
				switch (parts[i])
				{
				case "Rasi":
					this.FillHoroscopePage2RasiNavamsa(font, chartStyle);
					break;
				case "Position":
					this.FillHoroscopePage3PlanetPositions(font);
					break;
				case "BhavaTable":
					this.FillHoroscopePage4Bhavam(font);
					break;
				// BhavaChart fills the bhava charts and then both papa tables in the same report
				// section, rasi first and bhava second.
				case "BhavaChart":
					this.FillHoroscopePage5BhavamChakram(font, chartStyle);
					this.PapaValueOnRasi(font);
					this.PapaValueOnBhava(font);
					break;
				case "AmsakamCharts":
					this.FillHoroscopePage6AmskaChakram(font, chartStyle);
					break;
				case "Varga":
					this.FillHoroscopePage7ShadVargam(font);
					break;
				case "Astak":
					this.FillHoroscopePage8AshtaVargam(font);
					break;
				case "Panchanga":
					this.PanchangaPredictions(font, leftJustified);
					break;
				case "Lagna":
					this.LagnaPredictions(font, leftJustified);
					break;
				case "RasiPredictions":
					this.FillHoroscopeRasiPredictions(font, leftJustified);
					break;
				case "MahaDasa":
					this.VimsothariDasaPredictions(font, leftJustified, DasaStartTime, DasaEndTime);
					break;
				case "Gochara":
					// Gochara text is the Saturn periods, when any one of the three Saturn options
					// is on, followed by the star list from DasaStartTime to DasaEndTime for the
					// birth place and time.
					string text = "";
					if (bool.Parse(registryKey.GetValue("SevenHalfSaturn", false).ToString()) || bool.Parse(registryKey.GetValue("KandakaSaturn", false).ToString()) || bool.Parse(registryKey.GetValue("AshtamaSaturn", false).ToString()))
					{
						// RasiOrBava, default true, makes GetBhavaPlace count by sign; false makes
						// it use places centred 15 degrees either side of the reference.
						text = this.SevenHalfSaturnPeriods(bool.Parse(registryKey.GetValue("RasiOrBava", true).ToString())) + "\r\n";
					}
					// isMonthly false limits the list to star returns inside the birth month of
					// each year.
					text += this.GetStarList(HoroInData.Location, HoroInData.BirTime, DasaStartTime, DasaEndTime, false);
					(this.reportDocument1.ReportDefinition.Sections["SecGochara"].ReportObjects["GocharaPred"] as FieldObject).ApplyFont(font);
					this.SetFormulaText(this.reportDocument1.DataDefinition.FormulaFields["GocharaPred"], text);
					break;
				case "Yogas":
					// Yogas is computed from the raw input, not from HoroM.
					Yogas yogas = new Yogas(HoroInData);
					string text2 = "";
					// AllAppYogas, default true, lists every applicable yoga; false lists only the
					// beneficial ones. Each yoga adds its name, condition and result lines and
					// then a blank line.
					foreach (YogaIdName yogaIdName in (bool.Parse(registryKey.GetValue("AllAppYogas", true).ToString()) ? yogas.AllApplicableYogaList : yogas.AllApplicableBenificialYogaList))
					{
						// Yoga text is looked up by YogaID in the configured language.
						YogaData yogaData = SqlData.GetSqlDataYogaDetails(this.DataConnString, yogaIdName.YogaID, this.GenOpts.ConLanguage);
						text2 = text2 + yogaData.Name + "\r\n" + yogaData.Condition + "\r\n" + yogaData.Result + "\r\n\r\n";
					}
					(this.reportDocument1.ReportDefinition.Sections["SecYoga"].ReportObjects["YogaPred"] as FieldObject).ApplyFont(font);
					this.SetFormulaText(this.reportDocument1.DataDefinition.FormulaFields["YogaPred"], text2);
					break;
				}
			}
			// The footer is written whatever parts are on.
			this.SetFormulaText(this.reportDocument1.DataDefinition.FormulaFields["PgFoot"], "Software by: Contoso Soft, Main Road, Sample City. Tel. 555-0100. www.contososoft.example\r\n" + this.GenOpts.OwnAddress);
			statusStrip.Items[0].Text = "Ready";
			// Computed reports show no side panel.
			this.crystalReportViewer1.ToolPanelView = ToolPanelViewType.None;
		}

		/// <summary>
		/// One-page horoscope: South-style charts regardless of the option, a single text column
		/// and the footer. No section is suppressed.
		/// </summary>
		private void BuildOnePageHoro(HoroscopeInData HoroInData, StatusStrip statusStrip)
		{
			Font font = new Font(this.GenOpts.ConFontName, this.GenOpts.ConFontSize, FontStyle.Regular);
			this.reportDocument1.Load(System.Windows.Forms.Application.StartupPath + "\\Reports\\HoroSouSmall.rpt");
			this.crystalReportViewer1.ReportSource = this.reportDocument1;
			// Papa exceptions come from the horoscope settings, as in BuildHoroscope, not from the
			// match settings.
			this.HoroM = new Horoscope(HoroInData, this.CDpath, Miscellaneous.GetRegistryHoroPapaExceptions());
			// Both fillers read HoroM, so they must run after the chart is built on the line
			// above.
			this.FillOnePageHoroscopeRasiNavamsaBhava(font, RasiCharStyle.South);
			this.FillOnePageFaceCol1(font);
			this.SetFormulaText(this.reportDocument1.DataDefinition.FormulaFields["LText1"], "Software by: Contoso Soft, Main Road, Sample City. Tel. 555-0100. www.contososoft.example\r\n" + this.GenOpts.OwnAddress);
			statusStrip.Items[0].Text = "Ready";
		}

		/// <summary>
		/// Builds one long text for the Col1 formula field: identity, place, sun times, calendar
		/// and panchanga strings, age, one line for each of 14 planets, the dasa list two per line
		/// and the running sub-period.
		/// </summary>
		private void FillOnePageFaceCol1(Font font)
		{
			(this.reportDocument1.ReportDefinition.Sections["OnePageHoro"].ReportObjects["HdText"] as TextObject).Text = this.HoroM.Name + ", " + this.HoroM.Sex;
			(this.reportDocument1.ReportDefinition.Sections["OnePageHoro"].ReportObjects["Col11"] as FieldObject).ApplyFont(font);
			// hh with tt gives 12-hour time, so an evening birth prints like 07:05:00 PM.
			string text = this.HoroM.Name + ", " + this.HoroM.Sex + ", " + this.HoroM.Time.ToString("dd-MM-yyyy, hh:mm:ss tt, dddd") + ", ";
			text = text + this.HoroM.Location.District + ", " + this.HoroM.Location.State + "\r\n " + this.HoroM.Location.LatString + "," + this.HoroM.Location.LonString + ". GMT " + this.HoroM.Location.TimeZoneString;
			text = text + ", " + this.HoroM.SunRise.ToString("hh:mm:ss tt") + ", " + this.HoroM.SunSet.ToString("hh:mm:ss tt") + "\r\n ";
			// Calendar and panchanga strings are localized by the ConLanguage code.
			MalDateTimeString malDateTimeString = Horoscope.MalDateTimeStr(this.HoroM.MalDate, this.GenOpts.ConLanguage);
			text = text + malDateTimeString.Ayanam + ", " + malDateTimeString.Rethu + ", " + malDateTimeString.Date + ", " + malDateTimeString.Week + ", " + malDateTimeString.Time + ", " + malDateTimeString.Kalidhinam + ", ";
			PanchagaString panchagaString = Horoscope.PanchangaStr(this.HoroM.Panchanga, this.GenOpts.ConLanguage);
			text = text + panchagaString.Star + ", " + panchagaString.StarPada + ", " + panchagaString.StarMis1 + ", " + panchagaString.StarMis2 + ", " + panchagaString.Thithi + ", " + panchagaString.Karanam + ", " + panchagaString.NithayYoga + ", ";
			text = text + this.HoroM.AyanaStr + ", " + this.HoroM.SidTimeStr + ", " + Horoscope.BalanceDasaStr(this.HoroM.BalanceDasa, this.GenOpts.ConLanguage);
			// Age runs from birth to now, formatted with the YYMMDD heading pattern.
			text = text + ", Age " + new Age(DateTime.Now - this.HoroM.Time, SqlData.GetSqlData(this.DataConnString, "HeadStrings", "HED" + this.GenOpts.ConLanguage, "IdStr", "YYMMDD")).AgeStringLong + "\r\n";
			// Each planet line ends with the long name of the lord of the sign the planet
			// occupies, found through GetKingPlanetofRasi.
			for (int i = 0; i < 14; i++)
			{
				text = string.Concat(new string[]
				{
					text,
					"\r\n",
					this.HoroM.ThePlanet[i].LongName,
					": ",
					this.HoroM.ThePlanet[i].RasiName,
					", ",
					this.HoroM.ThePlanet[i].RasiDegree,
					", ",
					this.HoroM.ThePlanet[i].RasiStar,
					"- ",
					this.HoroM.ThePlanet[i].RasiStarPada,
					", ",
					this.HoroM.ThePlanet[i].Direction,
					", ",
					this.HoroM.ThePlanet[i].DegreeString,
					", ",
					this.HoroM.ThePlanet[Planets.GetKingPlanetofRasi(this.HoroM.ThePlanet[i].RasiNumber)].LongName,
					". "
				});
			}
			// The loop and the line after it read indices 0 to 8, so the list needs at least nine
			// entries.
			DasaPeriod[] array = Horoscope.BuildDasaList(this.HoroM.BalanceDasa, this.HoroM.Time, this.GenOpts.ConLanguage);
			// Dasa periods are printed two per line; the ninth gets a line of its own after the loop.
			for (int i = 0; i < array.Length - 1; i += 2)
			{
				text = string.Concat(new string[]
				{
					text,
					"\r\n",
					array[i].DasaName,
					": ",
					array[i].StartDT.ToString("dd-MM-yyyy"),
					" ... ",
					array[i].EndDT.ToString("dd-MM-yyyy"),
					".   ",
					array[i + 1].DasaName,
					": ",
					array[i + 1].StartDT.ToString("dd-MM-yyyy"),
					" ... ",
					array[i + 1].EndDT.ToString("dd-MM-yyyy")
				});
			}
			// With nine periods the loop pairs 0-1, 2-3, 4-5 and 6-7, since i stops at 6 under i <
			// 8, leaving index 8 for this line.
			text = text + "\r\n" + array[8].DasaName + ": " + array[8].StartDT.ToString("dd-MM-yyyy") + " ... " + array[8].EndDT.ToString("dd-MM-yyyy");
			// Ends with the period and sub-period running at the current date.
			text = text + "\r\n" + Horoscope.NowDasaAntharDasa(this.HoroM.BalanceDasa, this.HoroM.Time, this.GenOpts.ConLanguage);
			this.SetFormulaText(this.reportDocument1.DataDefinition.FormulaFields["Col1"], text);
		}

		/// <summary>
		/// Prasna report: heading lines, 13 formula columns of planet and division data, a foot
		/// note and the footer.
		/// </summary>
		private void BuildPrasnam(HoroscopeInData HoroInData, StatusStrip statusStrip)
		{
			Font font = new Font(this.GenOpts.ConFontName, this.GenOpts.ConFontSize, FontStyle.Regular);
			this.reportDocument1.Load(System.Windows.Forms.Application.StartupPath + "\\Reports\\Prasnam.rpt");
			this.crystalReportViewer1.ReportSource = this.reportDocument1;
			// The chart is built after the layout is loaded and attached; every lookup below uses
			// DataConnString.
			this.HoroM = new Horoscope(HoroInData, this.CDpath, Miscellaneous.GetRegistryHoroPapaExceptions());
			(this.reportDocument1.ReportDefinition.Sections["Section6"].ReportObjects["PrsHd0"] as TextObject).Text = SqlData.GetSqlData(this.DataConnString, "HeadStrings", "HED" + this.GenOpts.ConLanguage, "IdStr", "Prasna0");
			(this.reportDocument1.ReportDefinition.Sections["DetailesA"].ReportObjects["PrsHd"] as TextObject).Text = HoroInData.Name + ", " + HoroInData.BirTime.ToString("dd-MM-yyyy, hh:mm:ss tt, dddd") + ", " + HoroInData.Location.Place + ", " + HoroInData.Location.State + ", " + HoroInData.Location.Latitude + ", " + HoroInData.Location.Longitude + ", " + HoroInData.Location.TimeZone;
			// The group should hold five entries, indices 0 to 4, so the nine labels added below
			// land at indices 5 to 13 and match PCol5 to PCol13.
			List<string> sqlDataGroup = SqlData.GetSqlDataGroup(this.DataConnString, "HeadStrings", "HED" + this.GenOpts.ConLanguage, "IdStr", "PLNPOS", 0, 4);
			// Column 4 takes the third fetched heading, and column 2 gets the PLNPOS11 heading in
			// its place.
			sqlDataGroup[4] = sqlDataGroup[2];
			sqlDataGroup[2] = SqlData.GetSqlData(this.DataConnString, "HeadStrings", "HED" + this.GenOpts.ConLanguage, "IdStr", "PLNPOS11");
			// These labels head columns 5 to 13, one for each SVargas column 0 to 8 in order.
			sqlDataGroup.Add("1*");
			sqlDataGroup.Add("2*");
			sqlDataGroup.Add("3*");
			sqlDataGroup.Add("7*");
			sqlDataGroup.Add("9*");
			sqlDataGroup.Add("10*");
			sqlDataGroup.Add("12*");
			sqlDataGroup.Add("16*");
			sqlDataGroup.Add("30*");
			// Entries 11, 12 and 13 of ThePlanet and SVargas are skipped, so 20 of the 23 rows are
			// written.
			for (int i = 0; i < 23; i++)
			{
				if (i != 11 && i != 12 && i != 13)
				{
					sqlDataGroup[1] += "\r\n" + this.HoroM.ThePlanet[i].LongName;
					sqlDataGroup[2] += "\r\n" + this.HoroM.ThePlanet[i].StrPosStreng;
					sqlDataGroup[3] += "\r\n" + this.HoroM.ThePlanet[i].RasiName;
					sqlDataGroup[4] += "\r\n" + this.HoroM.ThePlanet[i].RasiDegree;
					// Most division columns show the sign number and the short name of its lord;
					// columns 6 and 13 use SVargas columns 1 and 8 as planet indices and show that
					// planet's short name.
					sqlDataGroup[5] = string.Concat(new object[]
					{
						sqlDataGroup[5],
						"\r\n",
						this.HoroM.SVargas[i, 0],
						"-",
						this.HoroM.ThePlanet[Planets.GetKingPlanetofRasi(this.HoroM.SVargas[i, 0])].ShortName
					});
					sqlDataGroup[6] += "\r\n" + this.HoroM.ThePlanet[this.HoroM.SVargas[i, 1]].ShortName;
					sqlDataGroup[7] = string.Concat(new object[]
					{
						sqlDataGroup[7],
						"\r\n",
						this.HoroM.SVargas[i, 2],
						"-",
						this.HoroM.ThePlanet[Planets.GetKingPlanetofRasi(this.HoroM.SVargas[i, 2])].ShortName
					});
					sqlDataGroup[8] = string.Concat(new object[]
					{
						sqlDataGroup[8],
						"\r\n",
						this.HoroM.SVargas[i, 3],
						"-",
						this.HoroM.ThePlanet[Planets.GetKingPlanetofRasi(this.HoroM.SVargas[i, 3])].ShortName
					});
					sqlDataGroup[9] = string.Concat(new object[]
					{
						sqlDataGroup[9],
						"\r\n",
						this.HoroM.SVargas[i, 4],
						"-",
						this.HoroM.ThePlanet[Planets.GetKingPlanetofRasi(this.HoroM.SVargas[i, 4])].ShortName
					});
					sqlDataGroup[10] = string.Concat(new object[]
					{
						sqlDataGroup[10],
						"\r\n",
						this.HoroM.SVargas[i, 5],
						"-",
						this.HoroM.ThePlanet[Planets.GetKingPlanetofRasi(this.HoroM.SVargas[i, 5])].ShortName
					});
					sqlDataGroup[11] = string.Concat(new object[]
					{
						sqlDataGroup[11],
						"\r\n",
						this.HoroM.SVargas[i, 6],
						"-",
						this.HoroM.ThePlanet[Planets.GetKingPlanetofRasi(this.HoroM.SVargas[i, 6])].ShortName
					});
					sqlDataGroup[12] = string.Concat(new object[]
					{
						sqlDataGroup[12],
						"\r\n",
						this.HoroM.SVargas[i, 7],
						"-",
						this.HoroM.ThePlanet[Planets.GetKingPlanetofRasi(this.HoroM.SVargas[i, 7])].ShortName
					});
					sqlDataGroup[13] += "\r\n" + this.HoroM.ThePlanet[this.HoroM.SVargas[i, 8]].ShortName;
				}
			}
			sqlDataGroup[2] += "\r\n";
			// PCol1 to PCol13 take group entries 1 to 13; entry 0 feeds no column.
			for (int i = 1; i < 14; i++)
			{
				(this.reportDocument1.ReportDefinition.Sections["DetailesA"].ReportObjects["PCol" + i.ToString()] as FieldObject).ApplyFont(font);
				this.SetFormulaText(this.reportDocument1.DataDefinition.FormulaFields["PCol" + i.ToString()], sqlDataGroup[i]);
			}
			(this.reportDocument1.ReportDefinition.Sections["Section1"].ReportObjects["Foot"] as TextObject).ApplyFont(font);
			(this.reportDocument1.ReportDefinition.Sections["Section1"].ReportObjects["Foot"] as TextObject).Text = SqlData.GetSqlData(this.DataConnString, "HeadStrings", "HED" + this.GenOpts.ConLanguage, "IdStr", "Prasna12");
			(this.reportDocument1.ReportDefinition.Sections["Section9"].ReportObjects["PagFoot"] as TextObject).Text = "Software by: Contoso Soft, Main Road, Sample City. Tel. 555-0100. www.contososoft.example\r\n" + this.GenOpts.OwnAddress;
			this.crystalReportViewer1.ToolPanelView = ToolPanelViewType.None;
			statusStrip.Items[0].Text = "Ready";
		}

		/// <summary>
		/// Match report: two charts built with the match papa exceptions, a Match result, then five
		/// optional sections chosen by the flags from Match.GetNeededMatchFlags.
		/// </summary>
		private void BuildMatch(MatchInData MatchInData, StatusStrip statusStrip)
		{
			Font font = new Font(this.GenOpts.ConFontName, this.GenOpts.ConFontSize, FontStyle.Regular);
			// The female chart is built first; both use the match papa exceptions, not the
			// horoscope ones.
			this.HoroF = new Horoscope(MatchInData.FemaleHoroscopeInput, this.CDpath, Miscellaneous.GetRegistryMatchPapaExceptions());
			this.HoroM = new Horoscope(MatchInData.MaleHoroscopeInput, this.CDpath, Miscellaneous.GetRegistryMatchPapaExceptions());
			// Empty names count as English; otherwise a first character below code 300 does.
			if (this.HoroM.Name != string.Empty)
			{
				if ((int)this.HoroM.Name[0] < 300)
				{
					this.isEnglishM = true;
				}
				else
				{
					this.isEnglishM = false;
				}
			}
			else
			{
				this.isEnglishM = true;
			}
			if (this.HoroF.Name != string.Empty)
			{
				if ((int)this.HoroF.Name[0] < 300)
				{
					this.isEnglishF = true;
				}
				else
				{
					this.isEnglishF = false;
				}
			}
			else
			{
				this.isEnglishF = true;
			}
			// The same flags object is passed to Match and read below to choose which sections are
			// filled.
			MatchNeedFlags neededMatchFlags = Match.GetNeededMatchFlags();
			this.MatchR = new Match(this.HoroF, this.HoroM, neededMatchFlags);
			// Read only for the LicencedTo footer text at the end.
			RegistryKey registryKey = Registry.CurrentUser.OpenSubKey("Software\\SoldavoPROPHET2015\\MatchOptions");
			// South style pairs MatSouth.rpt with South charts, and north pairs MatNorth.rpt
			// with North charts. The report file and the chart style must agree.
			if (this.GenOpts.RasiCharSouth)
			{
				this.reportDocument1.Load(System.Windows.Forms.Application.StartupPath + "\\Reports\\MatSouth.rpt");
			}
			else
			{
				this.reportDocument1.Load(System.Windows.Forms.Application.StartupPath + "\\Reports\\MatNorth.rpt");
			}
			this.crystalReportViewer1.ReportSource = this.reportDocument1;
			// The enlarged font goes on the joined names only when either name is non-English; the
			// heading below always gets it.
			if (!this.isEnglishM || !this.isEnglishF)
			{
				(this.reportDocument1.ReportDefinition.Sections["SecPagHD"].ReportObjects["PgHdMFName"] as TextObject).ApplyFont(new Font(font.Name, font.Size + 4f));
			}
			(this.reportDocument1.ReportDefinition.Sections["SecPagHD"].ReportObjects["PgHdMFName"] as TextObject).Text = this.HoroF.Name + " & " + this.HoroM.Name;
			(this.reportDocument1.ReportDefinition.Sections["SecPagHD"].ReportObjects["Pghed1"] as TextObject).ApplyFont(new Font(font.Name, font.Size + 4f));
			(this.reportDocument1.ReportDefinition.Sections["SecPagHD"].ReportObjects["Pghed1"] as TextObject).Text = SqlData.GetSqlData(this.DataConnString, "HeadStrings", "HED" + this.GenOpts.ConLanguage, "IdStr", "Match1");
			// Each of the five flags either fills its section or suppresses the whole section, so
			// none of its lookups run.
			if (neededMatchFlags.FacePage)
			{
				statusStrip.Items[0].Text = "Writing Marriage Compatability Face... Please Wait...";
				statusStrip.Refresh();
				this.FillMatchPage1(font);
				// RasiChartBW picks which of Rasi4B and Rasi4C is unsuppressed; the other keeps
				// its setting from the .rpt layout.
				if (this.GenOpts.RasiChartBW)
				{
					this.reportDocument1.ReportDefinition.Sections["SecFace"].ReportObjects["Rasi4B"].ObjectFormat.EnableSuppress = false;
				}
				else
				{
					this.reportDocument1.ReportDefinition.Sections["SecFace"].ReportObjects["Rasi4C"].ObjectFormat.EnableSuppress = false;
				}
				// After the charts fill objects 0 to 12, object 13 of each of the four charts
				// takes the RelSymbol option.
				if (this.GenOpts.RasiCharSouth)
				{
					this.FillMatchRasiNavamsa(font, RasiCharStyle.South);
				}
				else
				{
					this.FillMatchRasiNavamsa(font, RasiCharStyle.North);
				}
				(this.reportDocument1.ReportDefinition.Sections["SecFace"].ReportObjects["Rasi13"] as TextObject).Text = this.GenOpts.RelSymbol;
				(this.reportDocument1.ReportDefinition.Sections["SecFace"].ReportObjects["Nav13"] as TextObject).Text = this.GenOpts.RelSymbol;
				(this.reportDocument1.ReportDefinition.Sections["SecFace"].ReportObjects["RasiF13"] as TextObject).Text = this.GenOpts.RelSymbol;
				(this.reportDocument1.ReportDefinition.Sections["SecFace"].ReportObjects["NavF13"] as TextObject).Text = this.GenOpts.RelSymbol;
				(this.reportDocument1.ReportDefinition.Sections["SecFace"].ReportObjects["SumPl"] as TextObject).ApplyFont(font);
				(this.reportDocument1.ReportDefinition.Sections["SecFace"].ReportObjects["SumPl"] as TextObject).Text = SqlData.GetSqlData(this.DataConnString, "HeadStrings", "HED" + this.GenOpts.ConLanguage, "IdStr", "SumPl");
			}
			else
			{
				// With FacePage off the face section is hidden and no face lookups are made.
				this.reportDocument1.ReportDefinition.Sections["SecFace"].SectionFormat.EnableSuppress = true;
			}
			if (neededMatchFlags.StarMatch)
			{
				statusStrip.Items[0].Text = "Writing Star Compatability... Please Wait...";
				statusStrip.Refresh();
				this.FillStarMatch(font);
			}
			else
			{
				this.reportDocument1.ReportDefinition.Sections["SecStar"].SectionFormat.EnableSuppress = true;
			}
			// Papa samya reads the rasi or bhava values stored in both charts.
			if (neededMatchFlags.Papasamya)
			{
				statusStrip.Items[0].Text = "Writing Papa Samya Compatability... Please Wait...";
				statusStrip.Refresh();
				this.FillPapasamyaMatch(font);
			}
			else
			{
				this.reportDocument1.ReportDefinition.Sections["SecPapa"].SectionFormat.EnableSuppress = true;
			}
			if (neededMatchFlags.DasaMatch)
			{
				statusStrip.Items[0].Text = "Writing Dasa Compatability... Please Wait...";
				statusStrip.Refresh();
				this.FillDasaMatch(font);
			}
			else
			{
				this.reportDocument1.ReportDefinition.Sections["SecDhasa"].SectionFormat.EnableSuppress = true;
			}
			if (neededMatchFlags.FinalResult)
			{
				statusStrip.Items[0].Text = "Final Result... Please Wait...";
				statusStrip.Refresh();
				this.FillFinalResult(font);
			}
			else
			{
				this.reportDocument1.ReportDefinition.Sections["SecFinal"].SectionFormat.EnableSuppress = true;
			}
			// LicencedTo from MatchOptions takes precedence when present; OwnAddress is the
			// fallback.
			this.SetFormulaText(this.reportDocument1.DataDefinition.FormulaFields["PgFoot"], "Software by: Contoso Soft, Main Road, Sample City. Tel. 555-0100. www.contososoft.example\r\n" + (string)registryKey.GetValue("LicencedTo", this.GenOpts.OwnAddress));
			this.crystalReportViewer1.ToolPanelView = ToolPanelViewType.None;
		}

		/// <summary>
		/// Final result: numbered lines, one for each ResultList entry starting at 1, then a blank
		/// line and the summary string.
		/// </summary>
		private void FillFinalResult(Font font)
		{
			(this.reportDocument1.ReportDefinition.Sections["SecFinal"].ReportObjects["FinalHD"] as TextObject).ApplyFont(font);
			(this.reportDocument1.ReportDefinition.Sections["SecFinal"].ReportObjects["FinalHD"] as TextObject).Text = SqlData.GetSqlData(this.DataConnString, "HeadStrings", "HED" + this.GenOpts.ConLanguage, "IdStr", "MatPapa31");
			string text = "";
			int num = 1;
			using (List<MatchArray>.Enumerator enumerator = this.MatchR.FinalResult.ResultList.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					MatchArray current = enumerator.Current;
					text = text + num.ToString() + ". " + current.MatchResultString + "\r\n";
					num++;
				}
			}
			// The summary follows a blank line after the numbered list.
			text = text + "\r\n" + this.MatchR.FinalResult.FinalResultStr;
			(this.reportDocument1.ReportDefinition.Sections["SecFinal"].ReportObjects["Final"] as FieldObject).ApplyFont(font);
			this.SetFormulaText(this.reportDocument1.DataDefinition.FormulaFields["Final"], text);
		}

		/// <summary>
		/// Dasa comparison: both names, nine dasa lines for each person, and the equal-dasa and
		/// overlap strings.
		/// </summary>
		private void FillDasaMatch(Font font)
		{
			(this.reportDocument1.ReportDefinition.Sections["SecDhasa"].ReportObjects["DasaHD"] as TextObject).ApplyFont(font);
			(this.reportDocument1.ReportDefinition.Sections["SecDhasa"].ReportObjects["DasaHD"] as TextObject).Text = SqlData.GetSqlData(this.DataConnString, "HeadStrings", "HED" + this.GenOpts.ConLanguage, "IdStr", "MatPapa25");
			// Only a non-English name gets the configured font; an English one keeps the layout's
			// own font.
			if (!this.isEnglishF)
			{
				(this.reportDocument1.ReportDefinition.Sections["SecDhasa"].ReportObjects["FNameD"] as TextObject).ApplyFont(font);
			}
			(this.reportDocument1.ReportDefinition.Sections["SecDhasa"].ReportObjects["FNameD"] as TextObject).Text = this.HoroF.Name;
			if (!this.isEnglishM)
			{
				(this.reportDocument1.ReportDefinition.Sections["SecDhasa"].ReportObjects["MNameD"] as TextObject).ApplyFont(font);
			}
			(this.reportDocument1.ReportDefinition.Sections["SecDhasa"].ReportObjects["MNameD"] as TextObject).Text = this.HoroM.Name;
			string text = "";
			string text2 = "";
			// Reads entries 0 to 8 of both lists, so each needs at least nine.
			for (int i = 0; i < 9; i++)
			{
				text = text + this.MatchR.DasaMatch.FemaleDasaList[i].DasaName + " " + this.MatchR.DasaMatch.FemaleDasaList[i].StartDT.ToString("dd-MM-yyyy") + " . . . " + this.MatchR.DasaMatch.FemaleDasaList[i].EndDT.ToString("dd-MM-yyyy") + "\r\n";
				text2 = text2 + this.MatchR.DasaMatch.MaleDasaList[i].DasaName + " " + this.MatchR.DasaMatch.MaleDasaList[i].StartDT.ToString("dd-MM-yyyy") + " . . . " + this.MatchR.DasaMatch.MaleDasaList[i].EndDT.ToString("dd-MM-yyyy") + "\r\n";
			}
			(this.reportDocument1.ReportDefinition.Sections["SecDhasa"].ReportObjects["DasaFe"] as FieldObject).ApplyFont(font);
			this.SetFormulaText(this.reportDocument1.DataDefinition.FormulaFields["DasaFe"], text);
			(this.reportDocument1.ReportDefinition.Sections["SecDhasa"].ReportObjects["DasaMa"] as FieldObject).ApplyFont(font);
			this.SetFormulaText(this.reportDocument1.DataDefinition.FormulaFields["DasaMa"], text2);
			(this.reportDocument1.ReportDefinition.Sections["SecDhasa"].ReportObjects["DasaResult"] as FieldObject).ApplyFont(font);
			this.SetFormulaText(this.reportDocument1.DataDefinition.FormulaFields["DasaResult"], this.MatchR.DasaMatch.EqualDasaStr + "\r\n" + this.MatchR.DasaMatch.DasaOverlapStr);
		}

		/// <summary>
		/// Papa samya tables for both people, built the same way twice: eight headings from
		/// MatPapa3, three value rows from PapaStr, then a total line.
		/// </summary>
		private void FillPapasamyaMatch(Font font)
		{
			// RasiOrBava from MatchOptions, default true, picks rasi or bhava values for both
			// people alike.
			bool rasiBased = bool.Parse(Registry.CurrentUser.OpenSubKey("Software\\SoldavoPROPHET2015\\MatchOptions").GetValue("RasiOrBava", true).ToString());
			(this.reportDocument1.ReportDefinition.Sections["SecPapa"].ReportObjects["PapHD1"] as TextObject).ApplyFont(font);
			if (rasiBased)
			{
				(this.reportDocument1.ReportDefinition.Sections["SecPapa"].ReportObjects["PapHD1"] as TextObject).Text = SqlData.GetSqlData(this.DataConnString, "HeadStrings", "HED" + this.GenOpts.ConLanguage, "IdStr", "MatPapa0");
			}
			else
			{
				(this.reportDocument1.ReportDefinition.Sections["SecPapa"].ReportObjects["PapHD1"] as TextObject).Text = SqlData.GetSqlData(this.DataConnString, "HeadStrings", "HED" + this.GenOpts.ConLanguage, "IdStr", "MatPapa1");
			}
			(this.reportDocument1.ReportDefinition.Sections["SecPapa"].ReportObjects["PapHdF"] as TextObject).ApplyFont(font);
			(this.reportDocument1.ReportDefinition.Sections["SecPapa"].ReportObjects["PapHdF"] as TextObject).Text = SqlData.GetSqlData(this.DataConnString, "HeadStrings", "HED" + this.GenOpts.ConLanguage, "IdStr", "MatPapa2");
			// The heading string is split on '?' and must give at least eight parts, one per
			// column head.
			string[] array = SqlData.GetSqlData(this.DataConnString, "HeadStrings", "HED" + this.GenOpts.ConLanguage, "IdStr", "MatPapa3").Split(new char[]
			{
				'?'
			});
			for (int i = 0; i < 8; i++)
			{
				array[i] += "\r\n";
			}
			// PapaStr rows 0 to 2 each split on '?' into eight cells, one appended to each column,
			// so each column ends as its heading plus three lines.
			for (int j = 0; j < 3; j++)
			{
				string[] array2;
				if (rasiBased)
				{
					array2 = this.HoroF.PapaValuesRasi.PapaStr[j].Split(new char[]
					{
						'?'
					});
				}
				else
				{
					array2 = this.HoroF.PapaValuesBhava.PapaStr[j].Split(new char[]
					{
						'?'
					});
				}
				for (int k = 0; k < 8; k++)
				{
					array[k] += array2[k] + "\r\n";
				}
			}
			for (int i = 0; i < 8; i++)
			{
				(this.reportDocument1.ReportDefinition.Sections["SecPapa"].ReportObjects["PapF" + i.ToString()] as FieldObject).ApplyFont(font);
				this.SetFormulaText(this.reportDocument1.DataDefinition.FormulaFields["PapF" + i.ToString()], array[i]);
			}
			(this.reportDocument1.ReportDefinition.Sections["SecPapa"].ReportObjects["PapF14"] as TextObject).ApplyFont(font);
			// PapaStr row 3 is the total line; its '?' markers become ' = ' for display.
			if (rasiBased)
			{
				(this.reportDocument1.ReportDefinition.Sections["SecPapa"].ReportObjects["PapF14"] as TextObject).Text = this.HoroF.PapaValuesRasi.PapaStr[3].Replace("?", " = ");
			}
			else
			{
				(this.reportDocument1.ReportDefinition.Sections["SecPapa"].ReportObjects["PapF14"] as TextObject).Text = this.HoroF.PapaValuesBhava.PapaStr[3].Replace("?", " = ");
			}
			(this.reportDocument1.ReportDefinition.Sections["SecPapa"].ReportObjects["PapHdM"] as TextObject).ApplyFont(font);
			(this.reportDocument1.ReportDefinition.Sections["SecPapa"].ReportObjects["PapHdM"] as TextObject).Text = SqlData.GetSqlData(this.DataConnString, "HeadStrings", "HED" + this.GenOpts.ConLanguage, "IdStr", "MatPapa10");
			// Headings are fetched again for the male table, since the female columns were built
			// up in the first array.
			array = SqlData.GetSqlData(this.DataConnString, "HeadStrings", "HED" + this.GenOpts.ConLanguage, "IdStr", "MatPapa3").Split(new char[]
			{
				'?'
			});
			for (int l = 0; l < 8; l++)
			{
				array[l] += "\r\n";
			}
			for (int j = 0; j < 3; j++)
			{
				string[] array3;
				if (rasiBased)
				{
					array3 = this.HoroM.PapaValuesRasi.PapaStr[j].Split(new char[]
					{
						'?'
					});
				}
				else
				{
					array3 = this.HoroM.PapaValuesBhava.PapaStr[j].Split(new char[]
					{
						'?'
					});
				}
				for (int m = 0; m < 8; m++)
				{
					array[m] += array3[m] + "\r\n";
				}
			}
			for (int i = 0; i < 8; i++)
			{
				(this.reportDocument1.ReportDefinition.Sections["SecPapa"].ReportObjects["PapM" + i.ToString()] as FieldObject).ApplyFont(font);
				this.SetFormulaText(this.reportDocument1.DataDefinition.FormulaFields["PapM" + i.ToString()], array[i]);
			}
			(this.reportDocument1.ReportDefinition.Sections["SecPapa"].ReportObjects["PapM14"] as TextObject).ApplyFont(font);
			if (rasiBased)
			{
				(this.reportDocument1.ReportDefinition.Sections["SecPapa"].ReportObjects["PapM14"] as TextObject).Text = this.HoroM.PapaValuesRasi.PapaStr[3].Replace("?", " = ");
			}
			else
			{
				(this.reportDocument1.ReportDefinition.Sections["SecPapa"].ReportObjects["PapM14"] as TextObject).Text = this.HoroM.PapaValuesBhava.PapaStr[3].Replace("?", " = ");
			}
			(this.reportDocument1.ReportDefinition.Sections["SecPapa"].ReportObjects["PapLast1"] as TextObject).ApplyFont(font);
			(this.reportDocument1.ReportDefinition.Sections["SecPapa"].ReportObjects["PapLast1"] as TextObject).Text = this.MatchR.PapaSamya.ResultKujaStr + ", " + this.MatchR.PapaSamya.DifferenceStr;
			(this.reportDocument1.ReportDefinition.Sections["SecPapa"].ReportObjects["PapLast2"] as TextObject).ApplyFont(font);
			(this.reportDocument1.ReportDefinition.Sections["SecPapa"].ReportObjects["PapLast2"] as TextObject).Text = Miscellaneous.BuildExceptionsHeds(Miscellaneous.GetRegistryMatchPapaExceptions(), SqlData.GetSqlData(this.DataConnString, "HeadStrings", "HED" + this.GenOpts.ConLanguage, "IdStr", "PapaException"));
		}

		/// <summary>
		/// Star compatibility: ten rows of name, value text and score, then total and result lines.
		/// </summary>
		private void FillStarMatch(Font font)
		{
			SqlData.GetSqlDataGroup(this.DataConnString, "HeadStrings", "HED" + this.GenOpts.ConLanguage, "IdStr", "Result", 0, 4);
			(this.reportDocument1.ReportDefinition.Sections["SecStar"].ReportObjects["StarHead"] as TextObject).ApplyFont(font);
			(this.reportDocument1.ReportDefinition.Sections["SecStar"].ReportObjects["StarHead"] as TextObject).Text = SqlData.GetSqlData(this.DataConnString, "HeadStrings", "HED" + this.GenOpts.ConLanguage, "IdStr", "SMatch0");
			string text = "";
			string text2 = "";
			string text3 = "";
			for (int i = 0; i < 10; i++)
			{
				// Rows are numbered 1 to 10 and read StarMatchList entries 0 to 9.
				text = text + (i + 1).ToString() + "). " + this.MatchR.StarMatch.StarMatchList[i].MatchName + "\r\n";
				text2 = text2 + this.MatchR.StarMatch.StarMatchList[i].MatchValueStr + "\r\n";
				// Scores are halved and shown with one decimal: a MatchResult of 7 prints as 3.5.
				text3 = text3 + ((double)this.MatchR.StarMatch.StarMatchList[i].MatchResult / 2.0).ToString("0.0") + "\r\n";
			}
			(this.reportDocument1.ReportDefinition.Sections["SecStar"].ReportObjects["StarCol0"] as FieldObject).ApplyFont(font);
			this.SetFormulaText(this.reportDocument1.DataDefinition.FormulaFields["StarCol0"], text);
			(this.reportDocument1.ReportDefinition.Sections["SecStar"].ReportObjects["StarCol1"] as FieldObject).ApplyFont(font);
			this.SetFormulaText(this.reportDocument1.DataDefinition.FormulaFields["StarCol1"], text2);
			(this.reportDocument1.ReportDefinition.Sections["SecStar"].ReportObjects["StarCol2"] as FieldObject).ApplyFont(font);
			this.SetFormulaText(this.reportDocument1.DataDefinition.FormulaFields["StarCol2"], text3);
			(this.reportDocument1.ReportDefinition.Sections["SecStar"].ReportObjects["StrLast1"] as TextObject).ApplyFont(font);
			(this.reportDocument1.ReportDefinition.Sections["SecStar"].ReportObjects["StrLast1"] as TextObject).Text = this.MatchR.StarMatch.TotalHeading + " " + this.MatchR.StarMatch.Total.ToString("0.0");
			(this.reportDocument1.ReportDefinition.Sections["SecStar"].ReportObjects["StrLast2"] as TextObject).ApplyFont(font);
			(this.reportDocument1.ReportDefinition.Sections["SecStar"].ReportObjects["StrLast2"] as TextObject).Text = this.MatchR.StarMatch.ResultHeading + " " + this.MatchR.StarMatch.ResultString;
		}

		/// <summary>
		/// Fills four charts in SecFace: male divisions 0 and 4 into Rasi and Nav, female into
		/// RasiF and NavF, objects 0 to 12 each.
		/// </summary>
		private void FillMatchRasiNavamsa(Font font, RasiCharStyle CharStyle)
		{
			int num;
			// The out value from BuildPlanetRasiStr is not used here.
			string[] array = this.HoroM.BuildPlanetRasiStr(0, out num, CharStyle);
			for (int i = 0; i < 13; i++)
			{
				(this.reportDocument1.ReportDefinition.Sections["SecFace"].ReportObjects["Rasi" + i.ToString()] as TextObject).Text = array[i];
				(this.reportDocument1.ReportDefinition.Sections["SecFace"].ReportObjects["Rasi" + i.ToString()] as TextObject).ApplyFont(font);
			}
			array = this.HoroM.BuildPlanetRasiStr(4, out num, CharStyle);
			for (int i = 0; i < 13; i++)
			{
				(this.reportDocument1.ReportDefinition.Sections["SecFace"].ReportObjects["Nav" + i.ToString()] as TextObject).Text = array[i];
				(this.reportDocument1.ReportDefinition.Sections["SecFace"].ReportObjects["Nav" + i.ToString()] as TextObject).ApplyFont(font);
			}
			array = this.HoroF.BuildPlanetRasiStr(0, out num, CharStyle);
			for (int i = 0; i < 13; i++)
			{
				(this.reportDocument1.ReportDefinition.Sections["SecFace"].ReportObjects["RasiF" + i.ToString()] as TextObject).Text = array[i];
				(this.reportDocument1.ReportDefinition.Sections["SecFace"].ReportObjects["RasiF" + i.ToString()] as TextObject).ApplyFont(font);
			}
			array = this.HoroF.BuildPlanetRasiStr(4, out num, CharStyle);
			for (int i = 0; i < 13; i++)
			{
				(this.reportDocument1.ReportDefinition.Sections["SecFace"].ReportObjects["NavF" + i.ToString()] as TextObject).Text = array[i];
				(this.reportDocument1.ReportDefinition.Sections["SecFace"].ReportObjects["NavF" + i.ToString()] as TextObject).ApplyFont(font);
			}
		}

		/// <summary>
		/// Face page: column heads, six row labels, a label block, and for each person the name,
		/// time, place, coordinates, sun times, calendar line and a panchanga block.
		/// </summary>
		private void FillMatchPage1(Font font)
		{
			// Item 0 splits on '?' into three column heads, items 1 to 6 label rows, and items 7
			// to 13 form the FaceCol0 block.
			List<string> sqlDataGroup = SqlData.GetSqlDataGroup(this.DataConnString, "HeadStrings", "HED" + this.GenOpts.ConLanguage, "IdStr", "Match", 2, 15);
			string[] array = sqlDataGroup[0].Split(new char[]
			{
				'?'
			});
			(this.reportDocument1.ReportDefinition.Sections["SecFace"].ReportObjects["Col00"] as TextObject).ApplyFont(font);
			(this.reportDocument1.ReportDefinition.Sections["SecFace"].ReportObjects["Col00"] as TextObject).Text = array[0];
			(this.reportDocument1.ReportDefinition.Sections["SecFace"].ReportObjects["Col10"] as TextObject).ApplyFont(font);
			(this.reportDocument1.ReportDefinition.Sections["SecFace"].ReportObjects["Col10"] as TextObject).Text = array[1];
			(this.reportDocument1.ReportDefinition.Sections["SecFace"].ReportObjects["Col20"] as TextObject).ApplyFont(font);
			(this.reportDocument1.ReportDefinition.Sections["SecFace"].ReportObjects["Col20"] as TextObject).Text = array[2];
			for (int i = 1; i < 7; i++)
			{
				(this.reportDocument1.ReportDefinition.Sections["SecFace"].ReportObjects["Col0" + i] as TextObject).ApplyFont(font);
				(this.reportDocument1.ReportDefinition.Sections["SecFace"].ReportObjects["Col0" + i] as TextObject).Text = sqlDataGroup[i];
			}
			(this.reportDocument1.ReportDefinition.Sections["SecFace"].ReportObjects["FaceCol0"] as FieldObject).ApplyFont(font);
			string text = "";
			for (int i = 7; i < 14; i++)
			{
				text = text + sqlDataGroup[i] + "\r\n";
			}
			(this.reportDocument1.ReportDefinition.Sections["SecFace"].ReportObjects["FaceCol0"] as FieldObject).ApplyFont(font);
			this.SetFormulaText(this.reportDocument1.DataDefinition.FormulaFields["FaceCol0"], text);
			// As in the other match pages, only a non-English name gets the configured font.
			if (!this.isEnglishF)
			{
				(this.reportDocument1.ReportDefinition.Sections["SecFace"].ReportObjects["Col11"] as TextObject).ApplyFont(font);
			}
			(this.reportDocument1.ReportDefinition.Sections["SecFace"].ReportObjects["Col11"] as TextObject).Text = this.HoroF.Name;
			(this.reportDocument1.ReportDefinition.Sections["SecFace"].ReportObjects["Col12"] as TextObject).Text = this.HoroF.Time.ToString("dd-MM-yyyy, hh:mm:ss tt, dddd");
			(this.reportDocument1.ReportDefinition.Sections["SecFace"].ReportObjects["Col13"] as TextObject).Text = this.HoroF.Location.District + ", " + this.HoroF.Location.State;
			(this.reportDocument1.ReportDefinition.Sections["SecFace"].ReportObjects["Col14"] as TextObject).Text = this.HoroF.Location.LatString + "," + this.HoroF.Location.LonString + ". GMT " + this.HoroF.Location.TimeZoneString;
			(this.reportDocument1.ReportDefinition.Sections["SecFace"].ReportObjects["Col15"] as TextObject).Text = this.HoroF.SunRise.ToString("hh:mm:ss tt") + ", " + this.HoroF.SunSet.ToString("hh:mm:ss tt");
			// The female calendar line omits the Kalidhinam part that the horoscope face page
			// includes.
			MalDateTimeString malDateTimeString = Horoscope.MalDateTimeStr(this.HoroF.MalDate, this.GenOpts.ConLanguage);
			(this.reportDocument1.ReportDefinition.Sections["SecFace"].ReportObjects["Col16"] as TextObject).ApplyFont(font);
			(this.reportDocument1.ReportDefinition.Sections["SecFace"].ReportObjects["Col16"] as TextObject).Text = malDateTimeString.Ayanam + ", " + malDateTimeString.Rethu + ", " + malDateTimeString.Date + ", " + malDateTimeString.Week + ", " + malDateTimeString.Time;
			PanchagaString panchagaString = Horoscope.PanchangaStr(this.HoroF.Panchanga, this.GenOpts.ConLanguage);
			(this.reportDocument1.ReportDefinition.Sections["SecFace"].ReportObjects["FaceCol1"] as FieldObject).ApplyFont(font);
			// Line breaks in this block survive because SetFormulaText turns them into chr(10).
			this.SetFormulaText(this.reportDocument1.DataDefinition.FormulaFields["FaceCol1"], panchagaString.Star + " " + panchagaString.StarPada + "\r\n" + panchagaString.StarMis1 + "\r\n" + panchagaString.StarMis2 + "\r\n" + panchagaString.Thithi + "\r\n" + panchagaString.Karanam + "\r\n" + panchagaString.NithayYoga + "\r\n" + Horoscope.BalanceDasaStr(this.HoroF.BalanceDasa, this.GenOpts.ConLanguage));
			if (!this.isEnglishM)
			{
				(this.reportDocument1.ReportDefinition.Sections["SecFace"].ReportObjects["Col21"] as TextObject).ApplyFont(font);
			}
			(this.reportDocument1.ReportDefinition.Sections["SecFace"].ReportObjects["Col21"] as TextObject).Text = this.HoroM.Name;
			(this.reportDocument1.ReportDefinition.Sections["SecFace"].ReportObjects["Col22"] as TextObject).Text = this.HoroM.Time.ToString("dd-MM-yyyy, hh:mm:ss tt, dddd");
			(this.reportDocument1.ReportDefinition.Sections["SecFace"].ReportObjects["Col23"] as TextObject).Text = this.HoroM.Location.District + ", " + this.HoroM.Location.State;
			(this.reportDocument1.ReportDefinition.Sections["SecFace"].ReportObjects["Col24"] as TextObject).Text = this.HoroM.Location.LatString + "," + this.HoroM.Location.LonString + ". GMT " + this.HoroM.Location.TimeZoneString;
			(this.reportDocument1.ReportDefinition.Sections["SecFace"].ReportObjects["Col25"] as TextObject).Text = this.HoroM.SunRise.ToString("hh:mm:ss tt") + ", " + this.HoroM.SunSet.ToString("hh:mm:ss tt");
			MalDateTimeString malDateTimeString2 = Horoscope.MalDateTimeStr(this.HoroM.MalDate, this.GenOpts.ConLanguage);
			(this.reportDocument1.ReportDefinition.Sections["SecFace"].ReportObjects["Col26"] as TextObject).ApplyFont(font);
			(this.reportDocument1.ReportDefinition.Sections["SecFace"].ReportObjects["Col26"] as TextObject).Text = malDateTimeString2.Ayanam + ", " + malDateTimeString2.Rethu + ", " + malDateTimeString2.Date + ", " + malDateTimeString2.Week + ", " + malDateTimeString2.Time;
			PanchagaString panchagaString2 = Horoscope.PanchangaStr(this.HoroM.Panchanga, this.GenOpts.ConLanguage);
			(this.reportDocument1.ReportDefinition.Sections["SecFace"].ReportObjects["FaceCol2"] as FieldObject).ApplyFont(font);
			this.SetFormulaText(this.reportDocument1.DataDefinition.FormulaFields["FaceCol2"], panchagaString2.Star + " " + panchagaString2.StarPada + "\r\n" + panchagaString2.StarMis1 + "\r\n" + panchagaString2.StarMis2 + "\r\n" + panchagaString2.Thithi + "\r\n" + panchagaString2.Karanam + "\r\n" + panchagaString2.NithayYoga + "\r\n" + Horoscope.BalanceDasaStr(this.HoroM.BalanceDasa, this.GenOpts.ConLanguage));
			this.crystalReportViewer1.ToolPanelView = ToolPanelViewType.None;
		}

		/// <summary>
		/// Returns the place, 1 to 12, of ToPos counted from FromPos. Sign mode: difference of the
		/// two positions in 30-degree units, truncated, plus one; from 100 to 50, ToPos becomes 410
		/// and 13.67 minus 3.33 is 10.33, so 11. Bhava mode: FromPos moves back 15 degrees so place
		/// 1 spans 15 degrees either side; from 100 to 50, 85 and 410 give 325/30 = 10.8, so 11.
		/// </summary>
		private int GetBhavaPlace(double FromPos, double ToPos, bool RasiBased)
		{
			int num;
			if (RasiBased)
			{
				// Adding 360 keeps ToPos at or above FromPos, so for inputs between 0 and 360 the
				// difference is never negative.
				if (ToPos < FromPos)
				{
					ToPos += 360.0;
				}
				// From 100 to 110 this gives 3.67 minus 3.33, truncated to 0, plus one: place 1.
				num = (int)(ToPos / 30.0 - FromPos / 30.0) + 1;
			}
			else
			{
				FromPos -= 15.0;
				if (FromPos < 0.0)
				{
					FromPos += 360.0;
				}
				if (ToPos < FromPos)
				{
					ToPos += 360.0;
				}
				num = (int)((ToPos - FromPos) / 30.0) + 1;
			}
			// These wraps keep the result between 1 and 12 for inputs outside 0 to 360.
			if (num < 1)
			{
				num += 12;
			}
			if (num > 12)
			{
				num -= 12;
			}
			return num;
		}

		/// <summary>
		/// Lists Saturn's place changes counted from a fixed reference, checked day by day over 80
		/// years from birth; each change with a heading adds the age, date and heading text. The
		/// text ends with three general paragraphs chosen by sex.
		/// </summary>
		private string SevenHalfSaturnPeriods(bool RasiBased)
		{
			string result;
			// Age format pattern shared by every dated line below.
			string ageFormat = SqlData.GetSqlData(this.DataConnString, "HeadStrings", "HED" + this.GenOpts.ConLanguage, "IdStr", "YYMMDD");
			// ThePlanet[2]'s position stays fixed as the reference; Saturn is recomputed with the
			// Lahari ayanamsa for each day checked.
			double moonPosition = this.HoroM.ThePlanet[2].Position;
			Planets planets = new Planets(this.HoroM.Location, Ayanamsa.Lahari);
			DateTime dateTime = this.HoroM.Time;
			// The scan ends 80 years after birth.
			DateTime scanEnd = this.HoroM.Time.AddYears(80);
			// The heading names whether places are counted by sign or by bhava.
			if (RasiBased)
			{
				result = SqlData.GetSqlData(this.DataConnString, "HeadStrings", "HED" + this.GenOpts.ConLanguage, "IdStr", "Sa7halfHD0") + "\r\n";
			}
			else
			{
				result = SqlData.GetSqlData(this.DataConnString, "HeadStrings", "HED" + this.GenOpts.ConLanguage, "IdStr", "Sa7halfHD1") + "\r\n";
			}
			// Each pass finds the next day Saturn's place changes: placeLeft is the place at the
			// start of the pass, and the inner loop steps one day at a time.
			do
			{
				double saturnPosition = planets.Saturn(dateTime);
				int placeLeft = this.GetBhavaPlace(moonPosition, saturnPosition, RasiBased);
				int placeEntered;
				while (true)
				{
					dateTime = dateTime.AddDays(1.0);
					saturnPosition = planets.Saturn(dateTime);
					placeEntered = this.GetBhavaPlace(moonPosition, saturnPosition, RasiBased);
					// Either condition ends the inner loop; the check below tells which one did.
					if (placeEntered != placeLeft || dateTime >= scanEnd)
					{
						break;
					}
				}
				// The limit was reached with Saturn still in its place: there is no change to report.
				if (placeEntered == placeLeft)
				{
					break;
				}
				// The neighbour Saturn came from picks the heading key: entering 1 from 12 uses Sa1D,
				// while entering 1 from anywhere else uses Sa1R.
				switch (placeEntered)
				{
				// Places 1, 2, 4, 7, 8, 10 and 12 always add a dated line; 3, 5, 6, 9 and 11 add
				// one only when entered from certain neighbours.
				case 1:
				{
					result = result + new Age(dateTime - this.HoroM.Time, ageFormat).AgeStringLong + ", " + dateTime.ToString("dd-MM-yyyy");
					if (placeLeft == 12)
					{
						result = result + SqlData.GetSqlData(this.DataConnString, "HeadStrings", "HED" + this.GenOpts.ConLanguage, "IdStr", "Sa1D") + "\r\n";
					}
					else
					{
						result = result + SqlData.GetSqlData(this.DataConnString, "HeadStrings", "HED" + this.GenOpts.ConLanguage, "IdStr", "Sa1R") + "\r\n";
					}
					break;
				}
				case 2:
				{
					result = result + new Age(dateTime - this.HoroM.Time, ageFormat).AgeStringLong + ", " + dateTime.ToString("dd-MM-yyyy");
					if (placeLeft == 1)
					{
						result = result + SqlData.GetSqlData(this.DataConnString, "HeadStrings", "HED" + this.GenOpts.ConLanguage, "IdStr", "Sa2D") + "\r\n";
					}
					else
					{
						result = result + SqlData.GetSqlData(this.DataConnString, "HeadStrings", "HED" + this.GenOpts.ConLanguage, "IdStr", "Sa2R") + "\r\n";
					}
					break;
				}
				// Entering 3 writes a line only when coming from 2 or 4.
				case 3:
				{
					if (placeLeft == 2)
					{
						result = result + new Age(dateTime - this.HoroM.Time, ageFormat).AgeStringLong + ", " + dateTime.ToString("dd-MM-yyyy");
						result = result + SqlData.GetSqlData(this.DataConnString, "HeadStrings", "HED" + this.GenOpts.ConLanguage, "IdStr", "Sa3D") + "\r\n";
					}
					if (placeLeft == 4)
					{
						result = result + new Age(dateTime - this.HoroM.Time, ageFormat).AgeStringLong + ", " + dateTime.ToString("dd-MM-yyyy");
						result = result + SqlData.GetSqlData(this.DataConnString, "HeadStrings", "HED" + this.GenOpts.ConLanguage, "IdStr", "SaR3") + "\r\n";
					}
					break;
				}
				case 4:
				{
					result = result + new Age(dateTime - this.HoroM.Time, ageFormat).AgeStringLong + ", " + dateTime.ToString("dd-MM-yyyy");
					if (placeLeft == 3)
					{
						result = result + SqlData.GetSqlData(this.DataConnString, "HeadStrings", "HED" + this.GenOpts.ConLanguage, "IdStr", "SaD4") + "\r\n";
					}
					else
					{
						result = result + SqlData.GetSqlData(this.DataConnString, "HeadStrings", "HED" + this.GenOpts.ConLanguage, "IdStr", "SaR4") + "\r\n";
					}
					break;
				}
				// Entering 5 writes a line only when coming from 4.
				case 5:
				{
					if (placeLeft == 4)
					{
						result = result + new Age(dateTime - this.HoroM.Time, ageFormat).AgeStringLong + ", " + dateTime.ToString("dd-MM-yyyy");
						result = result + SqlData.GetSqlData(this.DataConnString, "HeadStrings", "HED" + this.GenOpts.ConLanguage, "IdStr", "SaD5") + "\r\n";
					}
					break;
				}
				// Entering 6 writes a line only when coming from 7.
				case 6:
				{
					if (placeLeft == 7)
					{
						result = result + new Age(dateTime - this.HoroM.Time, ageFormat).AgeStringLong + ", " + dateTime.ToString("dd-MM-yyyy");
						result = result + SqlData.GetSqlData(this.DataConnString, "HeadStrings", "HED" + this.GenOpts.ConLanguage, "IdStr", "SaR6") + "\r\n";
					}
					break;
				}
				case 7:
				{
					result = result + new Age(dateTime - this.HoroM.Time, ageFormat).AgeStringLong + ", " + dateTime.ToString("dd-MM-yyyy");
					if (placeLeft == 6)
					{
						result = result + SqlData.GetSqlData(this.DataConnString, "HeadStrings", "HED" + this.GenOpts.ConLanguage, "IdStr", "SaD7") + "\r\n";
					}
					else
					{
						result = result + SqlData.GetSqlData(this.DataConnString, "HeadStrings", "HED" + this.GenOpts.ConLanguage, "IdStr", "SaR7") + "\r\n";
					}
					if (placeLeft == 8)
					{
						result = result + new Age(dateTime - this.HoroM.Time, ageFormat).AgeStringLong + ", " + dateTime.ToString("dd-MM-yyyy");
						result = result + SqlData.GetSqlData(this.DataConnString, "HeadStrings", "HED" + this.GenOpts.ConLanguage, "IdStr", "SaR7Ash") + "\r\n";
					}
					break;
				}
				case 8:
				{
					result = result + new Age(dateTime - this.HoroM.Time, ageFormat).AgeStringLong + ", " + dateTime.ToString("dd-MM-yyyy");
					if (placeLeft == 7)
					{
						result = result + SqlData.GetSqlData(this.DataConnString, "HeadStrings", "HED" + this.GenOpts.ConLanguage, "IdStr", "SaD8Ash") + "\r\n";
						result = result + new Age(dateTime - this.HoroM.Time, ageFormat).AgeStringLong + ", " + dateTime.ToString("dd-MM-yyyy");
						result = result + SqlData.GetSqlData(this.DataConnString, "HeadStrings", "HED" + this.GenOpts.ConLanguage, "IdStr", "SaD8") + "\r\n";
					}
					else
					{
						result = result + SqlData.GetSqlData(this.DataConnString, "HeadStrings", "HED" + this.GenOpts.ConLanguage, "IdStr", "SaR8Ash") + "\r\n";
					}
					break;
				}
				// Entering 9 writes a line only when coming from 8 or 10.
				case 9:
				{
					if (placeLeft == 8)
					{
						result = result + new Age(dateTime - this.HoroM.Time, ageFormat).AgeStringLong + ", " + dateTime.ToString("dd-MM-yyyy");
						result = result + SqlData.GetSqlData(this.DataConnString, "HeadStrings", "HED" + this.GenOpts.ConLanguage, "IdStr", "SaD9Ash") + "\r\n";
					}
					if (placeLeft == 10)
					{
						result = result + new Age(dateTime - this.HoroM.Time, ageFormat).AgeStringLong + ", " + dateTime.ToString("dd-MM-yyyy");
						result = result + SqlData.GetSqlData(this.DataConnString, "HeadStrings", "HED" + this.GenOpts.ConLanguage, "IdStr", "SaR9") + "\r\n";
					}
					break;
				}
				case 10:
				{
					result = result + new Age(dateTime - this.HoroM.Time, ageFormat).AgeStringLong + ", " + dateTime.ToString("dd-MM-yyyy");
					if (placeLeft == 9)
					{
						result = result + SqlData.GetSqlData(this.DataConnString, "HeadStrings", "HED" + this.GenOpts.ConLanguage, "IdStr", "SaD10") + "\r\n";
					}
					else
					{
						result = result + SqlData.GetSqlData(this.DataConnString, "HeadStrings", "HED" + this.GenOpts.ConLanguage, "IdStr", "SaR10") + "\r\n";
					}
					break;
				}
				// Entering 11 writes a line only when coming from 12 or 10.
				case 11:
				{
					if (placeLeft == 12)
					{
						result = result + new Age(dateTime - this.HoroM.Time, ageFormat).AgeStringLong + ", " + dateTime.ToString("dd-MM-yyyy");
						result = result + SqlData.GetSqlData(this.DataConnString, "HeadStrings", "HED" + this.GenOpts.ConLanguage, "IdStr", "Sa11R") + "\r\n";
					}
					if (placeLeft == 10)
					{
						result = result + new Age(dateTime - this.HoroM.Time, ageFormat).AgeStringLong + ", " + dateTime.ToString("dd-MM-yyyy");
						result = result + SqlData.GetSqlData(this.DataConnString, "HeadStrings", "HED" + this.GenOpts.ConLanguage, "IdStr", "SaD11") + "\r\n";
					}
					break;
				}
				case 12:
				{
					result = result + new Age(dateTime - this.HoroM.Time, ageFormat).AgeStringLong + ", " + dateTime.ToString("dd-MM-yyyy");
					if (placeLeft == 11)
					{
						result = result + SqlData.GetSqlData(this.DataConnString, "HeadStrings", "HED" + this.GenOpts.ConLanguage, "IdStr", "Sa12D") + "\r\n";
					}
					else
					{
						result = result + SqlData.GetSqlData(this.DataConnString, "HeadStrings", "HED" + this.GenOpts.ConLanguage, "IdStr", "Sa12R") + "\r\n";
					}
					break;
				}
				}
				// The extra day moves past the change, so the next pass starts inside the new
				// place.
				dateTime = dateTime.AddDays(1.0);
			}
			while (dateTime < scanEnd);
			// Paragraphs come from GenPhalM when Sex is exactly Male and from GenPhalF otherwise.
			string key = "GenPhalF";
			if (this.HoroM.Sex == "Male")
			{
				key = "GenPhalM";
			}
			result = result + "\r\n" + SqlData.GetSqlData(this.DataConnString, key, "Phal" + this.GenOpts.ConLanguage, "KeyID", "SevenHalf") + "\r\n\r\n";
			result = result + SqlData.GetSqlData(this.DataConnString, key, "Phal" + this.GenOpts.ConLanguage, "KeyID", "Ashtama") + "\r\n\r\n";
			return result + SqlData.GetSqlData(this.DataConnString, key, "Phal" + this.GenOpts.ConLanguage, "KeyID", "Kandakan") + "\r\n";
		}

		/// <summary>
		/// Ashtavarga page: a heading, 13 column formulas built from nine rows, then eight grid
		/// rows of 13 text objects.
		/// </summary>
		private void FillHoroscopePage8AshtaVargam(Font font)
		{
			(this.reportDocument1.ReportDefinition.Sections["SecAshtak"].ReportObjects["Ash0"] as TextObject).ApplyFont(font);
			(this.reportDocument1.ReportDefinition.Sections["SecAshtak"].ReportObjects["Ash0"] as TextObject).Text = SqlData.GetSqlData(this.DataConnString, "HeadStrings", "HED" + this.GenOpts.ConLanguage, "IdStr", "AHTAK1");
			// At least nine strings are needed, each splitting on '?' into at least 14 fields.
			string[] array = this.HoroM.BuildAshtavargaString(this.HoroM.AshVarga);
			string[] array2 = new string[14];
			for (int i = 0; i < 9; i++)
			{
				string[] array3 = array[i].Split(new char[]
				{
					'?'
				});
				// array2[j] starts null; concatenating null with a string gives the string, so the
				// first row needs no set-up.
				for (int j = 0; j < 14; j++)
				{
					array2[j] += array3[j] + "\r\n";
				}
			}
			for (int i = 1; i < 14; i++)
			{
				(this.reportDocument1.ReportDefinition.Sections["SecAshtak"].ReportObjects["Ash" + i.ToString()] as FieldObject).ApplyFont(font);
				// Formulas Ash1 to Ash13 take columns 0 to 12.
				this.SetFormulaText(this.reportDocument1.DataDefinition.FormulaFields["Ash" + i.ToString()], array2[i - 1]);
			}
			// Rows 1 to 8 fill objects As{row}{col}: fields 1 to 12 go to columns 1 to 12, and
			// column 13 joins field 0 with field 13. Rows are single digits, so a name such as
			// As112 means only row 1, column 12.
			for (int i = 1; i < 9; i++)
			{
				string[] array4 = array[i].Split(new char[]
				{
					'?'
				});
				for (int k = 1; k < 13; k++)
				{
					(this.reportDocument1.ReportDefinition.Sections["SecAshtak"].ReportObjects["As" + i.ToString() + k.ToString()] as TextObject).ApplyFont(font);
					(this.reportDocument1.ReportDefinition.Sections["SecAshtak"].ReportObjects["As" + i.ToString() + k.ToString()] as TextObject).Text = array4[k];
				}
				(this.reportDocument1.ReportDefinition.Sections["SecAshtak"].ReportObjects["As" + i.ToString() + "13"] as TextObject).ApplyFont(font);
				(this.reportDocument1.ReportDefinition.Sections["SecAshtak"].ReportObjects["As" + i.ToString() + "13"] as TextObject).Text = array4[0] + " " + array4[13];
			}
		}

		/// <summary>
		/// Division table: headings from SHAD2 split on '?', one line for each of planets 0 to 10
		/// in ten columns, and a closing note from SHAD3.
		/// </summary>
		private void FillHoroscopePage7ShadVargam(Font font)
		{
			(this.reportDocument1.ReportDefinition.Sections["SecShdvarga"].ReportObjects["SV0"] as TextObject).ApplyFont(new Font(font.Name, font.Size + 4f));
			(this.reportDocument1.ReportDefinition.Sections["SecShdvarga"].ReportObjects["SV0"] as TextObject).Text = SqlData.GetSqlData(this.DataConnString, "HeadStrings", "HED" + this.GenOpts.ConLanguage, "IdStr", "SHAD1");
			string[] array = SqlData.GetSqlData(this.DataConnString, "HeadStrings", "HED" + this.GenOpts.ConLanguage, "IdStr", "SHAD2").Split(new char[]
			{
				'?'
			});
			// Entries 2 and 9, shown in SV3 and SV10, use SVargas columns 1 and 8 as planet
			// indices; the others show sign number and lord's short name.
			for (int i = 0; i < 11; i++)
			{
				array[0] += "\r\n" + this.HoroM.ThePlanet[i].LongName;
				array[1] = array[1] + "\r\n" + this.HoroM.SVargas[i, 0] + "-" + this.HoroM.ThePlanet[Planets.GetKingPlanetofRasi(this.HoroM.SVargas[i, 0])].ShortName;
				array[2] += "\r\n" + this.HoroM.ThePlanet[this.HoroM.SVargas[i, 1]].ShortName;
				array[3] = array[3] + "\r\n" + this.HoroM.SVargas[i, 2] + "-" + this.HoroM.ThePlanet[Planets.GetKingPlanetofRasi(this.HoroM.SVargas[i, 2])].ShortName;
				array[4] = array[4] + "\r\n" + this.HoroM.SVargas[i, 3] + "-" + this.HoroM.ThePlanet[Planets.GetKingPlanetofRasi(this.HoroM.SVargas[i, 3])].ShortName;
				array[5] = array[5] + "\r\n" + this.HoroM.SVargas[i, 4] + "-" + this.HoroM.ThePlanet[Planets.GetKingPlanetofRasi(this.HoroM.SVargas[i, 4])].ShortName;
				array[6] = array[6] + "\r\n" + this.HoroM.SVargas[i, 5] + "-" + this.HoroM.ThePlanet[Planets.GetKingPlanetofRasi(this.HoroM.SVargas[i, 5])].ShortName;
				array[7] = array[7] + "\r\n" + this.HoroM.SVargas[i, 6] + "-" + this.HoroM.ThePlanet[Planets.GetKingPlanetofRasi(this.HoroM.SVargas[i, 6])].ShortName;
				array[8] = array[8] + "\r\n" + this.HoroM.SVargas[i, 7] + "-" + this.HoroM.ThePlanet[Planets.GetKingPlanetofRasi(this.HoroM.SVargas[i, 7])].ShortName;
				array[9] += "\r\n" + this.HoroM.ThePlanet[this.HoroM.SVargas[i, 8]].ShortName;
			}
			// SV1 to SV10 take entries 0 to 9; SV0 and SV11 are text objects set outside this
			// loop.
			for (int i = 1; i < 11; i++)
			{
				(this.reportDocument1.ReportDefinition.Sections["SecShdvarga"].ReportObjects["SV" + i.ToString()] as FieldObject).ApplyFont(font);
				this.SetFormulaText(this.reportDocument1.DataDefinition.FormulaFields["SV" + i.ToString()], array[i - 1]);
			}
			(this.reportDocument1.ReportDefinition.Sections["SecShdvarga"].ReportObjects["SV11"] as TextObject).ApplyFont(font);
			(this.reportDocument1.ReportDefinition.Sections["SecShdvarga"].ReportObjects["SV11"] as TextObject).Text = SqlData.GetSqlData(this.DataConnString, "HeadStrings", "HED" + this.GenOpts.ConLanguage, "IdStr", "SHAD3");
		}

		/// <summary>
		/// Five more charts from BuildPlanetRasiStr divisions 2, 3, 5, 6 and 7 into object groups
		/// R1, R2, R3, B4 and B5, objects 0 to 12 each.
		/// </summary>
		private void FillHoroscopePage6AmskaChakram(Font font, RasiCharStyle ChartStyle)
		{
			int num;
			string[] array = this.HoroM.BuildPlanetRasiStr(2, out num, ChartStyle);
			for (int i = 0; i < 13; i++)
			{
				(this.reportDocument1.ReportDefinition.Sections["SecChartsAll"].ReportObjects["R1" + i.ToString()] as TextObject).Text = array[i];
				(this.reportDocument1.ReportDefinition.Sections["SecChartsAll"].ReportObjects["R1" + i.ToString()] as TextObject).ApplyFont(font);
			}
			array = this.HoroM.BuildPlanetRasiStr(3, out num, ChartStyle);
			for (int i = 0; i < 13; i++)
			{
				(this.reportDocument1.ReportDefinition.Sections["SecChartsAll"].ReportObjects["R2" + i.ToString()] as TextObject).Text = array[i];
				(this.reportDocument1.ReportDefinition.Sections["SecChartsAll"].ReportObjects["R2" + i.ToString()] as TextObject).ApplyFont(font);
			}
			array = this.HoroM.BuildPlanetRasiStr(5, out num, ChartStyle);
			for (int i = 0; i < 13; i++)
			{
				(this.reportDocument1.ReportDefinition.Sections["SecChartsAll"].ReportObjects["R3" + i.ToString()] as TextObject).Text = array[i];
				(this.reportDocument1.ReportDefinition.Sections["SecChartsAll"].ReportObjects["R3" + i.ToString()] as TextObject).ApplyFont(font);
			}
			array = this.HoroM.BuildPlanetRasiStr(6, out num, ChartStyle);
			for (int i = 0; i < 13; i++)
			{
				(this.reportDocument1.ReportDefinition.Sections["SecChartsAll"].ReportObjects["B4" + i.ToString()] as TextObject).Text = array[i];
				(this.reportDocument1.ReportDefinition.Sections["SecChartsAll"].ReportObjects["B4" + i.ToString()] as TextObject).ApplyFont(font);
			}
			array = this.HoroM.BuildPlanetRasiStr(7, out num, ChartStyle);
			for (int i = 0; i < 13; i++)
			{
				(this.reportDocument1.ReportDefinition.Sections["SecChartsAll"].ReportObjects["B5" + i.ToString()] as TextObject).Text = array[i];
				(this.reportDocument1.ReportDefinition.Sections["SecChartsAll"].ReportObjects["B5" + i.ToString()] as TextObject).ApplyFont(font);
			}
		}

		/// <summary>
		/// Papa table from the bhava values: eight heading columns from Papa2, three value rows
		/// from PapaStr rows 0 to 2, and a result from row 3 plus the horoscope papa exceptions.
		/// </summary>
		private void PapaValueOnBhava(Font font)
		{
			(this.reportDocument1.ReportDefinition.Sections["SecBhavCharts"].ReportObjects["PapaHd"] as TextObject).ApplyFont(new Font(font.Name, font.Size + 4f));
			(this.reportDocument1.ReportDefinition.Sections["SecBhavCharts"].ReportObjects["PapaHd"] as TextObject).Text = SqlData.GetSqlData(this.DataConnString, "HeadStrings", "HED" + this.GenOpts.ConLanguage, "IdStr", "Papa1b");
			// The heading must split on '?' into at least eight parts.
			string[] array = SqlData.GetSqlData(this.DataConnString, "HeadStrings", "HED" + this.GenOpts.ConLanguage, "IdStr", "Papa2").Split(new char[]
			{
				'?'
			});
			for (int i = 0; i < 8; i++)
			{
				array[i] += "\r\n";
			}
			for (int i = 0; i < 3; i++)
			{
				string[] array2 = this.HoroM.PapaValuesBhava.PapaStr[i].Split(new char[]
				{
					'?'
				});
				for (int j = 0; j < 8; j++)
				{
					array[j] += array2[j] + "\r\n";
				}
			}
			for (int i = 0; i < 8; i++)
			{
				(this.reportDocument1.ReportDefinition.Sections["SecBhavCharts"].ReportObjects["Papa" + i.ToString()] as FieldObject).ApplyFont(font);
				this.SetFormulaText(this.reportDocument1.DataDefinition.FormulaFields["Papa" + i.ToString()], array[i]);
			}
			(this.reportDocument1.ReportDefinition.Sections["SecBhavCharts"].ReportObjects["PapaResult"] as TextObject).ApplyFont(font);
			(this.reportDocument1.ReportDefinition.Sections["SecBhavCharts"].ReportObjects["PapaResult"] as TextObject).Text = this.HoroM.PapaValuesBhava.PapaStr[3].Replace("?", " = ") + "\r\n " + Miscellaneous.BuildExceptionsHeds(Miscellaneous.GetRegistryHoroPapaExceptions(), SqlData.GetSqlData(this.DataConnString, "HeadStrings", "HED" + this.GenOpts.ConLanguage, "IdStr", "PapaException"));
		}

		/// <summary>
		/// Rasi counterpart of PapaValueOnBhava: heading Papa1a and rows from PapaValuesRasi, in
		/// the same SecBhavCharts objects.
		/// </summary>
		private void PapaValueOnRasi(Font font)
		{
			(this.reportDocument1.ReportDefinition.Sections["SecBhavCharts"].ReportObjects["PapaHd"] as TextObject).ApplyFont(new Font(font.Name, font.Size + 4f));
			(this.reportDocument1.ReportDefinition.Sections["SecBhavCharts"].ReportObjects["PapaHd"] as TextObject).Text = SqlData.GetSqlData(this.DataConnString, "HeadStrings", "HED" + this.GenOpts.ConLanguage, "IdStr", "Papa1a");
			string[] array = SqlData.GetSqlData(this.DataConnString, "HeadStrings", "HED" + this.GenOpts.ConLanguage, "IdStr", "Papa2").Split(new char[]
			{
				'?'
			});
			for (int i = 0; i < 8; i++)
			{
				array[i] += "\r\n";
			}
			for (int i = 0; i < 3; i++)
			{
				string[] array2 = this.HoroM.PapaValuesRasi.PapaStr[i].Split(new char[]
				{
					'?'
				});
				for (int j = 0; j < 8; j++)
				{
					array[j] += array2[j] + "\r\n";
				}
			}
			for (int i = 0; i < 8; i++)
			{
				(this.reportDocument1.ReportDefinition.Sections["SecBhavCharts"].ReportObjects["Papa" + i.ToString()] as FieldObject).ApplyFont(font);
				this.SetFormulaText(this.reportDocument1.DataDefinition.FormulaFields["Papa" + i.ToString()], array[i]);
			}
			(this.reportDocument1.ReportDefinition.Sections["SecBhavCharts"].ReportObjects["PapaResult"] as TextObject).ApplyFont(font);
			(this.reportDocument1.ReportDefinition.Sections["SecBhavCharts"].ReportObjects["PapaResult"] as TextObject).Text = this.HoroM.PapaValuesRasi.PapaStr[3].Replace("?", " = ") + "\r\n" + Miscellaneous.BuildExceptionsHeds(Miscellaneous.GetRegistryHoroPapaExceptions(), SqlData.GetSqlData(this.DataConnString, "HeadStrings", "HED" + this.GenOpts.ConLanguage, "IdStr", "PapaException"));
		}

		/// <summary>
		/// Builds the dasa listing: the period running at birth, then later periods up to nine
		/// passes, each with optional sub-period and sub-sub-period lines and prediction text, all
		/// written to DasaPred.
		/// </summary>
		private void VimsothariDasaPredictions(Font font, bool LeftJustified, DateTime DasaStartTime, DateTime DasaEndTime)
		{
			RegistryKey registryKey = Registry.CurrentUser.OpenSubKey("Software\\SoldavoPROPHET2015\\HoroOptions");
			// Period lengths in years, indexed by dasa number 0 to 8; they sum to 120.
			int[] dasaYears = new int[]
			{
				7,
				20,
				6,
				10,
				7,
				18,
				16,
				19,
				17
			};
			// DP items give the nine period names; DA items 0 to 3 give the heading and three
			// level labels.
			List<string> dasaNames = SqlData.GetSqlDataGroup(this.DataConnString, "HeadStrings", "HED" + this.GenOpts.ConLanguage, "IdStr", "DP", 0, 8);
			List<string> dasaLabels = SqlData.GetSqlDataGroup(this.DataConnString, "HeadStrings", "HED" + this.GenOpts.ConLanguage, "IdStr", "DA", 0, 3);
			string ageFormat = SqlData.GetSqlData(this.DataConnString, "HeadStrings", "HED" + this.GenOpts.ConLanguage, "IdStr", "YYMMDD");
			int lineCount = 1;
			// The four flags default to false when missing.
			bool showAntharDasa = bool.Parse(registryKey.GetValue("AntharDasa", false).ToString());
			bool showPratyantarDasa = bool.Parse(registryKey.GetValue("PratyantarDasa", false).ToString());
			bool showMahaDasaPredictions = bool.Parse(registryKey.GetValue("PredictionsMahaDasa", false).ToString());
			bool showAntharDasaPredictions = bool.Parse(registryKey.GetValue("PredictionsAntharDasa", false).ToString());
			(this.reportDocument1.ReportDefinition.Sections["SecDasa"].ReportObjects["DasaHed"] as TextObject).ApplyFont(font);
			(this.reportDocument1.ReportDefinition.Sections["SecDasa"].ReportObjects["DasaHed"] as TextObject).Text = dasaLabels[0].ToString();
			// dasaNo is the period running at birth. BalanceDasa.TotalDays is what remains of it,
			// so mahaEnd starts as the end of that period.
			int dasaNo = this.HoroM.BalanceDasa.DasaNo;
			DateTime antarStart;
			// A birth with 1000 days of balance ends the first period 1000 days after birth; if
			// that period lasts 20 years, mahaStart lies 20 years before that end, before birth.
			DateTime mahaEnd = antarStart = this.HoroM.Time.AddDays((double)this.HoroM.BalanceDasa.TotalDays);
			DateTime mahaStart = mahaEnd.AddYears(dasaYears[dasaNo] * -1);
			// The first line starts at the birth date, since earlier time in that period is not
			// shown.
			string result = new Age(mahaEnd - this.HoroM.Time, ageFormat).AgeStringLong + " ," + dasaLabels[1] + ":" + dasaNames[dasaNo] + ", " + this.HoroM.Time.ToString("dd-MM-yyyy") + " to " + mahaEnd.ToString("dd-MM-yyyy") + "\r\n";
			// Either the period's prediction or, when sub-periods follow, a dashed separator.
			if (showMahaDasaPredictions)
			{
				result += this.ReadDasaPrediction(dasaNo.ToString() + "__0", mahaEnd);
			}
			else if (showAntharDasa)
			{
				result += "--------------------------------------\r\n";
			}
			// Each pass lists the sub-periods of the current period, then moves on and writes the
			// next period's header, so every header precedes its own sub-periods.
			for (int i = 0; i < 9; i++)
			{
				// DoEvents lets the window process messages while this long text is built.
				System.Windows.Forms.Application.DoEvents();
				if (showAntharDasa)
				{
					double antarDays = 0.0;
					// antarEnd starts at the period start, so the first antarStart equals
					// mahaStart.
					DateTime antarEnd = mahaEnd.AddYears(dasaYears[dasaNo] * -1);
					DateTime pratyantarStart = mahaEnd;
					// The first sub-period lord is the period's own lord.
					int antarLord = dasaNo;
					for (int j = 0; j < 9; j++)
					{
						antarStart = antarEnd;
						// Each sub-period lasts the product of two lengths times 3.04375 days;
						// lengths 7 and 20 give 426.125 days. Days accumulate from mahaStart, so
						// antarEnd is the running end.
						antarDays += (double)(dasaYears[dasaNo] * dasaYears[antarLord]) * 3.04375;
						antarEnd = mahaStart.AddDays(antarDays);
						// Sub-periods ending before birth are passed over, each advancing the
						// lord, which wraps from 8 back to 0.
						if (antarEnd < this.HoroM.Time)
						{
							antarLord++;
							if (antarLord > 8)
							{
								antarLord = 0;
							}
						}
						else
						{
							result = result + new Age(antarEnd - this.HoroM.Time, ageFormat).AgeStringLong + ", " + dasaLabels[1] + ":" + dasaNames[dasaNo] + " - " + dasaLabels[2] + ":" + dasaNames[antarLord] + ", ";
							// A sub-period that began before birth is shown from the birth date.
							if (antarStart < this.HoroM.Time)
							{
								result = result + this.HoroM.Time.ToString("dd-MM-yyyy") + " to ";
							}
							else
							{
								result = result + antarStart.ToString("dd-MM-yyyy") + " to ";
							}
							// The ninth sub-period is printed with the period's own end date.
							if (j == 8)
							{
								result = result + mahaEnd.ToString("dd-MM-yyyy") + "\r\n";
							}
							else
							{
								result = result + antarEnd.ToString("dd-MM-yyyy") + "\r\n";
							}
							// Either the sub-period prediction or, when sub-sub-periods follow, a
							// longer separator.
							if (showAntharDasaPredictions)
							{
								result = result + this.ReadDasaPrediction(dasaNo.ToString() + "_" + antarLord.ToString(), antarEnd) + "\r\n";
							}
							else if (showPratyantarDasa)
							{
								result += "--------------------------------------------------------------------------\r\n";
							}
							lineCount++;
							if (showPratyantarDasa)
							{
								double pratyantarDays = 0.0;
								// Steps back one antar length from the antar end to get its start.
								// Pratyantar offsets are then added to antarStart, which holds the
								// same start.
								DateTime pratyantarEnd = antarEnd.AddDays((double)(dasaYears[dasaNo] * dasaYears[antarLord]) * 3.04375 * -1.0);
								// Sub-sub-periods start with the sub-period lord.
								int pratyantarLord = antarLord;
								for (int l = 0; l < 9; l++)
								{
									pratyantarStart = pratyantarEnd;
									// Each slice lasts the product of three lengths over 40 days;
									// lengths 7, 20 and 6 give 21 days.
									pratyantarDays += (double)(dasaYears[dasaNo] * dasaYears[antarLord] * dasaYears[pratyantarLord]) / 40.0;
									pratyantarEnd = antarStart.AddDays(pratyantarDays);
									// Slices ending before birth are skipped the same way as antar
									// periods, each one advancing the third lord pratyantarLord.
									if (pratyantarEnd < this.HoroM.Time)
									{
										pratyantarLord++;
										if (pratyantarLord > 8)
										{
											pratyantarLord = 0;
										}
									}
									else
									{
										result = result + new Age(pratyantarEnd - this.HoroM.Time, ageFormat).AgeStringLong + ", " + dasaLabels[1] + ":" + dasaNames[dasaNo] + " - " + dasaLabels[2] + ":" + dasaNames[antarLord] + " - " + dasaLabels[3] + ":" + dasaNames[pratyantarLord] + ", ";
										if (pratyantarStart < this.HoroM.Time)
										{
											result = result + this.HoroM.Time.ToString("dd-MM-yyyy") + " to ";
										}
										else
										{
											result = result + pratyantarStart.ToString("dd-MM-yyyy") + " to ";
										}
										// The ninth slice is printed with antarEnd as its end.
										if (l == 8)
										{
											result = result + antarEnd.ToString("dd-MM-yyyy") + "\r\n";
										}
										else
										{
											result = result + pratyantarEnd.ToString("dd-MM-yyyy") + "\r\n";
										}
										lineCount++;
										// The third lord also advances after each printed slice.
										pratyantarLord++;
										if (pratyantarLord > 8)
										{
											pratyantarLord = 0;
										}
									}
								}
							}
							antarLord++;
							if (antarLord > 8)
							{
								antarLord = 0;
							}
						}
					}
				}
				// Moves to the next maha period: mahaStart becomes its start and mahaEnd its end.
				dasaNo++;
				if (dasaNo > 8)
				{
					dasaNo = 0;
				}
				mahaStart = mahaEnd;
				mahaEnd = mahaEnd.AddYears(dasaYears[dasaNo]);
				// A period starting before DasaStartTime gets no header and the loop goes on; the
				// first period ending after DasaEndTime stops the listing.
				if (DasaStartTime > mahaStart)
				{
					continue;
				}
				if (mahaEnd > DasaEndTime)
				{
					break;
				}
				// Header line for the period just entered: age at its end, name and date range.
				result = result + new Age(mahaEnd - this.HoroM.Time, ageFormat).AgeStringLong + ", " + dasaLabels[1] + ":" + dasaNames[dasaNo] + ", " + mahaStart.ToString("dd-MM-yyyy") + " to " + mahaEnd.ToString("dd-MM-yyyy") + "\r\n";
				if (showMahaDasaPredictions)
				{
					result = result + this.ReadDasaPrediction(dasaNo.ToString() + "__0", mahaEnd) + "\r\n";
				}
				else if (showAntharDasa)
				{
					result += "--------------------------------------\r\n";
				}
				lineCount++;
			}
			// Same alignment rule as the other prediction sections.
			if (LeftJustified)
			{
				(this.reportDocument1.ReportDefinition.Sections["SecDasa"].ReportObjects["DasaPred"] as FieldObject).ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
			}
			else
			{
				(this.reportDocument1.ReportDefinition.Sections["SecDasa"].ReportObjects["DasaPred"] as FieldObject).ObjectFormat.HorizontalAlignment = Alignment.Justified;
			}
			(this.reportDocument1.ReportDefinition.Sections["SecDasa"].ReportObjects["DasaPred"] as FieldObject).ApplyFont(font);
			this.SetFormulaText(this.reportDocument1.DataDefinition.FormulaFields["DasaPred"], result);
		}

		/// <summary>
		/// Picks the prediction table by the calendar-year gap between birth and EndDt: DhasaPhal20
		/// at 22 or more, DhasaPhal10 below. Keys look like 3__0 for a whole period or 3_5 for a
		/// sub-period.
		/// </summary>
		private string ReadDasaPrediction(string PlntNoStr, DateTime EndDt)
		{
			string key = "DhasaPhal10";
			if (EndDt.Year - this.HoroM.Time.Year >= 22)
			{
				key = "DhasaPhal20";
			}
			return SqlData.GetSqlData(this.DataConnString, key, "Phal" + this.GenOpts.ConLanguage, "DA_AP", PlntNoStr);
		}

		/// <summary>
		/// Lagna paragraph keyed by Leg plus SVargas[0,0], from GenPhalM when Sex is Male and
		/// GenPhalF otherwise.
		/// </summary>
		private void LagnaPredictions(Font font, bool LeftJustified)
		{
			string tableString = "GenPhalF";
			if (this.HoroM.Sex == "Male")
			{
				tableString = "GenPhalM";
			}
			if (LeftJustified)
			{
				(this.reportDocument1.ReportDefinition.Sections["SecLeg"].ReportObjects["LegnaPred"] as FieldObject).ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
			}
			else
			{
				(this.reportDocument1.ReportDefinition.Sections["SecLeg"].ReportObjects["LegnaPred"] as FieldObject).ObjectFormat.HorizontalAlignment = Alignment.Justified;
			}
			(this.reportDocument1.ReportDefinition.Sections["SecLeg"].ReportObjects["LegnaPred"] as FieldObject).ApplyFont(font);
			this.SetFormulaText(this.reportDocument1.DataDefinition.FormulaFields["LegnaPred"], SqlData.GetSqlData(this.DataConnString, tableString, "Phal" + this.GenOpts.ConLanguage, "KeyID", "Leg" + this.HoroM.SVargas[0, 0].ToString()));
		}

		/// <summary>
		/// Six paragraphs keyed from the panchanga: star, star with pada, thithi, karanam, yoga and
		/// weekday. Star, thithi, yoga and week values get 1 added, so Star 0 gives the key Nak1.
		/// </summary>
		private void PanchangaPredictions(Font font, bool LeftJustified)
		{
			string tableString = "GenPhalF";
			if (this.HoroM.Sex == "Male")
			{
				tableString = "GenPhalM";
			}
			(this.reportDocument1.ReportDefinition.Sections["SecPanchanga"].ReportObjects["PanchaHed"] as TextObject).ApplyFont(font);
			(this.reportDocument1.ReportDefinition.Sections["SecPanchanga"].ReportObjects["PanchaHed"] as TextObject).Text = SqlData.GetSqlData(this.DataConnString, "HeadStrings", "HED" + this.GenOpts.ConLanguage, "IdStr", "PanPrdHD");
			string text = SqlData.GetSqlData(this.DataConnString, tableString, "Phal" + this.GenOpts.ConLanguage, "KeyID", "Nak" + (this.HoroM.Panchanga.Star + 1).ToString()) + "\r\n";
			text = text + SqlData.GetSqlData(this.DataConnString, tableString, "Phal" + this.GenOpts.ConLanguage, "KeyID", string.Concat(new string[]
			{
				"Nak",
				(this.HoroM.Panchanga.Star + 1).ToString(),
				",",
				this.HoroM.Panchanga.StarPada.ToString()
			})) + "\r\n";
			text = text + SqlData.GetSqlData(this.DataConnString, tableString, "Phal" + this.GenOpts.ConLanguage, "KeyID", "TiTi" + (this.HoroM.Panchanga.Thithi + 1).ToString()) + "\r\n";
			// The karanam key needs a lookup first: row T{thithi} of the TITHI table under column
			// KarNo{karanam} gives the suffix placed after Kar.
			string text2 = SqlData.GetSqlData(this.DataConnString, "TITHI", "KarNo" + this.HoroM.Panchanga.Karanam.ToString(), "IdStr", "T" + this.HoroM.Panchanga.Thithi.ToString());
			text = text + SqlData.GetSqlData(this.DataConnString, tableString, "Phal" + this.GenOpts.ConLanguage, "KeyID", "Kar" + text2) + "\r\n";
			text = text + SqlData.GetSqlData(this.DataConnString, tableString, "Phal" + this.GenOpts.ConLanguage, "KeyID", "Yog" + (this.HoroM.Panchanga.NithayYoga + 1).ToString()) + "\r\n";
			text = text + SqlData.GetSqlData(this.DataConnString, tableString, "Phal" + this.GenOpts.ConLanguage, "KeyID", "Day" + (this.HoroM.MalDate.Week + 1).ToString()) + "\r\n";
			if (LeftJustified)
			{
				(this.reportDocument1.ReportDefinition.Sections["SecPanchanga"].ReportObjects["PanchaDet"] as FieldObject).ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
			}
			else
			{
				(this.reportDocument1.ReportDefinition.Sections["SecPanchanga"].ReportObjects["PanchaDet"] as FieldObject).ObjectFormat.HorizontalAlignment = Alignment.Justified;
			}
			(this.reportDocument1.ReportDefinition.Sections["SecPanchanga"].ReportObjects["PanchaDet"] as FieldObject).ApplyFont(font);
			this.SetFormulaText(this.reportDocument1.DataDefinition.FormulaFields["PanchaDet"], text);
		}

		/// <summary>
		/// Predictions for fixed pairs of planet and division, each group preceded by a heading
		/// from PRDI0 to PRDI9.
		/// </summary>
		private void FillHoroscopeRasiPredictions(Font font, bool LeftJustified)
		{
			string tableString = "RasiPhalF";
			if (this.HoroM.Sex == "Male")
			{
				tableString = "RasiPhalM";
			}
			(this.reportDocument1.ReportDefinition.Sections["PredGen"].ReportObjects["GenHed"] as TextObject).ApplyFont(font);
			(this.reportDocument1.ReportDefinition.Sections["PredGen"].ReportObjects["GenHed"] as TextObject).Text = SqlData.GetSqlData(this.DataConnString, "HeadStrings", "HED" + this.GenOpts.ConLanguage, "IdStr", "PRDI0");
			string text = SqlData.GetSqlData(this.DataConnString, "HeadStrings", "HED" + this.GenOpts.ConLanguage, "IdStr", "PRDI1") + "\r\n";
			// Keys come from GetFieldValueString, which counts each planet's place from row 0's
			// sign in the same division.
			text = text + SqlData.GetSqlData(this.DataConnString, tableString, "Detl" + this.GenOpts.ConLanguage, "Pl_Di_Bh", this.GetFieldValueString(1, 0)) + "\r\n";
			text = text + SqlData.GetSqlData(this.DataConnString, tableString, "Detl" + this.GenOpts.ConLanguage, "Pl_Di_Bh", this.GetFieldValueString(1, 2)) + "\r\n";
			text = text + SqlData.GetSqlData(this.DataConnString, tableString, "Detl" + this.GenOpts.ConLanguage, "Pl_Di_Bh", this.GetFieldValueString(1, 3)) + "\r\n";
			text = text + SqlData.GetSqlData(this.DataConnString, tableString, "Detl" + this.GenOpts.ConLanguage, "Pl_Di_Bh", this.GetFieldValueString(1, 4)) + "\r\n";
			text = text + "\r\n" + SqlData.GetSqlData(this.DataConnString, "HeadStrings", "HED" + this.GenOpts.ConLanguage, "IdStr", "PRDI2") + "\r\n";
			text = text + SqlData.GetSqlData(this.DataConnString, tableString, "Detl" + this.GenOpts.ConLanguage, "Pl_Di_Bh", this.GetFieldValueString(4, 0)) + "\r\n";
			text = text + "\r\n" + SqlData.GetSqlData(this.DataConnString, "HeadStrings", "HED" + this.GenOpts.ConLanguage, "IdStr", "PRDI3") + "\r\n";
			text = text + SqlData.GetSqlData(this.DataConnString, tableString, "Detl" + this.GenOpts.ConLanguage, "Pl_Di_Bh", this.GetFieldValueString(2, 0)) + "\r\n";
			text = text + "\r\n" + SqlData.GetSqlData(this.DataConnString, "HeadStrings", "HED" + this.GenOpts.ConLanguage, "IdStr", "PRDI4") + "\r\n";
			// The planet-0 paragraph takes its place straight from the division-0 sign instead of
			// using GetFieldValueString.
			text = text + SqlData.GetSqlData(this.DataConnString, tableString, "Detl" + this.GenOpts.ConLanguage, "Pl_Di_Bh", "0_0_" + this.HoroM.SVargas[0, 0].ToString()) + "\r\n";
			text = text + "\r\n" + SqlData.GetSqlData(this.DataConnString, "HeadStrings", "HED" + this.GenOpts.ConLanguage, "IdStr", "PRDI5") + "\r\n";
			text = text + SqlData.GetSqlData(this.DataConnString, tableString, "Detl" + this.GenOpts.ConLanguage, "Pl_Di_Bh", this.GetFieldValueString(7, 0)) + "\r\n";
			text = text + "\r\n" + SqlData.GetSqlData(this.DataConnString, "HeadStrings", "HED" + this.GenOpts.ConLanguage, "IdStr", "PRDI6") + "\r\n";
			text = text + SqlData.GetSqlData(this.DataConnString, tableString, "Detl" + this.GenOpts.ConLanguage, "Pl_Di_Bh", this.GetFieldValueString(3, 0)) + "\r\n";
			text = text + "\r\n" + SqlData.GetSqlData(this.DataConnString, "HeadStrings", "HED" + this.GenOpts.ConLanguage, "IdStr", "PRDI7") + "\r\n";
			text = text + SqlData.GetSqlData(this.DataConnString, tableString, "Detl" + this.GenOpts.ConLanguage, "Pl_Di_Bh", this.GetFieldValueString(12, 0)) + "\r\n";
			text = text + "\r\n" + SqlData.GetSqlData(this.DataConnString, "HeadStrings", "HED" + this.GenOpts.ConLanguage, "IdStr", "PRDI8") + "\r\n";
			text = text + SqlData.GetSqlData(this.DataConnString, tableString, "Detl" + this.GenOpts.ConLanguage, "Pl_Di_Bh", this.GetFieldValueString(6, 0)) + "\r\n";
			text = text + "\r\n" + SqlData.GetSqlData(this.DataConnString, "HeadStrings", "HED" + this.GenOpts.ConLanguage, "IdStr", "PRDI9") + "\r\n";
			text = text + SqlData.GetSqlData(this.DataConnString, tableString, "Detl" + this.GenOpts.ConLanguage, "Pl_Di_Bh", this.GetFieldValueString(5, 0)) + "\r\n";
			if (LeftJustified)
			{
				(this.reportDocument1.ReportDefinition.Sections["PredGen"].ReportObjects["GenPred"] as FieldObject).ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
			}
			else
			{
				(this.reportDocument1.ReportDefinition.Sections["PredGen"].ReportObjects["GenPred"] as FieldObject).ObjectFormat.HorizontalAlignment = Alignment.Justified;
			}
			(this.reportDocument1.ReportDefinition.Sections["PredGen"].ReportObjects["GenPred"] as FieldObject).ApplyFont(font);
			this.SetFormulaText(this.reportDocument1.DataDefinition.FormulaFields["GenPred"], text);
		}

		/// <summary>
		/// Builds a key planet_division_place, where place is PlanetNo's sign counted from row 0's
		/// sign in that division. Sign 3 against 11 gives 3 - 11 + 1 = -7, wrapped to 5, so planet
		/// 1 in division 0 yields 1_0_5.
		/// </summary>
		private string GetFieldValueString(int PlanetNo, int Division)
		{
			int num = this.HoroM.SVargas[PlanetNo, Division] - this.HoroM.SVargas[0, Division] + 1;
			if (num < 1)
			{
				num += 12;
			}
			return PlanetNo.ToString() + "_" + Division.ToString() + "_" + num.ToString();
		}

		/// <summary>
		/// Bhava charts: divisions 9, 10 and 11 into B1, B2 and B3, objects 0 to 12 each.
		/// </summary>
		private void FillHoroscopePage5BhavamChakram(Font font, RasiCharStyle CharStyle)
		{
			int num;
			string[] array = this.HoroM.BuildPlanetRasiStr(9, out num, CharStyle);
			for (int i = 0; i < 13; i++)
			{
				(this.reportDocument1.ReportDefinition.Sections["SecBhavCharts"].ReportObjects["B1" + i.ToString()] as TextObject).Text = array[i];
				(this.reportDocument1.ReportDefinition.Sections["SecBhavCharts"].ReportObjects["B1" + i.ToString()] as TextObject).ApplyFont(font);
			}
			array = this.HoroM.BuildPlanetRasiStr(10, out num, CharStyle);
			for (int i = 0; i < 13; i++)
			{
				(this.reportDocument1.ReportDefinition.Sections["SecBhavCharts"].ReportObjects["B2" + i.ToString()] as TextObject).Text = array[i];
				(this.reportDocument1.ReportDefinition.Sections["SecBhavCharts"].ReportObjects["B2" + i.ToString()] as TextObject).ApplyFont(font);
			}
			array = this.HoroM.BuildPlanetRasiStr(11, out num, CharStyle);
			for (int i = 0; i < 13; i++)
			{
				(this.reportDocument1.ReportDefinition.Sections["SecBhavCharts"].ReportObjects["B3" + i.ToString()] as TextObject).Text = array[i];
				(this.reportDocument1.ReportDefinition.Sections["SecBhavCharts"].ReportObjects["B3" + i.ToString()] as TextObject).ApplyFont(font);
			}
		}

		/// <summary>
		/// Bhava table: heading from the BHAVA items, then 12 rows of number, three degree values
		/// and two '?'-separated fields from BuildPlanetsBhavaRasiString(9).
		/// </summary>
		private void FillHoroscopePage4Bhavam(Font font)
		{
			List<string> sqlDataGroup = SqlData.GetSqlDataGroup(this.DataConnString, "HeadStrings", "HED" + this.GenOpts.ConLanguage, "IdStr", "BHAVA", 1, 8);
			(this.reportDocument1.ReportDefinition.Sections["SecBhava"].ReportObjects["Bhava0"] as TextObject).Text = sqlDataGroup[0];
			(this.reportDocument1.ReportDefinition.Sections["SecBhava"].ReportObjects["Bhava0"] as TextObject).ApplyFont(new Font(font.Name, font.Size + 4f));
			string[] array = this.HoroM.BuildPlanetsBhavaRasiString(9);
			for (int i = 0; i < 12; i++)
			{
				sqlDataGroup[1] += "\r\n" + (i + 1).ToString();
				// Columns 2 to 4 show Bhava[i, 0] to Bhava[i, 2] through DegreeToString with
				// false.
				sqlDataGroup[2] += "\r\n" + Planets.DegreeToString(this.HoroM.Bhava[i, 0], false);
				sqlDataGroup[3] += "\r\n" + Planets.DegreeToString(this.HoroM.Bhava[i, 1], false);
				sqlDataGroup[4] += "\r\n" + Planets.DegreeToString(this.HoroM.Bhava[i, 2], false);
				string[] array2 = array[i].Split(new char[]
				{
					'?'
				});
				sqlDataGroup[5] += "\r\n" + array2[0];
				// An empty second field is shown as a dash so the row still takes a line.
				if (array2[1] == string.Empty)
				{
					array2[1] = "-";
				}
				sqlDataGroup[6] += "\r\n" + array2[1];
			}
			for (int i = 1; i < 7; i++)
			{
				(this.reportDocument1.ReportDefinition.Sections["SecBhava"].ReportObjects["Bva" + i.ToString()] as FieldObject).ApplyFont(font);
				this.SetFormulaText(this.reportDocument1.DataDefinition.FormulaFields["Bva" + i.ToString()], sqlDataGroup[i]);
			}
		}

		/// <summary>
		/// Planet positions: PLNPOS items 0 to 12 supply headings, several moved to other columns
		/// before 14 planet rows are added.
		/// </summary>
		private void FillHoroscopePage3PlanetPositions(Font font)
		{
			List<string> sqlDataGroup = SqlData.GetSqlDataGroup(this.DataConnString, "HeadStrings", "HED" + this.GenOpts.ConLanguage, "IdStr", "PLNPOS", 0, 12);
			(this.reportDocument1.ReportDefinition.Sections["SecPosition"].ReportObjects["PosHed0"] as TextObject).Text = sqlDataGroup[0];
			(this.reportDocument1.ReportDefinition.Sections["SecPosition"].ReportObjects["PosHed0"] as TextObject).ApplyFont(new Font(font.Name, font.Size + 4f));
			// Items 8 to 10 are saved into the legend text before any item is overwritten.
			string text = string.Concat(new string[]
			{
				"> ",
				sqlDataGroup[8],
				", < ",
				sqlDataGroup[9],
				", ",
				sqlDataGroup[10]
			});
			// Column 2 joins items 3 and 2 with ';', column 3 takes item 11, column 6 takes item
			// 5, and column 5 takes item 12 with a line break.
			sqlDataGroup[2] = sqlDataGroup[3] + ";" + sqlDataGroup[2];
			sqlDataGroup[3] = sqlDataGroup[11];
			sqlDataGroup[6] = sqlDataGroup[5];
			sqlDataGroup[5] = sqlDataGroup[12] + "\r\n";
			for (int i = 0; i < 14; i++)
			{
				sqlDataGroup[1] += "\r\n" + this.HoroM.ThePlanet[i].LongName;
				sqlDataGroup[2] += "\r\n" + this.HoroM.ThePlanet[i].RasiName + ";" + this.HoroM.ThePlanet[i].RasiDegree;
				sqlDataGroup[3] += "\r\n" + this.HoroM.ThePlanet[i].StrPosStreng;
				sqlDataGroup[4] += "\r\n" + this.HoroM.ThePlanet[Planets.GetKingPlanetofRasi(this.HoroM.ThePlanet[i].RasiNumber)].ShortName;
				// StrDhristi is written before its break, unlike the other columns, since column 5
				// already ends with a break after its heading; rows still line up one per line.
				sqlDataGroup[5] += this.HoroM.ThePlanet[i].StrDhristi + "\r\n";
				sqlDataGroup[6] += "\r\n" + this.HoroM.ThePlanet[i].RasiStar;
			}
			// PlPosCol1 to PlPosCol6 take items 1 to 6; item 0 is the page heading.
			for (int i = 1; i < 7; i++)
			{
				(this.reportDocument1.ReportDefinition.Sections["SecPosition"].ReportObjects["PlPosCol" + i.ToString()] as FieldObject).ApplyFont(font);
				this.SetFormulaText(this.reportDocument1.DataDefinition.FormulaFields["PlPosCol" + i.ToString()], sqlDataGroup[i]);
			}
			(this.reportDocument1.ReportDefinition.Sections["SecPosition"].ReportObjects["PlntPos"] as TextObject).Text = text;
			(this.reportDocument1.ReportDefinition.Sections["SecPosition"].ReportObjects["PlntPos"] as TextObject).ApplyFont(new Font(font.Name, font.Size + 2f));
		}

		/// <summary>
		/// One-page charts: divisions 0, 4 and 9 into B1, B2 and B3 of the OnePageHoro section.
		/// </summary>
		private void FillOnePageHoroscopeRasiNavamsaBhava(Font font, RasiCharStyle CharStyle)
		{
			int num;
			string[] array = this.HoroM.BuildPlanetRasiStr(0, out num, CharStyle);
			for (int i = 0; i < 13; i++)
			{
				(this.reportDocument1.ReportDefinition.Sections["OnePageHoro"].ReportObjects["B1" + i.ToString()] as TextObject).Text = array[i];
				(this.reportDocument1.ReportDefinition.Sections["OnePageHoro"].ReportObjects["B1" + i.ToString()] as TextObject).ApplyFont(font);
			}
			array = this.HoroM.BuildPlanetRasiStr(4, out num, CharStyle);
			for (int i = 0; i < 13; i++)
			{
				(this.reportDocument1.ReportDefinition.Sections["OnePageHoro"].ReportObjects["B2" + i.ToString()] as TextObject).Text = array[i];
				(this.reportDocument1.ReportDefinition.Sections["OnePageHoro"].ReportObjects["B2" + i.ToString()] as TextObject).ApplyFont(font);
			}
			array = this.HoroM.BuildPlanetRasiStr(9, out num, CharStyle);
			for (int i = 0; i < 13; i++)
			{
				(this.reportDocument1.ReportDefinition.Sections["OnePageHoro"].ReportObjects["B3" + i.ToString()] as TextObject).Text = array[i];
				(this.reportDocument1.ReportDefinition.Sections["OnePageHoro"].ReportObjects["B3" + i.ToString()] as TextObject).ApplyFont(font);
			}
		}

		/// <summary>
		/// Divisions 0 and 4 into Rasi and Nav objects 0 to 12, then the SumPl note.
		/// </summary>
		private void FillHoroscopePage2RasiNavamsa(Font font, RasiCharStyle CharStyle)
		{
			int num;
			string[] array = this.HoroM.BuildPlanetRasiStr(0, out num, CharStyle);
			for (int i = 0; i < 13; i++)
			{
				(this.reportDocument1.ReportDefinition.Sections["SecRasiNav"].ReportObjects["Rasi" + i.ToString()] as TextObject).Text = array[i];
				(this.reportDocument1.ReportDefinition.Sections["SecRasiNav"].ReportObjects["Rasi" + i.ToString()] as TextObject).ApplyFont(font);
			}
			array = this.HoroM.BuildPlanetRasiStr(4, out num, CharStyle);
			for (int i = 0; i < 13; i++)
			{
				(this.reportDocument1.ReportDefinition.Sections["SecRasiNav"].ReportObjects["Nav" + i.ToString()] as TextObject).Text = array[i];
				(this.reportDocument1.ReportDefinition.Sections["SecRasiNav"].ReportObjects["Nav" + i.ToString()] as TextObject).ApplyFont(font);
			}
			(this.reportDocument1.ReportDefinition.Sections["SecRasiNav"].ReportObjects["SumPl"] as TextObject).ApplyFont(font);
			(this.reportDocument1.ReportDefinition.Sections["SecRasiNav"].ReportObjects["SumPl"] as TextObject).Text = SqlData.GetSqlData(this.DataConnString, "HeadStrings", "HED" + this.GenOpts.ConLanguage, "IdStr", "SumPl");
		}

		/// <summary>
		/// Face page: heading lines, a label block, name with sex wording, time, place,
		/// coordinates, sun times, calendar line, and a detail block with panchanga, two sign names
		/// with lords, AyanaStr, SidTimeStr and balance dasa.
		/// </summary>
		private void FillHoroscopePage1(Font font)
		{
			// Items 0 to 5 head the face and items 6 to 16 form the label block, so 17 items are
			// needed.
			List<string> sqlDataGroup = SqlData.GetSqlDataGroup(this.DataConnString, "HeadStrings", "HED" + this.GenOpts.ConLanguage, "IdStr", "PG1", 1, 17);
			for (int i = 0; i < 6; i++)
			{
				(this.reportDocument1.ReportDefinition.Sections["SecFace"].ReportObjects["Face" + i.ToString()] as TextObject).Text = sqlDataGroup[i];
				(this.reportDocument1.ReportDefinition.Sections["SecFace"].ReportObjects["Face" + i.ToString()] as TextObject).ApplyFont(font);
			}
			string text = "";
			for (int i = 6; i < 17; i++)
			{
				text = text + sqlDataGroup[i] + "\r\n";
			}
			(this.reportDocument1.ReportDefinition.Sections["SecFace"].ReportObjects["Face61"] as FieldObject).ApplyFont(font);
			// The font goes to object Face61 and the text to formula Face6; both names must exist
			// in the layout.
			this.SetFormulaText(this.reportDocument1.DataDefinition.FormulaFields["Face6"], text);
			if (!this.isEnglishM)
			{
				(this.reportDocument1.ReportDefinition.Sections["SecFace"].ReportObjects["Face100"] as TextObject).ApplyFont(new Font(font.Name, font.Size + 2f));
				text = SqlData.GetSqlData(this.DataConnString, "HeadStrings", "HED" + this.GenOpts.ConLanguage, "IdStr", "PG118");
				// PG118 splits on '?': part 0 is used when Sex is not Male, part 1 when it is.
				string[] array = text.Split(new char[]
				{
					'?'
				});
				text = this.HoroM.Name + ", ";
				if (this.HoroM.Sex != "Male")
				{
					text += array[0];
				}
				else
				{
					text += array[1];
				}
				(this.reportDocument1.ReportDefinition.Sections["SecFace"].ReportObjects["Face100"] as TextObject).Text = text;
			}
			else
			{
				(this.reportDocument1.ReportDefinition.Sections["SecFace"].ReportObjects["Face100"] as TextObject).Text = this.HoroM.Name + ", " + this.HoroM.Sex;
			}
			(this.reportDocument1.ReportDefinition.Sections["SecFace"].ReportObjects["Face101"] as TextObject).Text = this.HoroM.Time.ToString("dd-MM-yyyy, hh:mm:ss tt, dddd");
			(this.reportDocument1.ReportDefinition.Sections["SecFace"].ReportObjects["Face102"] as TextObject).Text = this.HoroM.Location.District + ", " + this.HoroM.Location.State;
			(this.reportDocument1.ReportDefinition.Sections["SecFace"].ReportObjects["Face103"] as TextObject).Text = this.HoroM.Location.LatString + "," + this.HoroM.Location.LonString + ". GMT " + this.HoroM.Location.TimeZoneString;
			(this.reportDocument1.ReportDefinition.Sections["SecFace"].ReportObjects["Face104"] as TextObject).Text = this.HoroM.SunRise.ToString("hh:mm:ss tt") + ", " + this.HoroM.SunSet.ToString("hh:mm:ss tt");
			(this.reportDocument1.ReportDefinition.Sections["SecFace"].ReportObjects["Face105"] as TextObject).ApplyFont(font);
			// Calendar line includes Kalidhinam, which the match face page leaves out.
			MalDateTimeString malDateTimeString = Horoscope.MalDateTimeStr(this.HoroM.MalDate, this.GenOpts.ConLanguage);
			(this.reportDocument1.ReportDefinition.Sections["SecFace"].ReportObjects["Face105"] as TextObject).Text = malDateTimeString.Ayanam + ", " + malDateTimeString.Rethu + ", " + malDateTimeString.Date + ", " + malDateTimeString.Week + ", " + malDateTimeString.Time + ", " + malDateTimeString.Kalidhinam;
			PanchagaString panchagaString = Horoscope.PanchangaStr(this.HoroM.Panchanga, this.GenOpts.ConLanguage);
			text = panchagaString.Star + ", " + panchagaString.StarPada + ", " + panchagaString.StarNazika + "\r\n" + panchagaString.StarMis1 + "\r\n" + panchagaString.StarMis2 + "\r\n" + panchagaString.Thithi + ", " + panchagaString.ThithiNazika + "\r\n" + panchagaString.Karanam + ", " + panchagaString.KaranamNazika + "\r\n" + panchagaString.NithayYoga + ", " + panchagaString.NithayYogaNazika + "\r\n";
			// Sign names use the RASI key with SVargas rows 0 and 2 of division 0; lords come from
			// GetKingPlanetofRasi on ThePlanet 0 and 2.
			text = string.Concat(new string[]
			{
				text,
				SqlData.GetSqlData(this.DataConnString, "HeadStrings", "HED" + this.GenOpts.ConLanguage, "IdStr", "RASI" + this.HoroM.SVargas[0, 0].ToString()),
				", ",
				this.HoroM.ThePlanet[Planets.GetKingPlanetofRasi(this.HoroM.ThePlanet[0].RasiNumber)].LongName,
				"\r\n"
			});
			text = string.Concat(new string[]
			{
				text,
				SqlData.GetSqlData(this.DataConnString, "HeadStrings", "HED" + this.GenOpts.ConLanguage, "IdStr", "RASI" + this.HoroM.SVargas[2, 0].ToString()),
				", ",
				this.HoroM.ThePlanet[Planets.GetKingPlanetofRasi(this.HoroM.ThePlanet[2].RasiNumber)].LongName,
				"\r\n"
			});
			text = text + this.HoroM.AyanaStr + "\r\n" + this.HoroM.SidTimeStr + "\r\n" + Horoscope.BalanceDasaStr(this.HoroM.BalanceDasa, this.GenOpts.ConLanguage);
			(this.reportDocument1.ReportDefinition.Sections["SecFace"].ReportObjects["Face1061"] as FieldObject).ApplyFont(font);
			// Font goes to object Face1061 while the text goes to formula Face106.
			this.SetFormulaText(this.reportDocument1.DataDefinition.FormulaFields["Face106"], text);
		}

		/// <summary>
		/// Turns plain text into a quoted formula string: single quotes are doubled and each CRLF
		/// becomes a closing quote, + chr(10) +, and an opening quote. a'b, a line break, then c
		/// gives 'a''b' + chr(10) + 'c'. A lone CR or LF is left unchanged.
		/// </summary>
		private void SetFormulaText(FormulaFieldDefinition formulaFieldDefinition, string p)
		{
			formulaFieldDefinition.Text = "'" + p.Replace("'", "''").Replace("\r\n", "' + chr(10) + '") + "'";
		}

		/// <summary>
		/// Lists dates between dateFrom and dateTo on which the Moon falls in
		/// the same one of 27 segments as at birthTime. In monthly mode every hit is listed.
		/// Otherwise only hits inside the Malayalam month of birthTime are listed.
		/// </summary>
		private string GetStarList(LatLonStr latlonStr, DateTime birthTime, DateTime dateFrom, DateTime dateTo, bool isMonthly)
		{
			LatLonLoc latlonLoc = new LatLonLoc(latlonStr);
			Planets planets = new Planets(latlonLoc, Ayanamsa.Lahari);
			// Birth month on the Malayalam calendar, used only in the non-monthly mode.
			int birthMonth = planets.EngDateToMalayalam(birthTime).Month;
			string text = "";
			double rahuPosition;
			double kethuPosition;
			double moonPosition = planets.MoonRahuKethu(birthTime, out rahuPosition, out kethuPosition);
			// Segment index is position times 3 over 40, so each segment spans 13.33 degrees; 100
			// degrees gives 7.5, truncated to 7.
			int birthStar = (int)(moonPosition * 3.0 / 40.0);
			if (isMonthly)
			{
				while (dateFrom <= dateTo)
				{
					moonPosition = planets.MoonRahuKethu(dateFrom, out rahuPosition, out kethuPosition);
					// Same index formula as the birth star, applied to the Moon at dateFrom.
					if ((int)(moonPosition * 3.0 / 40.0) == birthStar)
					{
						PanchagaString panchagaString = Horoscope.PanchangaStr(planets.Panchanga(planets.Sun(dateFrom), moonPosition), this.GenOpts.ConLanguage);
						MalDateTime malDateTime = planets.EngDateToMalayalam(dateFrom);
						text = string.Concat(new object[]
						{
							text,
							dateFrom.ToString("yyyy MMM dd ddd"),
							",  ",
							malDateTime.Year,
							" ",
							SqlData.GetSqlData(this.DataConnString, "HeadStrings", "HED" + this.GenOpts.ConLanguage, "IdStr", "M" + malDateTime.Month),
							"  ",
							malDateTime.Date,
							",  ",
							panchagaString.Star,
							",  ",
							panchagaString.Thithi,
							",  ",
							panchagaString.NithayYoga,
							"\r\n"
						});
						// After a hit the scan jumps 27 days and resumes half-day steps; a miss
						// moves only 12 hours.
						dateFrom = dateFrom.AddDays(27.0);
						if (dateFrom > dateTo)
						{
							break;
						}
					}
					else
					{
						dateFrom = dateFrom.AddHours(12.0);
					}
				}
			}
			else
			{
				while (dateFrom <= dateTo)
				{
					// Each outer pass converts the current date to find whether it falls in the
					// birth month.
					MalDateTime malDateTime = planets.EngDateToMalayalam(dateFrom);
					if (malDateTime.Month == birthMonth)
					{
						// Steps back by the day of the month so the search starts near the month's
						// beginning.
						dateFrom = dateFrom.AddDays((double)(malDateTime.Date * -1));
						// 65 half-day steps cover 32.5 days. After a hit, a 27-day jump that
						// leaves the month ends the search for that month.
						for (int i = 0; i < 65; i++)
						{
							moonPosition = planets.MoonRahuKethu(dateFrom, out rahuPosition, out kethuPosition);
							if ((int)(moonPosition * 3.0 / 40.0) == birthStar)
							{
								PanchagaString panchagaString2 = Horoscope.PanchangaStr(planets.Panchanga(planets.Sun(dateFrom), moonPosition), this.GenOpts.ConLanguage);
								malDateTime = planets.EngDateToMalayalam(dateFrom);
								text = string.Concat(new object[]
								{
									text,
									dateFrom.ToString("yyyy MMM dd ddd"),
									",  ",
									malDateTime.Year,
									" ",
									SqlData.GetSqlData(this.DataConnString, "HeadStrings", "HED" + this.GenOpts.ConLanguage, "IdStr", "M" + malDateTime.Month),
									"  ",
									malDateTime.Date,
									",  ",
									panchagaString2.Star,
									",  ",
									panchagaString2.Thithi,
									",  ",
									panchagaString2.NithayYoga,
									"\r\n"
								});
								dateFrom = dateFrom.AddDays(27.0);
								MalDateTime malDateTime2 = planets.EngDateToMalayalam(dateFrom);
								if (malDateTime.Month != malDateTime2.Month)
								{
									break;
								}
							}
							else
							{
								dateFrom = dateFrom.AddHours(12.0);
							}
						}
					}
					// Every outer pass then moves 16 days on, so months other than the birth month
					// are crossed in 16-day hops.
					dateFrom = dateFrom.AddDays(16.0);
				}
			}
			// Empty when no date in the range matches.
			return text;
		}

		/// <summary>
		/// Disposes the designer components, when present, and the report document when disposing
		/// is true.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			if (disposing)
			{
				this.reportDocument1.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer set-up: the viewer fills the form, with its close button, group tree button and
		/// logo hidden, and the form opens centred on its parent.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FormChildCr));
			this.crystalReportViewer1 = new CrystalReportViewer();
			base.SuspendLayout();
			this.crystalReportViewer1.ActiveViewIndex = -1;
			this.crystalReportViewer1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.crystalReportViewer1.Cursor = Cursors.Default;
			this.crystalReportViewer1.Dock = DockStyle.Fill;
			this.crystalReportViewer1.Location = new Point(0, 0);
			this.crystalReportViewer1.Name = "crystalReportViewer1";
			this.crystalReportViewer1.SelectionFormula = "";
			this.crystalReportViewer1.ShowCloseButton = false;
			this.crystalReportViewer1.ShowGroupTreeButton = false;
			this.crystalReportViewer1.ShowLogo = false;
			this.crystalReportViewer1.Size = new Size(917, 551);
			this.crystalReportViewer1.TabIndex = 0;
			this.crystalReportViewer1.ViewTimeSelectionFormula = "";
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(917, 551);
			base.Controls.Add(this.crystalReportViewer1);
			base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			base.Name = "FormChildCr";
			base.StartPosition = FormStartPosition.CenterParent;
			this.Tag = "Report";
			this.Text = "FormChilCr";
			base.ResumeLayout(false);
		}
	}
}
