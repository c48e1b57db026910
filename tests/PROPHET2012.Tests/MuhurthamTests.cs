// Tests of the Muhurtham job: FrmMuhurtham draws the day strengths of the chosen event into its chart, and
// tells the panchanga of a chosen day at the chosen place.
using System;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Astrology;
using Xunit;

namespace PROPHET2012.Tests
{
    public class MuhurthamTests
    {
        static T Field<T>(FrmMuhurtham form, string name)
        {
            return (T)typeof(FrmMuhurtham).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        [Fact]
        public void WeddingGraphShowsEachDaysWeddingStrengths()
        {
            Miscellaneous.InitDatabase(false);
            using (FrmMuhurtham form = new FrmMuhurtham())
            {
                // The form's first place (Trivandrum, IST), 16 days from 10:00 on Sunday 4 March 2007.
                Field<DateTimePicker>(form, "StartDateTime").Value = new DateTime(2007, 3, 4, 10, 0, 0);
                Field<NumericUpDown>(form, "numericUpDownDays").Value = 16;
                Field<ComboBox>(form, "comboBoxEvent").SelectedItem = "Wedding";
                typeof(FrmMuhurtham).GetMethod("buttonGraph_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(form, new object[] { null, EventArgs.Empty });

                Chart chart = Field<Chart>(form, "chart1");
                string conn = Field<string>(form, "DataConnString");
                string[] series = { "Week", "Star", "Thithi", "Karanam", "NithayaYoga" };
                // Day 0, 4 March: the morning after the full moon (lunar eclipse of 3 March): Sunday, star 10
                // (Pooram), first half of thithi 15, so karana row Kar1, yoga 7. Day 15, 19 March: two hours
                // after the new moon (solar eclipse): Monday, star 25 (Uthrattathi), first half of thithi 0,
                // so Kar10, yoga 23.
                string[][] keys = { new[] { "D0", "S10", "T15", "Kar1", "NitYog7" }, new[] { "D1", "S25", "T0", "Kar10", "NitYog23" } };
                int[] days = { 0, 15 };
                Assert.Equal(16, chart.Series["Week"].Points.Count);
                for (int d = 0; d < days.Length; d++)
                    for (int s = 0; s < series.Length; s++)
                    {
                        DataPoint point = chart.Series[series[s]].Points[days[d]];
                        Assert.Equal(new DateTime(2007, 3, 4, 10, 0, 0).AddDays(days[d]), DateTime.FromOADate(point.XValue));
                        Assert.Equal(SqlData.GetSqlDataInt(conn, "Muhoortham", "WedPow", "IdStr", keys[d][s]), point.YValues[0]);
                    }
            }
        }

        [Fact]
        public void DaysPanchangaIsWorkedOutForTheChosenPlace()
        {
            Miscellaneous.InitDatabase(false);
            using (FrmMuhurtham form = new FrmMuhurtham())
            {
                form.Show();
                Field<ComboBox>(form, "DistCB").SelectedItem = "LONDON, UK";
                // 17:00 GMT on 4 March 2007 is after the Moon went from Pooram into Uthram (20:04 IST, 14:34 GMT).
                Field<DateTimePicker>(form, "dateTimePickerPanchanga").Value = new DateTime(2007, 3, 4, 17, 0, 0);
                string uthram = SqlData.GetSqlData(Field<string>(form, "DataConnString"), "MemoStrings", Field<string>(form, "Language"), "IdStr", "Nak12");
                Assert.Contains(uthram, Field<TextBox>(form, "textBoxPanchanga").Text);
            }
        }
    }
}
