using System;
using System.Windows.Forms;

namespace nc_dxf
{
    static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // The Windows Forms startup calls must run before the first form is created, and Form1
            // is the main window.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }//class program
}//namespace
