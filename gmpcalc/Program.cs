using System;
using System.Windows.Forms;

namespace gmpcalc
{
    static class Program
    {
        /// <summary>
        /// The main entry point: runs the calculator's window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new TForm1());
        }
    }
}
