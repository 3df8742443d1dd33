using System;
using System.Windows.Forms;

namespace Zalnotec
{
    static class Program
    {
        /// <summary>
        /// The program starts at the login form; frmLogin hides itself after login and frmMain ends the message loop.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForms.Login.frmLogin());
        }
    }
}
