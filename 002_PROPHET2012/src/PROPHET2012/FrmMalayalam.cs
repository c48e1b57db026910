using System;
using System.Windows.Forms;
using Astrology;

namespace PROPHET2012
{
    /// <summary>
    /// Malayalam date entry of FrmHDI. OK leaves the edited MalDateTime in Tag.
    /// </summary>
    public partial class FrmMalayalam : Form
    {
        private MalDateTime MalDT;

        public FrmMalayalam(DateTime EngDate, LatLonLoc Location)
        {
            InitializeComponent();
            // The fields start at the Malayalam date of the given time, with the ayanamsa FrmHDI
            // converts back with.
            MalDT = new Planets(Location, Ayanamsa.Lahari).EngDateToMalayalam(EngDate);
            numericYear.Value = MalDT.Year;
            numericMonth.Value = MalDT.Month;
            numericDate.Value = MalDT.Date;
            numericNazika.Value = MalDT.Nazika;
            numericVinazika.Value = MalDT.Vinazika;
            checkBoxAfterSunSet.Checked = MalDT.AfterSunSet;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            MalDT.Year = (int)numericYear.Value;
            MalDT.Month = (int)numericMonth.Value;
            MalDT.Date = (int)numericDate.Value;
            MalDT.Nazika = (int)numericNazika.Value;
            MalDT.Vinazika = (int)numericVinazika.Value;
            MalDT.AfterSunSet = checkBoxAfterSunSet.Checked;
            Tag = MalDT;
        }
    }
}
