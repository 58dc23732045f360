/*
 * Prints reports from the Reports tab and checks the printed text. PrintedText notes the files
 * already in the PDF folder, prints the chosen report and waits for a new PDF to appear. It then
 * converts that PDF to text with pdftotext and deletes it, so each call sees only its own job.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace FreeBulkTexter.Tests
{
    /// <summary>
    /// Printing from the Reports tab to the default printer, CUPS with cups-pdf (set up by .ci/run),
    /// which writes each job as a PDF under ~/PDF.
    /// </summary>
    public class PrintTests : Workspace
    {
        private static string PrintedText(Main main, int report)
        {
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "PDF");
            Directory.CreateDirectory(folder);
            // With this snapshot, the new file is found by difference even when older PDFs remain
            // in the folder.
            string[] before = Directory.GetFiles(folder);
            Get<ComboBox>(main, "cboReport").SelectedIndex = report;
            using (Dialogs dialogs = new Dialogs())
            {
                Click(main, "btnPrintReport");
                Assert.Empty(dialogs.Captions);
            }
            // Up to 300 polls of 100 ms, about 30 seconds, before giving up.
            for (int tries = 0; tries < 300; tries++)
            {
                string pdf = Directory.GetFiles(folder).Except(before).FirstOrDefault();
                if (pdf != null)
                {
                    // The file can appear before the printer has finished writing it, so a short
                    // wait comes before reading.
                    Thread.Sleep(500);
                    // -layout keeps columns on their lines, and "-" sends the text to standard
                    // output.
                    Process pdftotext = Process.Start(new ProcessStartInfo("pdftotext", "-layout \"" + pdf + "\" -") { UseShellExecute = false, RedirectStandardOutput = true });
                    string text = pdftotext.StandardOutput.ReadToEnd();
                    pdftotext.WaitForExit();
                    File.Delete(pdf);
                    return text;
                }
                Thread.Sleep(100);
            }
            throw new TimeoutException("No PDF was printed in " + folder);
        }

        [Fact]
        public void PrintReport_PrintsTitleHeadersAndEveryLine()
        {
            Main main = OpenMain();
            File.WriteAllLines(Path.Combine("Reports", "Default (No contact list).rpt"), new[] { "12/1/2026 9:00:00 AM,,,5551112222,Sent" });
            // Seventy lines are numbered 00 to 69 in the phone number, and every odd line is an
            // error.
            File.WriteAllLines(Path.Combine("Reports", "Printers_20261201093000.rpt"), Enumerable.Range(0, 70).Select(i =>
                "12/1/2026 9:30:00 AM,Smith" + i + ",Ann,55512345" + i.ToString("00") + "," + (i % 2 == 0 ? "Sent" : "Error: bad address")));
            SelectTab(main, "tabReports");

            // Index 0 is the default report and index 1 the list report.
            string text = PrintedText(main, 0);
            Assert.Contains("Default Report", text);
            Assert.Contains("Phone Number", text);
            Assert.Contains("5551112222", text);

            text = PrintedText(main, 1);
            // The list report's title is the list name followed by the date taken from the stamp
            // in the file name.
            Assert.Contains("Printers 12/01/2026", text);
            for (int i = 0; i < 70; i++)
                Assert.Contains("Smith" + i + " ", text);
            Assert.Contains("Error: bad address", text);
        }
    }
}
