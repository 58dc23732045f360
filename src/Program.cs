using System;
using System.Windows.Forms;

namespace FreeBulkTexter
{
    static class Program
    {
        /// <summary>
        /// Opens the main window; data files and the database are found in the working directory.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new Main());
        }
    }
}
