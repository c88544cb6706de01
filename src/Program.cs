/*
 * Starts the Windows Forms message loop with formMain as the main window, after enabling visual
 * styles.
 */
using System;
using System.Windows.Forms;

namespace GTRozszerzenie
{
    internal static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new formMain());
        }
    }
}
