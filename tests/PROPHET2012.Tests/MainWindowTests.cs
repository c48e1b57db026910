// Tests of the main window's jobs: the View and Window menus, Tools > Options, Backup then Restore, and
// Initialize then a new start. The modal dialogs a menu opens are answered from a timer, as a user would.
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Astrology;
using Microsoft.Win32;
using Xunit;

namespace PROPHET2012.Tests
{
    /// <summary>
    /// Drives the main MDI window by clicking menu items found by name, and drives the Options form
    /// through its controls. Run clicks a menu item while a UI-thread timer answers each modal form
    /// it opens, in order, and fails if any answer goes unused. Press finds a button by caption
    /// among a form's own controls. The tests that use the data call InitDatabase first and change
    /// shared state: the registry options, the customer database and the data folder.
    /// </summary>
    public class MainWindowTests
    {
        // The data folder of the library (Miscellaneous.InitDatabase, RasiTurn, ...).
        static readonly string DataFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + Path.GetFileName(Environment.CurrentDirectory);

        /// <summary>
        /// An unknown name gives null from the indexers, so a typo shows as a
        /// NullReferenceException.
        /// </summary>
        static ToolStripItem Item(FrmMain2 main, string menu, string item)
        {
            return ((ToolStripMenuItem)((MenuStrip)main.Controls["menuStrip"]).Items[menu]).DropDownItems[item];
        }

