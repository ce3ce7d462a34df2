using System;
using System.Windows.Forms;

namespace LorleVo
{
    static class Program
    {
        /// <summary>
        /// The File Server's window; it goes to the tray at once when a saved row is active.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FileServerDlg());
        }
    }
}
