using System;
using System.Windows.Forms;

namespace XMLReadWrite
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before any window is created, or the call throws.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new WorkWithXML());
        }
    }
}
