using System;
using System.Windows.Forms;
using Astrology;

namespace PROPHET2012
{
    static class Program
    {
        /// <summary>
        /// The evaluation start: fills the data folder, then opens the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Miscellaneous.InitDatabase(false);
            Application.Run(new FrmMain2());
        }
    }
}
