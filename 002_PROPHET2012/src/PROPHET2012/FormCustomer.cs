using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Astrology;

namespace PROPHET2012
{
    /// <summary>
    /// The saved horoscopes of Customers2010.mdf, found by name. Opened to pick (FrmHDI's import),
    /// OK leaves the chosen one in Tag as a HoroscopeInData; otherwise (Edit > Customer) a row can
    /// be deleted.
    /// </summary>
    public partial class FormCustomer : Form
    {
        private string CustConnString;
        private string LatLonConnString;
        private string TableName;

        /// <summary>
        /// list 2 is the marriage bureau (FrmImportH's "Marriage bureau"), any other value the
        /// customers that FrmHDI's Save writes.
        /// </summary>
        public FormCustomer(bool pick, int list)
        {
            InitializeComponent();
            string[] SaveFolder = Application.StartupPath.Split(System.IO.Path.DirectorySeparatorChar);
            string DatabasePath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + SaveFolder[SaveFolder.Length - 1];
            CustConnString = @"Data Source=.\SQLEXPRESS;AttachDbFilename=" + DatabasePath + "\\Customers2010.mdf;Integrated Security=True;User Instance=True";
            LatLonConnString = @"Data Source=.\SQLEXPRESS;AttachDbFilename=" + DatabasePath + "\\LatLon2015SQL.mdf;Integrated Security=True;User Instance=True";
            TableName = list == 2 ? "MarriageBureau" : "Horoscope";
            Text = list == 2 ? "Marriage bureau" : "Customers";
            buttonOK.Visible = pick;
            buttonCancel.Visible = pick;
            buttonDelete.Visible = !pick;
            FillList();
        }

        private void FillList()
        {
            listViewCust.Items.Clear();
            SqlConnection con = new SqlConnection(CustConnString);
            // Bureau rows are typed into a grid, so their cells may be empty; one without a birth
            // time cannot be picked.
            SqlCommand cmd = new SqlCommand("SELECT RegNo, Name, Sex, BTime, State, District FROM " + TableName + " WHERE (Name LIKE @Name) AND (BTime IS NOT NULL) ORDER BY Name", con);
            cmd.Parameters.Add("@Name", SqlDbType.NVarChar, 200).Value = "%" + textBoxName.Text + "%";
            con.Open();
            SqlDataReader rdr = cmd.ExecuteReader();
            while (rdr.Read())
            {
                HoroscopeInData HoroData = new HoroscopeInData();
                HoroData.Name = rdr.GetString(1);
                HoroData.Sex = !rdr.IsDBNull(2) && rdr.GetBoolean(2);
                HoroData.BirTime = rdr.GetDateTime(3);
                HoroData.Location.State = rdr.GetValue(4).ToString();
                HoroData.Location.Place = rdr.GetValue(5).ToString();
                ListViewItem Item = new ListViewItem(new string[] { rdr.GetInt32(0).ToString(), HoroData.Name, HoroData.Sex ? "Male" : "Female",
                    HoroData.BirTime.ToString("dd'/'MM'/'yyyy  hh':'mm':'ss tt"), HoroData.Location.Place });
                Item.Tag = HoroData;
                listViewCust.Items.Add(Item);
            }
            rdr.Close();
            con.Close();
        }

        private void buttonFind_Click(object sender, EventArgs e)
        {
            FillList();
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            if (listViewCust.SelectedItems.Count == 0)
                return;
            SqlData.DeleteRecord(CustConnString, TableName, "RegNo", listViewCust.SelectedItems[0].Text);
            FillList();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (listViewCust.SelectedItems.Count == 0)
                return;
            HoroscopeInData HoroData = (HoroscopeInData)listViewCust.SelectedItems[0].Tag;
            // "8:31 N|76:56 E|5:30, IST|<state>", or "Error" for a place not in the places table.
            string[] LatLonTZ = SqlData.GetLatLonTZ(LatLonConnString, HoroData.Location.Place).Split('|');
            if (LatLonTZ.Length > 2)
            {
                HoroData.Location.Latitude = LatLonTZ[0];
                HoroData.Location.Longitude = LatLonTZ[1];
                HoroData.Location.TimeZone = LatLonTZ[2];
            }
            Tag = HoroData;
            DialogResult = DialogResult.OK;
        }
    }
}
