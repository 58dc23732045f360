/*
 * Runs the phone lookup service as a Python script on a free local port for each test, points the
 * settings at it, and sends through the main window. The constructor starts the process and waits
 * until the port accepts connections before any test runs, and Dispose stops it. Tests check which
 * address the mail listener received, which dialog captions appeared, and what a list send saves
 * to the database and report.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace FreeBulkTexter.Tests
{
    /// <summary>
    /// Auto Lookup against the lookup stand-in (stubs/d247.py) on this machine.
    /// </summary>
    public class LookupTests : MailWorkspace
    {
        private readonly Process service;

        /// <summary>
        /// Binding port 0 lets the system pick an unused port. The listener is stopped so the
        /// script can bind that port, which leaves it free but not reserved.
        /// </summary>
        private static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public LookupTests()
        {
            int port = FreePort();
            string script = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "stubs", "d247.py"));
            service = Process.Start(new ProcessStartInfo("python3", "\"" + script + "\" --port " + port + " --user acct --password secret") { UseShellExecute = false, RedirectStandardError = true });
            // Reading standard error asynchronously into an empty handler drains the pipe, so the
            // script cannot block on a full buffer.
            service.ErrorDataReceived += (s, e) => { };
            service.BeginErrorReadLine();
            // Polls every 100 ms. The filter lets a SocketException through once tries reaches
            // 100, which fails the constructor after roughly ten seconds of waiting.
            for (int tries = 0; ; tries++)
            {
                try
                {
                    new TcpClient("127.0.0.1", port).Close();
                    break;
                }
                catch (SocketException) when (tries < 100)
                {
                    Thread.Sleep(100);
                }
            }
            Setting("D247Enabled", "true");
            Setting("D247UserName", "acct");
            Setting("D247Password", "secret");
            // The script was started with this user and password, so lookups succeed until a test
            // changes these settings.
            Setting("D247Url", "http://127.0.0.1:" + port + "/v/2.0");
        }

        public override void Dispose()
        {
            // Kill followed by WaitForExit ensures the process has ended before the base class
            // cleans up.
            service.Kill();
            service.WaitForExit();
            base.Dispose();
        }

        [Fact]
        public void AutoLookupSend_GoesToLookedUpAddress()
        {
            Main main = OpenMain();
            Assert.Equal("Auto Lookup", Get<System.Windows.Forms.ComboBox>(main, "cboCarrierList").Text);
            Assert.Empty(SendTests.Send(main, "5550001111", "Auto Lookup", "Hello"));
            Assert.Equal(new[] { "5550001111@tmomail.net" }, smtp.Messages.Select(m => m.Key));
        }

        [Fact]
        public void AutoLookupSend_StopsOnEachFailedLookup()
        {
            Main main = OpenMain();
            // Both numbers fail the lookup. The list test reports the first as not wireless, and
            // the second ends in a non-digit.
            Assert.Equal(new[] { "Invalid Phone Number" }, SendTests.Send(main, "5554445555", "Auto Lookup", "Hello"));
            Assert.Equal(new[] { "Invalid Phone Number" }, SendTests.Send(main, "555123456.", "Auto Lookup", "Hello"));

            Setting("D247Password", "wrong");
            // A fresh window is opened after each setting change so the send uses the new value.
            main = OpenMain();
            Assert.Equal(new[] { "Data 24-7 Error" }, SendTests.Send(main, "5551234567", "Auto Lookup", "Hello"));
            // A rejected login raises the lookup error but leaves m_UnknownError unset.
            Assert.Null(Get<string>(main, "m_UnknownError"));

            // A second free port has no listener, so the request cannot connect. That case raises
            // the same caption and does set m_UnknownError.
            Setting("D247Url", "http://127.0.0.1:" + FreePort() + "/v/2.0");
            main = OpenMain();
            Assert.Equal(new[] { "Data 24-7 Error" }, SendTests.Send(main, "5551234567", "Auto Lookup", "Hello"));
            Assert.NotNull(Get<string>(main, "m_UnknownError"));
            Assert.Empty(smtp.Messages);
        }

        [Fact]
        public void ListSend_LooksUpSavesAddressesAndStampsLastUpdate()
        {
            Main main = OpenMain();
            AccessDB.AddContactList("Team", "");
            AccessDB.AddContact(new Contact { ContactList = "Team", FirstName = "Ann", Number = "5551234567" });
            // Of these four contacts, the second has too few digits and the third is not wireless,
            // so only the first and fourth are sent. The fourth already has a carrier.
            AccessDB.AddContact(new Contact { ContactList = "Team", FirstName = "Bob", Number = "12345" });
            AccessDB.AddContact(new Contact { ContactList = "Team", FirstName = "Cat", Number = "5554445555" });
            AccessDB.AddContact(new Contact { ContactList = "Team", FirstName = "Dan", Number = "5559876543", Carrier = "Verizon" });
            ClickListButton(main, "colSend", "Team");
            Get<System.Windows.Forms.RichTextBox>(main, "rtxListMessage").Text = "Hello";
            Click(main, "btnListSend");

            Assert.Equal(new[] { "5551234567@vtext.com", "5559876543@vtext.com" }, smtp.Messages.Select(m => m.Key));
            Contact ann = AccessDB.ReadContacts("Team").Single(c => c.FirstName == "Ann");
            // The looked-up carrier and both addresses are saved back to the stored contact.
            Assert.Equal(new[] { "Verizon", "5551234567@vtext.com", "5551234567@vzwpix.com" }, new[] { ann.Carrier, ann.SMSAddress, ann.MMSAddress });
            string[] report = File.ReadAllLines(Directory.GetFiles("Reports", "Team_*.rpt").Single());
            Assert.EndsWith(",Bob,12345,Invalid phone number", report[1]);
            Assert.EndsWith(",Cat,5554445555,Not a wireless phone number", report[2]);
            Assert.Equal("2", Get<System.Windows.Forms.Label>(main, "lblErrors").Text);
            // LastUpdate is stamped with today's date in the "MMM dd, yyyy" form.
            Assert.Equal(DateTime.Now.ToString("MMM dd, yyyy"), AccessDB.GetLastUpdate("Team"));
        }
    }
}
