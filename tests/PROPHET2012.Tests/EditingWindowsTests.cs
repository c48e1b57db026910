// Tests of the editing windows (FormDatabase, FrmBureau, FrmLatLon, FormCustomer), each through its own
// handlers on a table of the stand-in database, and of the views that show what they write.
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Astrology;
using Xunit;

namespace PROPHET2012.Tests
{
    /// <summary>
    /// Each test first calls Miscellaneous.InitDatabase(false), then drives a form through its
    /// private fields and event handlers, found by reflection. Renaming any of those members breaks
    /// these tests, not the build.
    /// </summary>
    public class EditingWindowsTests
    {
        // A private member of the form's class or of the class it derives from.
        static T Field<T>(Form form, string name)
        {
            // GetField with NonPublic does not return private fields declared in a base class, so
            // the loop climbs the base types one at a time. If no type declares the name, type
            // becomes null after object and the call throws NullReferenceException; a wrong T
            // throws InvalidCastException.
            for (Type type = form.GetType(); ; type = type.BaseType)
                if (type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance) != null)
                    return (T)type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        static void Click(Form form, string handler)
        {
            for (Type type = form.GetType(); ; type = type.BaseType)
                if (type.GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance) != null)
                {
                    // The handler gets a null sender, so it must not rely on its sender. Any
                    // exception it throws arrives wrapped in TargetInvocationException.
                    type.GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
                    return;
                }
        }

        // The text that the view FormChildCr(listKind) shows.
        static string View(int listKind)
        {
            using (FormChildCr view = new FormChildCr(listKind))
            {
                view.Show();
                // Controls indexed by a name that is not there gives null, so a renamed viewer
                // control shows up as a NullReferenceException here. The first child control's
                // text is what the assertions search for "| "-separated cells.
                return view.Controls["crystalReportViewer1"].Controls[0].Text;
            }
        }

        static string[] Column(DataTable table, int column)
        {
            // Each cell goes through ToString, so a DBNull cell reads as an empty string.
            return table.Rows.Cast<DataRow>().Select(r => r[column].ToString()).ToArray();
        }

        [Fact]
        public void DatabaseGridWritesAddedChangedAndDeletedRowsByTheirFirstColumn()
        {
            Miscellaneous.InitDatabase(false);
            using (FormDatabase form = new FormDatabase("Fonts", "Select * From Fonts"))
            {
                DataTable table = Field<DataTable>(form, "Table");
                string[] before = Column(table, 0);
                // The two values fill the first two columns of Fonts, the key and then the second
                // column checked below.
                table.Rows.Add("Hindi", "Mangal");
                // A new row left empty is not written.
                Click(form, "buttonAdd_Click");
                Click(form, "buttonSave_Click");
                // The table is read again after each save so that every check sees the table the
                // form holds at that moment.
                table = Field<DataTable>(form, "Table");
                // The expected order is the old keys followed by "Hindi". The empty row added by
                // buttonAdd must not show up, not even as an empty key.
                Assert.Equal(before.Concat(new[] { "Hindi" }), Column(table, 0));

                // The key itself changes: the row is found by its old key.
                table.Rows[before.Length][0] = "Tamil";
                Click(form, "buttonSave_Click");
                table = Field<DataTable>(form, "Table");
                Assert.Equal(before.Concat(new[] { "Tamil" }), Column(table, 0));
                // Only the key changed, so the second column must still hold the value written
                // with the first save.
                Assert.Equal("Mangal", table.Rows[before.Length][1]);

                // Delete only marks the row; the save must remove it from the database, leaving
                // exactly the keys read at the start.
                table.Rows[before.Length].Delete();
                Click(form, "buttonSave_Click");
                Assert.Equal(before, Column(Field<DataTable>(form, "Table"), 0));
            }
        }

        [Fact]
        public void BureauRowsAreNumberedShownInTheViewAndListedForImport()
        {
            Miscellaneous.InitDatabase(false);
            using (FrmBureau form = new FrmBureau())
            {
                DataTable table = Field<DataTable>(form, "Table");
                DataRow row = table.NewRow();
                row["Name"] = "Lakshmi Test";
                row["BTime"] = new DateTime(2007, 5, 10, 8, 15, 0);
                row["District"] = "KOCHI, KERALA";
                row["Star"] = "Rohini";
                table.Rows.Add(row);
                Click(form, "buttonSave_Click");
                table = Field<DataTable>(form, "Table");
                DataRow saved = table.Rows.Cast<DataRow>().Single(r => r["Name"].ToString() == "Lakshmi Test");
                // RegNo is never set on the new row, so an int there means the save gave the row a
                // number.
                Assert.IsType<int>(saved["RegNo"]);
                string shown = View(1);
                Assert.Contains("| Lakshmi Test |", shown);
                Assert.Contains("| KOCHI, KERALA | Rohini |", shown);

                // FrmHDI's import lists the bureau for mode 2; the empty Sex cell reads as female.
                using (FormCustomer pick = new FormCustomer(true, 2))
                {
                    ListViewItem item = Field<ListView>(pick, "listViewCust").Items.Cast<ListViewItem>().Single(i => i.SubItems[1].Text == "Lakshmi Test");
                    // In the import list, item.Text is the RegNo, sub-item 2 the sex and sub-item
                    // 4 the district. The row was saved without a Sex value, and the list shows
                    // "Female" for it.
                    Assert.Equal(new[] { saved["RegNo"].ToString(), "Female", "KOCHI, KERALA" }, new[] { item.Text, item.SubItems[2].Text, item.SubItems[4].Text });
                }

                // After the delete is saved, the name must be gone from the view as well.
                saved.Delete();
                Click(form, "buttonSave_Click");
                Assert.DoesNotContain("Lakshmi Test", View(1));
            }
        }

