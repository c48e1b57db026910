using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Astrology;

namespace PROPHET2012
{
    /// <summary>
    /// Imports a horoscope saved by FrmHDI's Save: OK leaves a HoroscopeInData in Tag. Yes asks
    /// FrmHDI to open the customer list instead.
    /// </summary>
    public partial class FrmImportH : Form
    {
        public FrmImportH()
        {
            InitializeComponent();
        }

        private void buttonImport_Click(object sender, EventArgs e)
        {
            // Customers2010.mdf is in the same data folder that FrmHDI saves to.
            string[] SaveFolder = Application.StartupPath.Split(System.IO.Path.DirectorySeparatorChar);
            string DatabasePath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + SaveFolder[SaveFolder.Length - 1];
            SqlConnection con = new SqlConnection(@"Data Source=.\SQLExpress;AttachDbFileName=" + DatabasePath + @"\Customers2010.mdf;Integrated Security=True;User Instance=True");
            SqlCommand cmd = new SqlCommand("SELECT Name, Sex, BTime, State, District FROM Horoscope WHERE RegNo = @RegNo", con);
            int RegNo;
            cmd.Parameters.Add("@RegNo", SqlDbType.Int).Value = int.TryParse(tbRegNo.Text, out RegNo) ? RegNo : 0;
            con.Open();
            SqlDataReader sqldr = cmd.ExecuteReader();
            if (sqldr.Read())
            {
                HoroscopeInData HoroData = new HoroscopeInData();
                HoroData.Name = sqldr.GetString(0);
                HoroData.Sex = sqldr.GetBoolean(1);
                HoroData.BirTime = sqldr.GetDateTime(2);
                HoroData.Location.State = sqldr.GetString(3);
                HoroData.Location.Place = sqldr.GetString(4);
                Tag = HoroData;
                DialogResult = DialogResult.OK;
            }
            else
            {
                // The dialog stays open for another number.
                MessageBox.Show("No horoscope with Reg. No. " + tbRegNo.Text, "Import");
            }
            con.Close();
        }
    }
}