        // Clicks item and answers the modal dialogs it opens, one answer for each in turn.
        static void Run(ToolStripItem item, params Action<Form>[] answers)
        {
            int next = 0;
            Form last = null;
            // The timer ticks through the message loop, which the modal form keeps running while
            // PerformClick below is blocked.
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                    // Each new modal form gets one answer; once all are used, no more are given.
                    if (dialog != null && dialog != last && next < answers.Length)
                    {
                        last = dialog;
                        Action<Form> answer = answers[next++];
                        // Posted with BeginInvoke, so the tick returns before the answer closes
                        // the form or opens the next.
                        dialog.BeginInvoke((MethodInvoker)(() => answer(dialog)));
                    }
                };
                timer.Start();
                item.PerformClick();
            }
            // Fails if the click opened fewer forms than there are answers.
            Assert.Equal(answers.Length, next);
        }

        static Action<Form> Press(string button)
        {
            // Only buttons sitting directly on the form are searched, unlike the dialog tests'
            // Press, which also looks inside group boxes.
            return f => f.Controls.OfType<Button>().First(b => b.Text == button).PerformClick();
        }

        /// <summary>
        /// The restore test compares this count before and after.
        /// </summary>
        static int RasiTurnRows(string conn)
        {
            using (SqlConnection c = new SqlConnection(conn))
            {
                c.Open();
                return (int)new SqlCommand("SELECT COUNT(*) FROM RasiTurn", c).ExecuteScalar();
            }
        }

        [Fact]
        public void ViewAndWindowMenusShowHideAndArrangeTheWindows()
        {
            using (FrmMain2 main = new FrmMain2())
            {
                main.Show();
                Item(main, "viewMenu", "toolBarToolStripMenuItem").PerformClick();
                Item(main, "viewMenu", "statusBarToolStripMenuItem").PerformClick();
                // Each item toggles its bar; after one click each, both bars are hidden.
                Assert.False(main.Controls["toolStrip"].Visible || main.Controls["statusStrip1"].Visible);
                Item(main, "viewMenu", "toolBarToolStripMenuItem").PerformClick();
                Assert.True(main.Controls["toolStrip"].Visible);

                Form[] children = { new Form { Tag = "Graph", MdiParent = main }, new Form { Tag = "Graph", MdiParent = main } };
                foreach (Form child in children)
                    child.Show();
                Item(main, "windowsMenu", "cascadeToolStripMenuItem").PerformClick();
                // Cascade places each later window below and to the right of the one before.
                Assert.True(children[1].Left > children[0].Left && children[1].Top > children[0].Top);
                Item(main, "windowsMenu", "tileVerticalToolStripMenuItem").PerformClick();
                Assert.True(children[0].Top == children[1].Top && children[0].Left != children[1].Left);
                Item(main, "windowsMenu", "tileHorizontalToolStripMenuItem").PerformClick();
                Assert.True(children[0].Left == children[1].Left && children[0].Top != children[1].Top);
                // Close All leaves no MDI children.
                Item(main, "windowsMenu", "closeAllToolStripMenuItem").PerformClick();
                Assert.Empty(main.MdiChildren);
            }
        }

        [Fact]
        public void OptionsStoresTheChoicesThatTheNextReportReads()
        {
            Miscellaneous.InitDatabase(false);
            try
            {
                using (Options options = new Options())
                {
                    options.Show();
                    ((ComboBox)options.Controls["comboBoxLanguage"]).SelectedItem = "English";
                    ((RadioButton)options.Controls.Find("radioButtonNorth", true)[0]).Checked = true;
                    ((RadioButton)options.Controls.Find("radioButtonColour", true)[0]).Checked = true;
                    ((TextBox)options.Controls["textBoxOwnAddress"]).Text = "Main Road 1";
                    ((Button)options.Controls["buttonOK"]).PerformClick();
                }
                GenOptions opts = Miscellaneous.GetRegistryGenOptions();
                Assert.Equal("ENG", opts.ConLanguage);
                Assert.Equal("Main Road 1", opts.OwnAddress);
                Assert.Equal(10f, opts.ConFontSize);
                // The image path built from the stored north and colour choices must open as a
                // bitmap 200 pixels wide.
                using (Bitmap chart = new Bitmap(Miscellaneous.GetImagePath(opts.RasiCharSouth, opts.RasiChartBW, Environment.CurrentDirectory)))
                    Assert.Equal(200, chart.Width);
            }
            finally
            {
                // Removed even when an assertion fails, so later tests do not inherit English and
                // the test address.
                Registry.CurrentUser.DeleteSubKeyTree(@"Software\SoldavoPROPHET2015\GenOptions");
            }
        }

        [Fact]
        public void RestoreBringsBackTheBackupAndDropsALaterRow()
        {
            Miscellaneous.InitDatabase(false);
            string conn = "Data Source=.\\SQLEXPRESS;AttachDbFilename=" + DataFolder + "\\Customers2010.mdf;Integrated Security=True;User Instance=True";
            // A new folder for each run, so the backup cannot meet a file from an earlier one.
            string backup = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(backup);
            using (FrmMain2 main = new FrmMain2())
            {
                main.Show();
                int rows = RasiTurnRows(conn);
                // Backup opens a file list, then a question and a message; the first answer fills
                // Tag and closes the form through DialogResult instead of pressing its buttons.
                Run(Item(main, "toolisToolStripMenuItem", "toolStripMenuItemBackup"), f =>
                {
                    ((ListBox)f.Controls["listBoxFiles"]).SelectedItem = "Customers2010.mdf";
                    // What the folder dialog behind "Copy to..." leaves in Tag.
                    f.Tag = backup;
                    f.DialogResult = DialogResult.OK;
                }, Press("Yes"), Press("OK"));

                // A row added after the backup, which the restore must remove.
                SqlData.InsertInRasiTurnList(conn, new List<rasiTurn> { new rasiTurn { rasiNameFrom = "A", rasiNameTo = "B", turnTime = new DateTime(2007, 1, 1) } }, "PL1");
                Assert.Equal(rows + 1, RasiTurnRows(conn));

                Run(Item(main, "toolisToolStripMenuItem", "toolStripMenuItemRestore"), f =>
                {
                    // The file name box of the open dialog, then its Open button.
                    f.Controls.OfType<ComboBox>().Where(c => c.GetType() == typeof(ComboBox)).Last().Text = Path.Combine(backup, "Customers2010.mdf");
                    Press("Open")(f);
                }, Press("Yes"), Press("OK"));
                // The count is back to what the backup held.
                Assert.Equal(rows, RasiTurnRows(conn));
            }
        }

        [Fact]
        public void InitializeThenANewStartBringsTheShippedDataBack()
        {
            Miscellaneous.InitDatabase(false);
            Miscellaneous.GetRegistryHoroPapaExceptions();
            using (FrmMain2 main = new FrmMain2())
            {
                main.Show();
                // No leaves the options and the data as they are.
                Run(Item(main, "toolisToolStripMenuItem", "toolStripMenuItemInitialize"), Press("No"));
                Assert.True(Directory.Exists(DataFolder));
                Assert.NotNull(Registry.CurrentUser.OpenSubKey(@"Software\SoldavoPROPHET2015\HoroOptions"));
                // Yes removes the data folder and the HoroOptions key; they are checked after the
                // main window is disposed.
                Run(Item(main, "toolisToolStripMenuItem", "toolStripMenuItemInitialize"), Press("Yes"));
            }
            Assert.False(Directory.Exists(DataFolder));
            Assert.Null(Registry.CurrentUser.OpenSubKey(@"Software\SoldavoPROPHET2015\HoroOptions"));
            // The next start (Program.Main, with no pooled connections) copies the shipped databases again.
            SqlConnection.ClearAllPools();
            Miscellaneous.InitDatabase(false);
            // The new copy must match the shipped file under SqlData byte for byte.
            Assert.Equal(File.ReadAllBytes("SqlData\\Customers2010.mdf"), File.ReadAllBytes(DataFolder + "\\Customers2010.mdf"));
        }
    }
}
