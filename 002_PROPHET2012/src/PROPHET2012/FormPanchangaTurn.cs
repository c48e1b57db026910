/*
 * Collects a date range, a place and a set of bodies for the Rasi turn list. On load it fills the
 * place list from the LatLon table and preselects the place saved in the registry. Each place
 * change looks up that place's coordinates into labelLatLon and enables OK only when the lookup
 * succeeds. OK splits labelLatLon into the location and leaves a RasiTurnDataIn in Tag, and
 * btnOK's DialogResult.OK then closes the dialog.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;

namespace PROPHET2012 {
	/// <summary>
	/// Period, place and bodies of the Rasi turn list. OK leaves a RasiTurnDataIn in Tag.
	/// </summary>
	public partial class FormPanchangaTurn : Form {
		/// <summary>
		/// Language is read from the general options on load and copied into the result;
		/// DatabasePath is the folder that holds LatLon2015SQL.mdf.
		/// </summary>
		string Language, DatabasePath;

		public FormPanchangaTurn() {
			InitializeComponent();
			string[] ar = Application.StartupPath.Split(new char[] { Path.DirectorySeparatorChar });
			// The data folder is the Personal folder plus the last segment of the startup path, so
			// a startup folder ending in PROPHET2012 gives Personal\PROPHET2012.
			DatabasePath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\" + ar[ar.Length - 1];
		}

		private void btnOK_Click(object sender, EventArgs e) {
			Astrology.RasiTurnDataIn rdi = new Astrology.RasiTurnDataIn();
			rdi.FromTime = dateTimePickFrom.Value;
			rdi.ToTime = dateTimePickTo.Value;
			// labelLatLon must hold at least three '|' fields; the default "8:31 N|76:56 E|5:30,
			// IST" gives latitude "8:31 N", longitude "76:56 E" and time zone "5:30, IST".
			string[] Str = labelLatLon.Text.Split(new char[] { '|' });
			rdi.Location.Latitude = Str[0];
			rdi.Location.Longitude = Str[1];
			rdi.Location.TimeZone = Str[2];
			rdi.Location.State = "";
			rdi.Location.Place = DistCB.Text;
			rdi.Language = Language;
			rdi.isLagnam = checkBoxLagnam.Checked;
			rdi.isSun = checkBoxSun.Checked;
			rdi.isMoon = checkBoxMoon.Checked;
			rdi.isMars = checkBoxMars.Checked;
			rdi.isMercury = checkBoxMercury.Checked;
			rdi.isJupiter = checkBoxJupiter.Checked;
			rdi.isVenus = checkBoxVenus.Checked;
			rdi.isSaturn = checkBoxSaturn.Checked;
			rdi.isRahu = checkBoxRahu.Checked;
			rdi.isKethu = checkBoxKethu.Checked;
			Tag = rdi;
		}

		private void FormPanchangaTurn_Load(object sender, EventArgs e) {
			RegistryKey rk = Registry.CurrentUser.CreateSubKey(@"Software\SoldavoPROPHET2015\HoroOptions");
			dateTimePickFrom.Value = DateTime.Now;
			// The range defaults to three months from the current time.
			dateTimePickTo.Value = dateTimePickFrom.Value.AddMonths(3);

			List<string> places = new List<string>();
			SqlConnection conn1 = new SqlConnection(@"Data Source=.\SQLExpress;AttachDbFileName=" + DatabasePath + @"\LatLon2015SQL.mdf;Integrated Security=True;User Instance=True");
			SqlCommand cmd1 = new SqlCommand(@"SELECT PLACE FROM LatLon ORDER BY PLACE", conn1);
			// The connection is opened before the try, and the finally closes both the reader and
			// the connection even when a read fails.
			conn1.Open();
			SqlDataReader RDR1 = cmd1.ExecuteReader();
			try { while (RDR1.Read()) { places.Add(RDR1.GetString(0)); } }
			finally { RDR1.Close(); conn1.Close(); }
			DistCB.Items.AddRange(places.ToArray());
			// Setting SelectedItem to a listed place raises SelectedIndexChanged, which loads that
			// place's coordinates before the form is shown.
			DistCB.SelectedItem = (string)rk.GetValue("District", "TRIVANDRUM, KERALA");
			Language = Astrology.Miscellaneous.GetRegistryGenOptions().ConLanguage;
		}

		private void DistCB_SelectedIndexChanged(object sender, EventArgs e) {
			// "lat|lon|tz|state" of the place, or "Error" when it is not in the table.
			string[] Str = Astrology.SqlData.GetLatLonTZ(@"Data Source=.\SQLExpress;AttachDbFileName=" + DatabasePath + @"\LatLon2015SQL.mdf;Integrated Security=True;User Instance=True", DistCB.Text).Split('|');
			// OK stays off until a place is found, as in frmYearlyPanchangam.
			btnOK.Enabled = Str.Length >= 3;
			// On failure labelLatLon keeps the previous place's text and OK stays disabled.
			if (Str.Length < 3) MessageBox.Show("Error in Latitude Longitude of this place, Please select another place ");
			else labelLatLon.Text = string.Join("|", Str, 0, 3);
		}
	}
}
