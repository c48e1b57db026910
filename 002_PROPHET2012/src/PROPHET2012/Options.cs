/*
 * Loads the general display options into the dialog and writes them back to the current user's
 * GenOptions registry key when OK is clicked. On load, the language list is filled from the
 * Languages table of the per-user SQL Server Express database, and the other controls are set from
 * the values GetRegistryGenOptions returns. That call must run before the key is opened, because
 * the key is opened read-only and must already exist.
 */
using Microsoft.Win32;
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace PROPHET2012 {
	/// <summary>
	/// Tools > Options: edits the GenOptions values that Miscellaneous.GetRegistryGenOptions reads.
	/// Every value is stored as a string, since the readers cast each one to String.
	/// </summary>
	public partial class Options : Form {
		string DataConnString;

		public Options() {
			InitializeComponent();
			string[] ar = Application.StartupPath.Split(new char[] { Path.DirectorySeparatorChar });
			// The database folder is the Personal folder plus the last segment of the startup
			// path; for example, a startup path ending in \PROPHET2012 gives Personal\PROPHET2012.
			string DatabasePath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\" + ar[ar.Length - 1];
			DataConnString = @"Data Source=.\SQLExpress;AttachDbFileName=" + DatabasePath + @"\Prophet2014SQL.mdf;Integrated Security=True;User Instance=True";
		}

		private void Options_Load(object sender, EventArgs e) {
			// Creates the GenOptions key with its defaults when it is missing.
			Astrology.GenOptions GenOpts = Astrology.Miscellaneous.GetRegistryGenOptions();
			// Opened read-only; here it is used only to read the stored language name.
			RegistryKey rk = Registry.CurrentUser.OpenSubKey(@"Software\SoldavoPROPHET2015\GenOptions");
			SqlConnection conn = new SqlConnection(DataConnString);
			SqlCommand cmd = new SqlCommand(@"SELECT LanName FROM Languages ORDER BY LanName", conn);
			conn.Open();
			SqlDataReader RDR = cmd.ExecuteReader();
			try { while (RDR.Read()) { comboBoxLanguage.Items.Add(RDR.GetString(0)); } }
			finally { RDR.Close(); conn.Close(); }
			// GenOpts holds the short code of the language; the list shows the stored name.
			comboBoxLanguage.SelectedItem = rk.GetValue("ConLanguage", "Malayalam").ToString();
			rk.Close();
			foreach (FontFamily ff in FontFamily.Families) { comboBoxFont.Items.Add(ff.Name); }
			// Text is set instead of SelectedItem, so a stored font that is not installed still
			// shows.
			comboBoxFont.Text = GenOpts.ConFontName;
			numericUpDownFontSize.Value = (decimal)GenOpts.ConFontSize;
			radioButtonSouth.Checked = GenOpts.RasiCharSouth;
			// Each radio pair is driven by one flag, so exactly one button in each pair is
			// checked.
			radioButtonNorth.Checked = !GenOpts.RasiCharSouth;
			radioButtonBW.Checked = GenOpts.RasiChartBW;
			radioButtonColour.Checked = !GenOpts.RasiChartBW;
			textBoxRelSymbol.Text = GenOpts.RelSymbol;
			textBoxOwnAddress.Text = GenOpts.OwnAddress;
		}

		private void buttonOK_Click(object sender, EventArgs e) {
			RegistryKey rk = Registry.CurrentUser.CreateSubKey(@"Software\SoldavoPROPHET2015\GenOptions");
			// With no language selected, the stored ConLanguage value is left unchanged.
			if (comboBoxLanguage.SelectedItem != null) { rk.SetValue("ConLanguage", comboBoxLanguage.SelectedItem.ToString()); }
			rk.SetValue("ConFontName", comboBoxFont.Text);
			rk.SetValue("ConFontSize", numericUpDownFontSize.Value.ToString());
			// bool.ToString stores "True" or "False".
			rk.SetValue("RasiChartSouth", radioButtonSouth.Checked.ToString());
			rk.SetValue("RasiChartBW", radioButtonBW.Checked.ToString());
			rk.SetValue("RelSymbol", textBoxRelSymbol.Text);
			rk.SetValue("OwnAddress", textBoxOwnAddress.Text);
			rk.Close();
		}
	}
}
