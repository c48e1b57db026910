using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;

namespace PROPHET2012 {
	/// <summary>
	/// Birth data of the bride and the groom, and the MatchOptions values that the match report
	/// reads. OK leaves a MatchInData in Tag.
	/// </summary>
	public partial class FrmMatch : Form {
		string Language, DatabasePath;

		public FrmMatch(string CDPath) {
			InitializeComponent();
			string[] ar = Application.StartupPath.Split(new char[] { Path.DirectorySeparatorChar });
			DatabasePath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\" + ar[ar.Length - 1];
		}

		private void FrmMatch_Load(object sender, EventArgs e) {
			// Creates MatchOptions with its Ex* values when it is missing.
			Astrology.Miscellaneous.GetRegistryMatchPapaExceptions();
			RegistryKey rk = Registry.CurrentUser.OpenSubKey(@"Software\SoldavoPROPHET2015\MatchOptions");
			// Each check box's Tag names its MatchOptions value.
			foreach (CheckBox cb in groupBoxOptions.Controls) { cb.Checked = bool.Parse(rk.GetValue((string)cb.Tag, "true").ToString()); }
			Astrology.GenOptions GenOpts = Astrology.Miscellaneous.GetRegistryGenOptions();
			Language = GenOpts.ConLanguage;
			TxbLicencedTo.Text = (string)rk.GetValue("LicencedTo", GenOpts.OwnAddress);

			List<string> places = new List<string>();
			SqlConnection conn1 = new SqlConnection(@"Data Source=.\SQLExpress;AttachDbFileName=" + DatabasePath + @"\LatLon2015SQL.mdf;Integrated Security=True;User Instance=True");
			SqlCommand cmd1 = new SqlCommand(@"SELECT PLACE FROM LatLon ORDER BY PLACE", conn1);
			conn1.Open();
			SqlDataReader RDR1 = cmd1.ExecuteReader();
			try { while (RDR1.Read()) { places.Add(RDR1.GetString(0)); } }
			finally { RDR1.Close(); conn1.Close(); }
			DistCBF.Items.AddRange(places.ToArray());
			DistCBM.Items.AddRange(places.ToArray());
			string district = (string)Registry.CurrentUser.CreateSubKey(@"Software\SoldavoPROPHET2015\HoroOptions").GetValue("District", "TRIVANDRUM, KERALA");
			DistCBF.SelectedItem = district;
			DistCBM.SelectedItem = district;
		}

		/// <summary>
		/// Fills the place's label with "lat|lon|tz" from the LatLon row, as FrmHDI does.
		/// </summary>
		private void DistCB_SelectedIndexChanged(object sender, EventArgs e) {
			ComboBox DistCB = (ComboBox)sender;
			Label labelLatLon = DistCB == DistCBF ? labelLatLonF : labelLatLonM;
			// "lat|lon|tz|state" of the place, or "Error" when it is not in the table.
			string[] Str = Astrology.SqlData.GetLatLonTZ(@"Data Source=.\SQLExpress;AttachDbFileName=" + DatabasePath + @"\LatLon2015SQL.mdf;Integrated Security=True;User Instance=True", DistCB.Text).Split('|');
			if (Str.Length < 3) MessageBox.Show("Error in Latitude Longitude of this place, Please select another place ");
			else labelLatLon.Text = string.Join("|", Str, 0, 3);
		}

		private Astrology.HoroscopeInData InData(TextBox name, bool sex, DateTimePicker birth, ComboBox place, Label labelLatLon) {
			Astrology.HoroscopeInData hid = new Astrology.HoroscopeInData();
			hid.Name = name.Text;
			hid.Sex = sex;
			hid.BirTime = birth.Value;
			string[] Str = labelLatLon.Text.Split(new char[] { '|' });
			hid.Location.Latitude = Str[0];
			hid.Location.Longitude = Str[1];
			hid.Location.TimeZone = Str[2];
			hid.Location.State = "";
			hid.Location.Place = place.Text;
			hid.Language = Language;
			return hid;
		}

		private void btnOK_Click(object sender, EventArgs e) {
			RegistryKey rk = Registry.CurrentUser.CreateSubKey(@"Software\SoldavoPROPHET2015\MatchOptions");
			// Written as strings: the readers cast them to String and parse them.
			foreach (CheckBox cb in groupBoxOptions.Controls) { rk.SetValue((string)cb.Tag, cb.Checked.ToString()); }
			rk.SetValue("LicencedTo", TxbLicencedTo.Text);
			Astrology.MatchInData mid = new Astrology.MatchInData();
			mid.FemaleHoroscopeInput = InData(TxbNameF, false, bDateTimeF, DistCBF, labelLatLonF);
			mid.MaleHoroscopeInput = InData(TxbNameM, true, bDateTimeM, DistCBM, labelLatLonM);
			Tag = mid;
		}
	}
}
