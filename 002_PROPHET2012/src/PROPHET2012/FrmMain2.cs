/*
 * The application's main MDI window, which checks a licence mode and then routes every menu and
 * toolbar command to a dialog or child window. Each constructor stores a mode string in CDPath,
 * and FormMain_Load uses that value to pick a check: a registry match against a USB serial or MAC
 * address, a set of files under a folder, or an evaluation bypass. The result switches the menu
 * and tool strips on or off. Most report commands follow the same order: show a modal input
 * dialog, read its result from the dialog's Tag, open a maximized FormChildCr as an MDI child,
 * then dispose the dialog. Print and Save As work on the active child's report viewer, and Backup
 * and Restore copy database files to and from Documents\<startup folder name>.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Win32;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.Shared;
using System.IO;
using System.Data.OleDb;
using System.Data;
using Astrology;

namespace PROPHET2012
    {
    public partial class FrmMain2 : Form
        {
        /// <summary>
        /// Holds "Evl", "PEN", "MAC", null or a folder path, depending on the constructor.
        /// FormMain_Load branches on it, and the horoscope and match dialogs and FormChildCr
        /// receive it unchanged.
        /// </summary>
        private string CDPath = string.Empty;

        /// <summary>
        /// Evaluation mode. "Evl" is the one value ValidateMe2 accepts without checking any file,
        /// so the menus stay enabled when FormMain_Load runs.
        /// </summary>
        public FrmMain2()
            {
            InitializeComponent();
            this.CDPath = "Evl";
            this.Text = "Soldavo PROPHET2015 Evalauation - Date is limited between 2010 and 2015";
            this.Enabled = true;
            menuStrip.Enabled = this.Enabled;
            toolStrip.Enabled = this.Enabled;

            }

        /// <summary>
        /// Folder mode. The ValidateMe result here only changes the caption, because Enabled is set
        /// back to true right after. FormMain_Load then decides with ValidateMe2, which checks a
        /// different list of files.
        /// </summary>
        public FrmMain2(string Path)
            {
            InitializeComponent();
            this.CDPath = Path;

            this.Enabled = ValidateMe(Path);
            if (!(this.Enabled))
                {
                this.Text = this.Text + " - Unauthorized duplication!!!";

                }
            this.Enabled = true;
            menuStrip.Enabled = this.Enabled;
            toolStrip.Enabled = this.Enabled;
            }

        /// <summary>
        /// Mode 1 selects the USB check, mode 2 the MAC check, and any other number leaves CDPath
        /// null. With null, FormMain_Load falls through to ValidateMe2, where null +
        /// @"\cdaudio.yss" becomes "\cdaudio.yss", a path at the root of the current drive.
        /// </summary>
        public FrmMain2(int Mode)
            {
            InitializeComponent();
            if (Mode == 1)
                this.CDPath = "PEN";
            else if (Mode == 2)
                this.CDPath = "MAC";
            else
                this.CDPath = null;

            // Only the caption is affected here. If the drive check fails in both places, the
            // "Unauthorized duplication" suffix is added twice, once here and once in
            // FormMain_Load.
            this.Enabled = ValidateDrive(this.CDPath);
            if (!(this.Enabled))
                {
                this.Text = this.Text + " - Unauthorized duplication!!!";

                }
            this.Enabled = true;
            menuStrip.Enabled = this.Enabled;
            toolStrip.Enabled = this.Enabled;
            }

        /// <summary>
        /// Returns true only when a hardware identifier, encoded by Miscellaneous, equals the value
        /// stored under HKCU\Software\SoldavoPROPHET2015\GenOptions. "PEN" compares the USBKey
        /// value and "MAC" compares the CIDKey value. A missing key, or any other CDPath, gives
        /// false.
        /// </summary>
        private bool ValidateDrive(string CDPath)
            {
            if (CDPath == "PEN")
                {
                string USBKey;
                // GetUsbDriveCode returns "XXXX" when no USB drive is found, so that text is what
                // gets encoded in that case.
                USBKey = Miscellaneous.EncodeToHexString(GetUsbDriveCode(),true);
                Microsoft.Win32.RegistryKey key;
                key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\SoldavoPROPHET2015\GenOptions", true);

                // The "YYY" default lets ToString run safely when the value is absent. The null
                // test on key has to come first, because && skips GetValue on a missing key.
                if (key != null && USBKey == key.GetValue("USBKey", "YYY").ToString())
                    return true;
                else
                    return false;
                }
            else if (CDPath == "MAC")
                {
                string CIDKey;
                // Same comparison as the USB branch, but the identifier comes from
                // Miscellaneous.FindMACAddress and is checked against the CIDKey value.
                CIDKey = Miscellaneous.EncodeHexColonDelimitedString(Miscellaneous.FindMACAddress(),true );
                Microsoft.Win32.RegistryKey key;
                key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\SoldavoPROPHET2015\GenOptions", true);

                if (key != null && CIDKey == key.GetValue("CIDKey", "YYY").ToString())
                    return true;
                else
                    return false;

                }
            else
                return false;
            }

        /// <summary>
        /// Walks the drive list in the order Miscellaneous returns it and takes the serial of the
        /// first entry whose Type is exactly "USB". An empty list, or one with no USB entry,
        /// returns "XXXX".
        /// </summary>
        private string GetUsbDriveCode()
            {
            ArrayList driveInfo = Miscellaneous.ReadUsbAndHardDiskInfoList();
            string USBserialNo="XXXX";
            foreach (Miscellaneous.Win32DiskDrive drive in driveInfo)
                {
                if (drive.Type == "USB")
                    {
                    USBserialNo = drive.serilNoOEM;
                    break;
                    }
                }

            return USBserialNo;
            }

        /// <summary>
        /// Succeeds only if all five named files exist directly under Path, which is joined with a
        /// backslash. It stops and returns false at the first missing file.
        /// </summary>
        private bool ValidateMe(string Path)
            {
            if (!(File.Exists(Path + @"\pcl.sep")))
                return (false);


            if (!(File.Exists(Path + @"\samlib.ild")))
                return (false);


            if (!(File.Exists(Path + @"\ver.ild")))
                return (false);


            if (!(File.Exists(Path + @"\xjis.sln")))
                return (false);

            if (!(File.Exists(Path + @"\win.moc")))
                return (false);
            return (true);
            }

        /// <summary>
        /// This is the check that decides whether the application can be used. The constructors
        /// always leave Enabled true, so the result set here is what finally enables or disables
        /// the form, the menu strip and the tool strip.
        /// </summary>
        private void FormMain_Load(object sender, System.EventArgs e)
        {
            this.Enabled = true;

            // "PEN" and "MAC" need the hardware check; everything else, including null and "Evl",
            // goes to the file check.
            if (this.CDPath == "MAC" ||this.CDPath =="PEN")
                {
                this.Enabled=ValidateDrive(CDPath);
                }
            else
                this.Enabled = ValidateMe2(CDPath);

            menuStrip.Enabled = this.Enabled;
            toolStrip.Enabled = this.Enabled;
            if (!(this.Enabled))
            {
                this.Text = this.Text + " - Unauthorized duplication!!!";

            }

            System.Environment.GetCommandLineArgs();
        }

 /// <summary>
 /// "Evl" returns true at once. Any other path needs all seven files under it, checked in order,
 /// and the first one missing returns false.
 /// </summary>
 private bool ValidateMe2(string Path)
        {
            if (Path == "Evl")
              return true;

            if (!(File.Exists(Path + @"\cdaudio.yss")))
                return (false);


            if (!(File.Exists(Path + @"\fplay.ild")))
                return (false);

            if (!(File.Exists(Path + @"\keyb.moc")))
                return (false);


            if (!(File.Exists(Path + @"\net.fni")))
                return (false);


            if (!(File.Exists(Path + @"\ole2.ild")))
                return (false);


            if (!(File.Exists(Path + @"\MyFont12.cnt")))
                return (false);

            if (!(File.Exists(Path + @"\cewmdm.dll")))
                return (false);
            return (true);
        }


        /// <summary>
        /// Children are closed first so each can run its own closing logic before this form is
        /// closed, disposed and the application exits.
        /// </summary>
        private void ExitToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            CloseAllToolStripMenuItem_Click(sender, e);
            this.Close();
            this.Dispose();
            Application.Exit();
        }



        /// <summary>
        /// CheckOnClick flips Checked before Click is raised, so the tool strip's visibility
        /// follows the new tick state. The item starts checked to match the visible strip.
        /// </summary>
        private void ToolBarToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            toolStrip.Visible = toolBarToolStripMenuItem.Checked;
        }

        private void StatusBarToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.statusStrip1.Visible = statusBarToolStripMenuItem.Checked;
        }


        /// <summary>
        /// LayoutMdi rearranges only the MDI children, not this form.
        /// </summary>
        private void CascadeToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            LayoutMdi(MdiLayout.Cascade);
        }

        private void TileVerticalToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            LayoutMdi(MdiLayout.TileVertical);
        }

        private void TileHorizontalToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            LayoutMdi(MdiLayout.TileHorizontal);
        }

        private void ArrangeIconsToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            LayoutMdi(MdiLayout.ArrangeIcons);
        }

        /// <summary>
        /// MdiChildren returns an array, so closing children while looping does not change the
        /// sequence being walked.
        /// </summary>
        private void CloseAllToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            foreach (Form childForm in MdiChildren)
            {
                childForm.Close();
            }
        }

        /// <summary>
        /// Shared by the File menu item and the toolbar star button. FrmHDI signals success with OK
        /// for this command. The HoroscopeInData in its Tag and the DTdasaFrom/DTdasaTo pickers
        /// must be read before the dialog is disposed at the end.
        /// </summary>
        private void horoscopeToolStripMenuItem_Click(object sender, EventArgs e)
            {
            FrmHDI frmHDI = new FrmHDI(CDPath, (int)Miscellaneous.HFCommnd.Horoscope);
            if (DialogResult.OK == frmHDI.ShowDialog(this))
                {
                StatusLabel0.Text = "Initializing Horoscope ... Please Wait...";
                this.statusStrip1.Refresh();
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                HoroscopeInData HoroscopeInputData = (HoroscopeInData)frmHDI.Tag;
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                FormChildCr frmChildCr = new FormChildCr(HoroscopeInputData,frmHDI.DTdasaFrom.Value, frmHDI.DTdasaTo.Value , statusStrip1, CDPath);
                frmChildCr.MdiParent = this;
                frmChildCr.Show();
                frmChildCr.Text = "Horoscope: " + HoroscopeInputData.Name;
                frmChildCr.WindowState = FormWindowState.Maximized;
                this.Cursor = System.Windows.Forms.Cursors.Default;
                }
            // ShowDialog does not dispose the form, so disposal happens here on every path,
            // including cancel.
            frmHDI.Dispose();
            }


            /// <summary>
            /// Uses the same FrmHDI dialog, but this command proceeds only on DialogResult.Yes.
            /// Each command expects its own result value: Horoscope OK, Prasanam Yes, OnePageHoro
            /// Ignore, Panchangam Retry. The dialog and these tests must be changed together.
            /// </summary>
            private void toolStripMenuItemPrasanam_Click(object sender, EventArgs e)
            {
            FrmHDI frmHDI = new FrmHDI(CDPath, (int)Miscellaneous.HFCommnd.Prasanam);
            if (DialogResult.Yes == frmHDI.ShowDialog(this))
                {
                StatusLabel0.Text = "Initializing Prasnam ... Please Wait...";
                this.statusStrip1.Refresh();
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                HoroscopeInData HoroscopeInputData = (HoroscopeInData)frmHDI.Tag;
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                // The Prasnam child gets neither CDPath nor a dasa range; only the input and the
                // status strip are passed.
                FormChildCr frmChildCr = new FormChildCr(HoroscopeInputData,statusStrip1);
                frmChildCr.MdiParent = this;
                frmChildCr.Show();
                frmChildCr.Text = "Prasnam: " + HoroscopeInputData.Name;
                frmChildCr.WindowState = FormWindowState.Maximized;
                this.Cursor = System.Windows.Forms.Cursors.Default;
                }
            frmHDI.Dispose();
            }

    /// <summary>
    /// Proceeds only on DialogResult.Ignore. The command number is passed to both FrmHDI and
    /// FormChildCr so the child builds the one-page layout.
    /// </summary>
    private void toolStripMenuItemOnePageHoro_Click(object sender, EventArgs e)
        {
        FrmHDI frmHDI = new FrmHDI(CDPath,(int)Miscellaneous.HFCommnd.OnePageHoro);
        if (DialogResult.Ignore== frmHDI.ShowDialog(this))
            {
            StatusLabel0.Text = "Initializing One Page Horoscope ... Please Wait...";
            this.statusStrip1.Refresh();
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            HoroscopeInData HoroscopeInputData = (HoroscopeInData)frmHDI.Tag;
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            FormChildCr frmChildCr = new FormChildCr(HoroscopeInputData, statusStrip1,(int)Miscellaneous.HFCommnd.OnePageHoro);
            frmChildCr.MdiParent = this;
            frmChildCr.Show();
            frmChildCr.Text = "One Page Horoscope: " + HoroscopeInputData.Name;
            frmChildCr.WindowState = FormWindowState.Maximized;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        frmHDI.Dispose();
        }

        /// <summary>
        /// Wired to the toolbar Ephemeris button, while the Panchangam menu item uses
        /// MenuItemPanchangam_Click_1. The two bodies are identical, so a change to one has to be
        /// copied to the other.
        /// </summary>
        private void MenuItemPanchangam_Click(object sender, EventArgs e)
            {
            FrmHDI frmHDI = new FrmHDI(CDPath,(int)Miscellaneous.HFCommnd.Panchangam);
            if (DialogResult.Retry == frmHDI.ShowDialog(this))
                {
                StatusLabel0.Text = "Initializing Panchangam ... Please Wait...";
                this.statusStrip1.Refresh();
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                HoroscopeInData HoroscopeInputData = (HoroscopeInData)frmHDI.Tag;
            
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                FormChildCr frmChildCr = new FormChildCr(HoroscopeInputData, statusStrip1,(int)Miscellaneous.HFCommnd.Panchangam);
                frmChildCr.MdiParent = this;
                frmChildCr.Show();
                frmChildCr.Text = "Panchangam: " + HoroscopeInputData.Name;
                frmChildCr.WindowState = FormWindowState.Maximized;
                this.Cursor = System.Windows.Forms.Cursors.Default;
                // Unlike the horoscope handlers, this one resets the status text once the child is
                // shown.
                StatusLabel0.Text = "Ready";
                }
            frmHDI.Dispose();
            }


        /// <summary>
        /// Looks only among the active child's direct controls for one named
        /// "crystalReportViewer1". A child without it gets null and nothing happens; a control with
        /// that name of another type makes the cast throw.
        /// </summary>
        private void printToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ActiveMdiChild != null)
            {
                CrystalReportViewer CrVwr = (CrystalReportViewer)(ActiveMdiChild.Controls["crystalReportViewer1"]);
                if (CrVwr != null)
                {
                    CrVwr.PrintReport();
                }
            }
        }

        /// <summary>
        /// Runs on File menu DropDownOpened and also on the tool strip's VisibleChanged. Print and
        /// Save As are enabled only when the active child's Tag text is exactly "Report", so every
        /// MDI child needs a non-null Tag for ToString to succeed.
        /// </summary>
        private void fileMenu_DropDown(object sender, EventArgs e)
        {
            if (ActiveMdiChild != null)
                {
                if (ActiveMdiChild.Tag.ToString() == "Report")
                    {
                    printToolStripMenuItem.Enabled = true;
                    SaveAsMenu.Enabled = true;
                    }
                else
                    {
                    printToolStripMenuItem.Enabled = false;
                    SaveAsMenu.Enabled = false;
                    }
                }
            else
                {
                printToolStripMenuItem.Enabled = false;
                SaveAsMenu.Enabled = false;
                }
        }

        /// <summary>
        /// Shared by the menu item and the toolbar Match button. The MatchInData in the dialog's
        /// Tag carries separate female and male horoscope inputs, and both names go into the
        /// caption.
        /// </summary>
        private void marriageCompatibilityToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmMatch FrmMatch1 = new FrmMatch(CDPath);

            if (DialogResult.OK == FrmMatch1.ShowDialog(this))
            {
                StatusLabel0.Text = "Initializing Marriage compatability ... Please Wait...";
                this.statusStrip1.Refresh();
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                MatchInData MatchInputData = (MatchInData)FrmMatch1.Tag;

                FormChildCr frmChildCr = new FormChildCr(MatchInputData, statusStrip1);
                frmChildCr.MdiParent = this;

                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                frmChildCr.Text = "Marriage compatability: " + MatchInputData.FemaleHoroscopeInput.Name +" & " +  MatchInputData.MaleHoroscopeInput.Name;
                frmChildCr.WindowState = FormWindowState.Maximized;
                // In this handler the caption, window state and status text are all set before
                // Show, which is the reverse of the horoscope handlers.
                StatusLabel0.Text = "Marrage compatability ready";
                statusStrip1.Refresh();

                frmChildCr.Show();

                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            FrmMatch1.Dispose();
        }


        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Options FrmOpt = new Options();
            FrmOpt.ShowDialog(this);
            FrmOpt.Dispose();
        }

        /// <summary>
        /// Exports from the same viewer lookup as Print, so the same control name and type rules
        /// apply.
        /// </summary>
        private void SaveAsMenu_Click(object sender, EventArgs e)
        {
            if (ActiveMdiChild != null)
            {
                CrystalReportViewer CrVwr = (CrystalReportViewer)(ActiveMdiChild.Controls["crystalReportViewer1"]);
                if (CrVwr != null)
                {
                    CrVwr.ExportReport();
                }
            }
        }

        private void latitudeLongitudeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmLatLon frmLatLsearch = new FrmLatLon(0);
            frmLatLsearch.MdiParent = this;
            frmLatLsearch.Show();
        }

        private void customerToolStripMenuItem_Click(object sender, EventArgs e)
            {
            FormCustomer frmCust = new FormCustomer(false, 5);
            frmCust.MdiParent = this;
            frmCust.Show();
            }

        /// <summary>
        /// Shared by every item under the Prophet data submenu except Muhoortham. Each item's Tag
        /// holds a "Select * From &lt;table&gt;" query and its Text becomes the window title. A new
        /// table editor needs only a menu item with a Tag and this handler; an item without a Tag
        /// would throw.
        /// </summary>
        private void ProphetDataEditMenuItem_Click(object sender, EventArgs e)
            {
            ToolStripDropDownItem mnuItem = (ToolStripDropDownItem)sender;
            FormDatabase FrmDatabase = new FormDatabase(mnuItem.Text, mnuItem.Tag.ToString());
            FrmDatabase.MdiParent = this;
            FrmDatabase.WindowState = FormWindowState.Maximized;
            FrmDatabase.Show();
            }



        private void optionsToolStripMenuItem_Click(object sender, EventArgs e)
            {
            Options FrmOpt = new Options();
            FrmOpt.ShowDialog(this);
            FrmOpt.Dispose();
            }
        #region Marriage bureau menus
        private void backupToolStripMenuItem_Click(object sender, EventArgs e)
            {
            }

       
        /// <summary>
        /// Shared by the View menu item and the toolbar bureau button. The integer constructors of
        /// FormChildCr pick a stored-data view; from the captions set in these handlers, 1 is the
        /// bureau, 2 latitude and longitude, 3 Rasi Turn and 4 the Panchanga database.
        /// </summary>
        private void OpenBureauToolStripMenuItem_Click(object sender, EventArgs e)
            {

            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            FormChildCr frmChildCr = new FormChildCr(1);
            frmChildCr.MdiParent = this;
            frmChildCr.Show();
            frmChildCr.Text = "Soldavo Prophet Marriage Bureau ";
            frmChildCr.WindowState = FormWindowState.Maximized;
            this.Cursor = System.Windows.Forms.Cursors.Default;

            }

        /// <summary>
        /// Opens a new non-modal window on every click; earlier instances stay open.
        /// </summary>
        private void editBureauToolStripMenuItem1_Click(object sender, EventArgs e)
            {
            FrmBureau frmBureau = new FrmBureau();

            frmBureau.MdiParent = this;
            frmBureau.Show();

            frmBureau.WindowState = FormWindowState.Maximized;
            }
        #endregion

        /// <summary>
        /// Non-modal as well, so repeated clicks open more than one instance.
        /// </summary>
        private void muhoorthamToolStripMenuItem_Click(object sender, EventArgs e)
            {
            FrmMuhurtham frmMuhurtham = new FrmMuhurtham();
            frmMuhurtham.MdiParent = this;
            frmMuhurtham.Show();
            }

        private void toolStripMenuItemLatitudeLongitude_Click(object sender, EventArgs e)
            {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            FormChildCr frmChildCr = new FormChildCr(2);
            frmChildCr.MdiParent = this;
            frmChildCr.Show();
            frmChildCr.Text = "Soldavo Prophet Latitude & Longitude database";
            frmChildCr.WindowState = FormWindowState.Maximized;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            }

        /// <summary>
        /// The dialog's Tag holds a RasiTurnDataIn. A RasiTurn is built from that input before the
        /// child opens, and the child receives the same input, not the built object.
        /// </summary>
        private void toolStripMenuRasiTurn_Click(object sender, EventArgs e)
            {
            FormPanchangaTurn frmRTurn = new FormPanchangaTurn();
            if (DialogResult.OK == frmRTurn.ShowDialog(this))
                {
                StatusLabel0.Text = "Initializing Rasi Turn ... Please Wait...";
                this.statusStrip1.Refresh();
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                RasiTurnDataIn RasiTurnData1 = (RasiTurnDataIn)frmRTurn.Tag;
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                RasiTurn RasiTurnArray = new RasiTurn(RasiTurnData1);

                FormChildCr frmChildCr = new FormChildCr(RasiTurnData1);
                frmChildCr.MdiParent = this;
                frmChildCr.Show();
                frmChildCr.Text = "Soldavo Prophet Rasi Turn database";
                frmChildCr.WindowState = FormWindowState.Maximized;
                StatusLabel0.Text = "Ready";
                this.Cursor = System.Windows.Forms.Cursors.Default;
                }
            frmRTurn.Dispose();
            }

        private void toolStripMenuRasiTurnView_Click(object sender, EventArgs e)
            {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            FormChildCr frmChildCr = new FormChildCr(3);
            frmChildCr.MdiParent = this;
            frmChildCr.Show();
            frmChildCr.Text = "Soldavo Prophet Rasi Turn database";
            frmChildCr.WindowState = FormWindowState.Maximized;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            }


            /// <summary>
            /// Wired to the Panchangam menu item; it mirrors MenuItemPanchangam_Click line for
            /// line.
            /// </summary>
            private void MenuItemPanchangam_Click_1(object sender, EventArgs e)
            {
            FrmHDI frmHDI = new FrmHDI(CDPath,(int)Miscellaneous.HFCommnd.Panchangam);
            if (DialogResult.Retry == frmHDI.ShowDialog(this))
                {
                StatusLabel0.Text = "Initializing Panchangam ... Please Wait...";
                this.statusStrip1.Refresh();
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                HoroscopeInData HoroscopeInputData = (HoroscopeInData)frmHDI.Tag;

                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                FormChildCr frmChildCr = new FormChildCr(HoroscopeInputData, statusStrip1,(int)Miscellaneous.HFCommnd.Panchangam);
                frmChildCr.MdiParent = this;
                frmChildCr.Show();
                frmChildCr.Text = "Panchangam: " + HoroscopeInputData.Name;
                frmChildCr.WindowState = FormWindowState.Maximized;
                this.Cursor = System.Windows.Forms.Cursors.Default;
                StatusLabel0.Text = "Ready";

                }
            frmHDI.Dispose();
            }

        /// <summary>
        /// Same order as Rasi Turn: the PanchangaDataIn from the dialog's Tag is used to build a
        /// YearlyPanchanga first, then that input is handed to the child window.
        /// </summary>
        private void toolStripMenuYearlyPanchanga_Click(object sender, EventArgs e)
            {
            frmYearlyPanchangam frmPanchanga = new frmYearlyPanchangam();
            if (DialogResult.OK == frmPanchanga.ShowDialog(this))
                {
                StatusLabel0.Text = "Initializing Yearly Panchanga ... Please Wait...";
                this.statusStrip1.Refresh();
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                PanchangaDataIn devPanchanga = (PanchangaDataIn)frmPanchanga.Tag;
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                YearlyPanchanga phalYearly = new YearlyPanchanga(devPanchanga);

                FormChildCr frmChildCr = new FormChildCr(devPanchanga);
                frmChildCr.MdiParent = this;
                frmChildCr.Show();
                frmChildCr.Text = "Soldavo Prophet Yearly Panchanga database";
                frmChildCr.WindowState = FormWindowState.Maximized;
                StatusLabel0.Text = "Ready";
                this.Cursor = System.Windows.Forms.Cursors.Default;
                }
            frmPanchanga.Dispose();
            }

        private void toolStripMenuYearlyPanView_Click(object sender, EventArgs e)
            {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            FormChildCr frmChildCr = new FormChildCr(4);
            frmChildCr.MdiParent = this;
            frmChildCr.Show();
            frmChildCr.Text = "Panchanga database";
            frmChildCr.WindowState = FormWindowState.Maximized;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            }

        /// <summary>
        /// Same body as ProphetDataEditMenuItem_Click, with the Tag query "Select * From
        /// Muhoortham" from its menu item.
        /// </summary>
        private void muhoorthamToolStripMenuItem1_Click(object sender, EventArgs e)
            {
            ToolStripDropDownItem mnuItem = (ToolStripDropDownItem)sender;
            FormDatabase FrmDatabase = new FormDatabase(mnuItem.Text, mnuItem.Tag.ToString());
            FrmDatabase.MdiParent = this;
            FrmDatabase.WindowState = FormWindowState.Maximized;
            FrmDatabase.Show();
            }

        /// <summary>
        /// The file filter limits the choice to the three database file names listed. The chosen
        /// file overwrites the one of the same name in the data folder, and any error appears in a
        /// message box instead of propagating.
        /// </summary>
        private void toolStripMenuItemRestore_Click(object sender, EventArgs e)
            {

            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "PROPHET2012 database|Prophet2014SQL.mdf;LatLon2015SQL.mdf;Customers2010.mdf";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                string strSourcePath = openFileDialog1.FileName;
                string[] appPath = System.Windows.Forms.Application.StartupPath.Split(Path.DirectorySeparatorChar);
                // Restore target is Documents\<last folder of the startup path>\<picked file
                // name>. For example, a startup path of "C:\Program Files\PROPHET2015" gives
                // "<Documents>\PROPHET2015\LatLon2015SQL.mdf". Backup reads from the same folder,
                // so the two derivations must stay in step.
                string strDestPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + appPath[appPath.Length - 1] + "\\" + Path.GetFileName(strSourcePath);

                if (DialogResult.Yes == MessageBox.Show("Source file:\n " + strSourcePath + "\n\nDestination file:\n " + strDestPath, "Restore Prophet2012 database?", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    {
                    try
                        {
                        File.Copy(strSourcePath, strDestPath, true);
                        // Removes the last four characters (".mdf") and adds "_Log.ldf". For
                        // example, "...\Customers2010.mdf" becomes "...\Customers2010_Log.ldf",
                        // and that log file is deleted only if it exists.
                        strDestPath = strDestPath.Remove(strDestPath.Length - 4) + "_Log.ldf";
                        if (File.Exists(strDestPath))
                            {
                            File.Delete(strDestPath);
                            }
                        MessageBox.Show("Database restored successfully", "Prophet2012 database");
                        }
                    catch (Exception ex)
                        {
                        MessageBox.Show(ex.Message, "Error! database not restored", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }

            }

        /// <summary>
        /// CreateSubKey opens the application key, or creates it if absent, and the using block
        /// releases it before the database is reinitialized.
        /// </summary>
        private void toolStripMenuItemInitialize_Click(object sender, EventArgs e)
            {
            if (DialogResult.Yes == MessageBox.Show("This will undo any changes had been done to PROPHET2015 database.\n Do you want to continue?\n\n If unsuccessful, restart your computer and repeat this again.", "Initialize PROPHET2015 to recover from an Error", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\SoldavoPROPHET2015"))
                    {
                    // DeleteSubKeyTree throws on a missing subkey, hence the existence checks.
                    if (key.OpenSubKey("HoroOptions") != null)
                        key.DeleteSubKeyTree("HoroOptions");
                    if (key.OpenSubKey("MatchOptions") != null)
                        key.DeleteSubKeyTree("MatchOptions");
                    }
                // The option keys and the database are reset only on Yes.
                Miscellaneous.InitDatabase(true);
                }
            }

        /// <summary>
        /// The file name comes from the dialog's "listBoxFiles" selection and the destination
        /// folder from its Tag, so the dialog must have a selection when it returns OK. The source
        /// is read from Documents\&lt;startup folder name&gt;, the same folder Restore writes to.
        /// </summary>
        private void toolStripMenuItemBackup_Click(object sender, EventArgs e)
            {
            FrmFileCopy frmFileCopy = new FrmFileCopy();
            if (DialogResult.OK == frmFileCopy.ShowDialog(this))
                {
                string strSourceFile = ((ListBox)(frmFileCopy.Controls["listBoxFiles"])).SelectedItem.ToString();
                string strDestPath = frmFileCopy.Tag.ToString();

                string[] appPath = System.Windows.Forms.Application.StartupPath.Split(Path.DirectorySeparatorChar);
                string strSourcePath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + appPath[appPath.Length - 1] + "\\" + strSourceFile;    

                if (DialogResult.Yes == MessageBox.Show("Source file:\n " + strSourcePath + Environment.NewLine + Environment.NewLine + "Destination file:\n " + strDestPath+"\\"+ strSourceFile , "Copy Prophet2015 database?", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    {
                    try
                        {
                        // Overwrites an existing file of the same name. For example,
                        // "Customers2010.mdf" with a chosen folder of "D:\Backup" is written to
                        // "D:\Backup\Customers2010.mdf".
                        File.Copy(strSourcePath,strDestPath + "\\" + strSourceFile , true);
                        MessageBox.Show("Coping successfully completed", "Prophet2015 data file coping tool");
                        }
                    catch (Exception ex)
                        {
                        MessageBox.Show(ex.Message, "File copy error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
        }


    }
