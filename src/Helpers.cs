using System;
using System.IO;

namespace FreeBulkTexter
{
    class Helpers
    {
        /// <summary>
        /// Appends one time-stamped line to ErrorLog.txt in the working directory.
        /// </summary>
        public static void ErrorLog(string message)
        {
            File.AppendAllText("ErrorLog.txt", DateTime.Now.ToString() + " - " + message + Environment.NewLine);
        }
    }
}
