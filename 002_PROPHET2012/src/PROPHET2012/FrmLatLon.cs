/*
 * Lists, finds, adds, changes and deletes rows of the LatLon table, all over one connection string
 * built in the constructor. FillList reloads the list after every search and every write. Picking
 * a row fills the edit boxes through SqlData.GetLatLonTZ. Add and Change share SaveRow, which
 * parses the boxes into parameters before it touches the database. Delete goes through
 * SqlData.DeleteRecord.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Astrology;

namespace PROPHET2012
{
    /// <summary>
    /// Edit > Latitude/Longitude: the places of LatLon2015SQL.mdf, found by place or state, added,
    /// changed and deleted. The fields hold the texts that SqlData.GetLatLonTZ gives, e.g. "8:31 N",
    /// "76:56 E" and "5:30, IST".
    /// </summary>
    public partial class FrmLatLon : Form
    {
        /// <summary>
        /// Set once in the constructor, then used by every query here and passed to the SqlData
        /// calls.
        /// </summary>
        private string LatLonConnString;

        /// <summary>
        /// The int is not read: 0 is the only value passed.
        /// </summary>
        public FrmLatLon(int mode)
        {
            InitializeComponent();
            // With a startup path ending in \PROPHET2012, the last segment is "PROPHET2012", so
            // the database is looked for in that folder under the user's Personal folder.
            string[] SaveFolder = Application.StartupPath.Split(System.IO.Path.DirectorySeparatorChar);
            string DatabasePath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + SaveFolder[SaveFolder.Length - 1];
            LatLonConnString = @"Data Source=.\SQLEXPRESS;AttachDbFilename=" + DatabasePath + "\\LatLon2015SQL.mdf;Integrated Security=True;User Instance=True";
            // Runs after InitializeComponent because it reads textBoxFind. The box is empty at
            // this point, so the pattern is "%%" and every place is listed.
            FillList();
        }

        private void FillList()
        {
            // Cleared first so that each search replaces the list instead of adding to it.
            listViewPlaces.Items.Clear();
            SqlConnection con = new SqlConnection(LatLonConnString);
            SqlCommand cmd = new SqlCommand("SELECT PLACE, STCOUNT FROM LatLon WHERE (PLACE LIKE @Find) OR (STCOUNT LIKE @Find) ORDER BY PLACE", con);
            // The % on both sides matches the text anywhere in place or state. A % or _ typed by
            // the user still works as a LIKE wildcard.
            cmd.Parameters.Add("@Find", SqlDbType.NVarChar, 255).Value = "%" + textBoxFind.Text + "%";
            con.Open();
            SqlDataReader rdr = cmd.ExecuteReader();
            while (rdr.Read())
                listViewPlaces.Items.Add(new ListViewItem(new string[] { rdr.GetString(0), rdr.GetString(1) }));
            rdr.Close();
            con.Close();
        }

        private void buttonFind_Click(object sender, EventArgs e)
        {
            FillList();
        }

        private void listViewPlaces_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The event also fires when the selection is lost, for example when FillList clears
            // the items, and then there is no row to read.
            if (listViewPlaces.SelectedItems.Count == 0)
                return;
            textBoxPlace.Text = listViewPlaces.SelectedItems[0].Text;
            textBoxState.Text = listViewPlaces.SelectedItems[0].SubItems[1].Text;
            // The result splits on '|' into latitude, longitude and time zone, in that order.
            string[] LatLonTZ = SqlData.GetLatLonTZ(LatLonConnString, textBoxState.Text, textBoxPlace.Text).Split('|');
            textBoxLat.Text = LatLonTZ[0];
            textBoxLon.Text = LatLonTZ[1];
            textBoxTZ.Text = LatLonTZ[2];
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            SaveRow("INSERT INTO LatLon ([STCOUNT], [PLACE], [LAT1], [LAT2], [LATNS], [LONG1], [LONG2], [LONGEW], [TZHour], [TZMin], [TZName]) " +
                    "VALUES (@STCOUNT, @PLACE, @LAT1, @LAT2, @LATNS, @LONG1, @LONG2, @LONGEW, @TZHour, @TZMin, @TZName)");
        }

        private void buttonChange_Click(object sender, EventArgs e)
        {
            // The UPDATE needs @OldState and @OldPlace, which SaveRow adds only while a row is
            // selected.
            if (listViewPlaces.SelectedItems.Count > 0)
                SaveRow("UPDATE LatLon SET [STCOUNT] = @STCOUNT, [PLACE] = @PLACE, [LAT1] = @LAT1, [LAT2] = @LAT2, [LATNS] = @LATNS, [LONG1] = @LONG1, " +
                        "[LONG2] = @LONG2, [LONGEW] = @LONGEW, [TZHour] = @TZHour, [TZMin] = @TZMin, [TZName] = @TZName WHERE (STCOUNT = @OldState) AND (PLACE = @OldPlace)");
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            if (listViewPlaces.SelectedItems.Count == 0)
                return;
            // Only the place name is passed as the key, without the state.
            SqlData.DeleteRecord(LatLonConnString, "LatLon", "PLACE", listViewPlaces.SelectedItems[0].Text);
            FillList();
        }

        private void SaveRow(string sql)
        {
            SqlConnection con = new SqlConnection(LatLonConnString);
            SqlCommand cmd = new SqlCommand(sql, con);
            try
            {
                // "8:31 N" splits on ' ' and ':' into "8", "31", "N". "5:30, IST" splits on ','
                // and ':' into "5", "30", " IST", and the Trim below leaves "IST". "8:31N" fails,
                // because "31N" is not a number.
                string[] Lat = textBoxLat.Text.Split(' ', ':');
                string[] Lon = textBoxLon.Text.Split(' ', ':');
                string[] TZ = textBoxTZ.Text.Split(',', ':');
                cmd.Parameters.Add("@STCOUNT", SqlDbType.NVarChar, 255).Value = textBoxState.Text;
                cmd.Parameters.Add("@PLACE", SqlDbType.NVarChar, 255).Value = textBoxPlace.Text;
                cmd.Parameters.Add("@LAT1", SqlDbType.Int).Value = Convert.ToInt16(Lat[0]);
                cmd.Parameters.Add("@LAT2", SqlDbType.Int).Value = Convert.ToInt16(Lat[1]);
                cmd.Parameters.Add("@LATNS", SqlDbType.NVarChar, 1).Value = Lat[2];
                cmd.Parameters.Add("@LONG1", SqlDbType.Int).Value = Convert.ToInt16(Lon[0]);
                cmd.Parameters.Add("@LONG2", SqlDbType.Int).Value = Convert.ToInt16(Lon[1]);
                cmd.Parameters.Add("@LONGEW", SqlDbType.NVarChar, 1).Value = Lon[2];
                // The hour stays text, as the readers take it with GetString.
                cmd.Parameters.Add("@TZHour", SqlDbType.VarChar, 10).Value = Convert.ToInt16(TZ[0]).ToString();
                cmd.Parameters.Add("@TZMin", SqlDbType.Int).Value = Convert.ToInt16(TZ[1]);
                cmd.Parameters.Add("@TZName", SqlDbType.NVarChar, 50).Value = TZ[2].Trim();
            }
            catch (Exception ex) when (ex is FormatException || ex is IndexOutOfRangeException)
            {
                // No connection has been opened yet, so a badly written box changes nothing in the
                // table.
                MessageBox.Show("Latitude, longitude and time zone are written as 8:31 N, 76:56 E and 5:30, IST.", Text);
                return;
            }
            if (listViewPlaces.SelectedItems.Count > 0)
            {
                // The old key comes from the list row, not from the boxes, so Change can rename a
                // place or its state.
                cmd.Parameters.Add("@OldState", SqlDbType.NVarChar, 255).Value = listViewPlaces.SelectedItems[0].SubItems[1].Text;
                cmd.Parameters.Add("@OldPlace", SqlDbType.NVarChar, 255).Value = listViewPlaces.SelectedItems[0].Text;
            }
            con.Open();
            cmd.ExecuteNonQuery();
            con.Close();
            // Reloading shows the written row but drops the current selection.
            FillList();
        }
    }
}