        [Fact]
        public void PlacesAreAddedFoundChangedAndDeleted()
        {
            Miscellaneous.InitDatabase(false);
            using (FrmLatLon form = new FrmLatLon(0))
            {
                // Shown, as Mono's list reports a selection only with a window.
                form.Show();
                string conn = Field<string>(form, "LatLonConnString");
                Field<TextBox>(form, "textBoxPlace").Text = "KOLLAM, KERALA";
                Field<TextBox>(form, "textBoxState").Text = "KERALA";
                Field<TextBox>(form, "textBoxLat").Text = "8:53 N";
                Field<TextBox>(form, "textBoxLon").Text = "76:36 E";
                Field<TextBox>(form, "textBoxTZ").Text = "5:30, IST";
                Click(form, "buttonAdd_Click");
                // GetLatLonTZ joins latitude, longitude and time zone with '|'. For a place it
                // cannot find, it returns "Error", which the later checks rely on.
                Assert.Equal("8:53 N|76:36 E|5:30, IST", SqlData.GetLatLonTZ(conn, "KERALA", "KOLLAM, KERALA"));
                // The view splits each coordinate and the time zone into separate cells: "8:53 N"
                // shows as 8 | 53 | N.
                Assert.Contains("KERALA | KOLLAM, KERALA | 8 | 53 | N | 76 | 36 | E | 5 | 30 | IST", View(2));

                // Lower-case "kollam" must find "KOLLAM, KERALA", so the search ignores case.
                Field<TextBox>(form, "textBoxFind").Text = "kollam";
                Click(form, "buttonFind_Click");
                ListView list = Field<ListView>(form, "listViewPlaces");
                Assert.Single(list.Items);
                // Selecting the found item fills the text boxes again, which the longitude check
                // confirms.
                list.Items[0].Selected = true;
                Assert.Equal("76:36 E", Field<TextBox>(form, "textBoxLon").Text);
                Field<TextBox>(form, "textBoxPlace").Text = "QUILON, KERALA";
                Field<TextBox>(form, "textBoxTZ").Text = "-5:0, EST";
                Click(form, "buttonChange_Click");
                // The change replaces the row rather than adding one: the old name no longer
                // resolves, and the new name keeps the old coordinates with the new time zone.
                Assert.Equal("Error", SqlData.GetLatLonTZ(conn, "KERALA", "KOLLAM, KERALA"));
                Assert.Equal("8:53 N|76:36 E|-5:0, EST", SqlData.GetLatLonTZ(conn, "KERALA", "QUILON, KERALA"));

                Field<TextBox>(form, "textBoxFind").Text = "quilon";
                Click(form, "buttonFind_Click");
                list.Items[0].Selected = true;
                Click(form, "buttonDelete_Click");
                // The delete also clears the list on the form, not only the table.
                Assert.Empty(list.Items);
                Assert.Equal("Error", SqlData.GetLatLonTZ(conn, "KERALA", "QUILON, KERALA"));
            }
        }

        [Fact]
        public void CustomerIsPickedWithThePlacesCoordinatesAndDeleted()
        {
            Miscellaneous.InitDatabase(false);
            using (FormCustomer pick = new FormCustomer(true, 5))
            {
                pick.Show();
                // A customer as FrmHDI's Save writes it.
                using (SqlConnection con = new SqlConnection(Field<string>(pick, "CustConnString")))
                {
                    // Sex 1 is expected to come back as true. State is empty, so the coordinates
                    // expected below must come from a places row for TRIVANDRUM, KERALA that the
                    // test itself does not add.
                    SqlCommand cmd = new SqlCommand("INSERT INTO Horoscope ([RegDate], [Name], [Sex], [BTime], [State], [District]) VALUES (@RegDate, @Name, 1, @BTime, '', 'TRIVANDRUM, KERALA')", con);
                    cmd.Parameters.AddWithValue("@RegDate", DateTime.Now);
                    cmd.Parameters.AddWithValue("@Name", "Arun Test");
                    cmd.Parameters.AddWithValue("@BTime", new DateTime(2007, 3, 4, 10, 30, 0));
                    con.Open();
                    cmd.ExecuteNonQuery();
                }
                // "arun t" must match "Arun Test", a partial match that ignores case. Items[0]
                // assumes this customer is listed first.
                Field<TextBox>(pick, "textBoxName").Text = "arun t";
                Click(pick, "buttonFind_Click");
                ListView list = Field<ListView>(pick, "listViewCust");
                list.Items[0].Selected = true;
                Click(pick, "buttonOK_Click");
                Assert.Equal(DialogResult.OK, pick.DialogResult);
                // In pick mode, OK hands the chosen customer back through Tag as a
                // HoroscopeInData.
                HoroscopeInData data = (HoroscopeInData)pick.Tag;
                Assert.Equal(new object[] { "Arun Test", true, new DateTime(2007, 3, 4, 10, 30, 0), "TRIVANDRUM, KERALA", "8:31 N", "76:56 E", "5:30, IST" },
                    new object[] { data.Name, data.Sex, data.BirTime, data.Location.Place, data.Location.Latitude, data.Location.Longitude, data.Location.TimeZone });
            }
            // With false as the first argument the form only browses. Deleting the selected
            // customer must leave the list empty, since the search matched only that one.
            using (FormCustomer browse = new FormCustomer(false, 5))
            {
                browse.Show();
                Field<TextBox>(browse, "textBoxName").Text = "Arun Test";
                Click(browse, "buttonFind_Click");
                ListView list = Field<ListView>(browse, "listViewCust");
                list.Items[0].Selected = true;
                Click(browse, "buttonDelete_Click");
                Assert.Empty(list.Items);
            }
        }
    }
}
