/*
 * Collects a date range, a place and a set of item choices, and on OK packs them into a
 * PanchangaDataIn stored in the form's Tag for the caller to read once the dialog closes. On load
 * it fills the place list from a local SQL Server Express table and preselects the place saved in
 * the current user's registry. Choosing a place looks up its row and writes latitude, longitude
 * and time zone into a label, joined by '|', which the OK handler later splits apart.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace PROPHET2012 {
	public partial class frmYearlyPanchangam : Form {
		string Language, DatabasePath, DataConnString;
		Astrology.GenOptions GenOpts;

		public frmYearlyPanchangam() {
			InitializeComponent();
			// The database folder is the user's Documents folder plus the last folder name of the
			// startup path, so a program started from C:\Apps\Prophet reads its databases from
			// Documents\Prophet.
			string[] ar = Application.StartupPath.Split(new char[] { Path.DirectorySeparatorChar });
			DatabasePath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\" + ar[ar.Length - 1];
			DataConnString = @"Data Source=.\SQLExpress;AttachDbFileName=" + DatabasePath + @"\Prophet2014SQL.mdf;Integrated Security=True;User Instance=True";
		}

		private void btnOK_Click(object sender, EventArgs e) {
			Astrology.PanchangaDataIn pdi = new Astrology.PanchangaDataIn();
			pdi.FromTime = dateTimePickFrom.Value;
			pdi.ToTime = dateTimePickTo.Value;
			// The label holds three '|'-separated fields written by DistCB_SelectedIndexChanged:
			// latitude, longitude, then time zone, so their order here must match that handler.
			string[] Str = labelLatLon.Text.Split(new char[] { '|' });
			pdi.Location.Latitude = Str[0];
			pdi.Location.Longitude = Str[1];
			pdi.Location.TimeZone = Str[2];
			pdi.Location.State = "";
			pdi.Location.Place = DistCB.Text;
			pdi.Language = Language;
			pdi.isRahuKal = checkBoxRahukal.Checked;
			pdi.isStar = checkBoxStar.Checked;
			pdi.isThithi = checkBoxThithi.Checked;
			pdi.isNithyaYoga = checkBoxNithyayogam.Checked;
			pdi.isKarana = checkBoxKaranam.Checked;
			pdi.isGulika = checkBoxGulikaEtc.Checked;
			// btnOK's DialogResult is OK, so the dialog closes after this handler and the caller
			// picks up the request from Tag.
			Tag = pdi;
		}

		private void frmYearlyPanchangam_Load(object sender, EventArgs e) {
			RegistryKey rk = Registry.CurrentUser.OpenSubKey(@"Software\SoldavoPROPHET2015\HoroOptions", true);
			if (rk == null) { rk = Registry.CurrentUser.CreateSubKey(@"Software\SoldavoPROPHET2015\HoroOptions"); }
			dateTimePickFrom.Value = DateTime.Now;
			// The default range runs from now to three months ahead.
			dateTimePickTo.Value = dateTimePickFrom.Value.AddMonths(3);

			List<string> places = new List<string>();
			SqlConnection conn1 = new SqlConnection();
			conn1.ConnectionString = @"Data Source=.\SQLExpress;AttachDbFileName=" + DatabasePath + @"\LatLon2015SQL.mdf;Integrated Security=True;User Instance=True";
			SqlCommand cmd1 = new SqlCommand(@"SELECT PLACE FROM LatLon ORDER BY PLACE", conn1);
			conn1.Open();
			SqlDataReader RDR1 = cmd1.ExecuteReader();
			try { while (RDR1.Read()) { places.Add(RDR1.GetString(0)); } }
			finally { RDR1.Close(); conn1.Close(); }
			// Items are added before the stored place is selected so that it can match. A match
			// raises SelectedIndexChanged, which fills the label and enables OK.
			DistCB.Items.AddRange(places.ToArray());
			DistCB.SelectedItem = (string)rk.GetValue("District", "TRIVANDRUM, KERALA");
			rk.Close();
			GenOpts = Astrology.Miscellaneous.GetRegistryGenOptions();
			// Language is only read by the OK handler, so loading it after the place selection is
			// harmless.
			Language = GenOpts.ConLanguage;
		}

		private void DistCB_SelectedIndexChanged(object sender, EventArgs e) {
			SqlConnection conn = new SqlConnection();
			conn.ConnectionString = @"Data Source=.\SQLExpress;AttachDbFileName=" + DatabasePath + @"\LatLon2015SQL.mdf;Integrated Security=True;User Instance=True";
			SqlCommand cmd = new SqlCommand();
			cmd.Connection = conn;
			cmd.CommandText = @"SELECT * FROM LatLon WHERE (PLACE = @PLC)";
			cmd.Parameters.Add("@PLC", SqlDbType.NVarChar, 255, "PLACE").Value = DistCB.Text;
			conn.Open();
			SqlDataReader RDR = null;
			// When the query fails or no row matches, the reads below throw and the catch shows the message.
			try {
				RDR = cmd.ExecuteReader();
				RDR.Read();
				// Column 1 replaces the typed text with the stored spelling. Columns 2–4 form the
				// latitude as "a:b c", columns 5–7 the longitude in the same form, and columns
				// 8–10 the time zone as "x:y, z".
				DistCB.Text = RDR.GetString(1);
				labelLatLon.Text = RDR.GetValue(2).ToString() + ":" + RDR.GetValue(3).ToString() + " " + RDR.GetString(4) + "|" +
					RDR.GetValue(5).ToString() + ":" + RDR.GetValue(6).ToString() + " " + RDR.GetString(7) + "|" +
					RDR.GetString(8) + ":" + RDR.GetValue(9).ToString() + ", " + RDR.GetString(10);
				btnOK.Enabled = true;
			}
			// OK stays off until a place is read whole, so the label never lends its coordinates to another place.
			catch { btnOK.Enabled = false; MessageBox.Show("Error in Latitude Longitude of this place, Please select another place "); }
			finally { if (RDR != null) RDR.Close(); cmd.Dispose(); conn.Close(); conn.Dispose(); }
		}
	}
}
