/*
 * Boots the Windows Forms app: turns on visual styles and GDI text rendering, then runs the splash
 * screen as its main form.
 */
using System;
using System.Windows.Forms;
namespace Cyvitec
{
    static class Program
    {
        /// <summary>
        /// الصفحه الرئيسيه
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Cyvitec.Pages.StartPage.StartPageSplashScreen());
        }
    }
}
