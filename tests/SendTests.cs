/*
 * Sends through the main window to a local SMTP listener and checks the messages received, the
 * dialog captions raised, the report files and the counter labels. Send fills the single-text
 * fields and returns the captions its click raised. OpenListSend stores a three-contact list,
 * opens it for sending with a merge subject and a given body, and is shared by the list tests.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FreeBulkTexter.Tests
{
    /// <summary>
    /// Sending a text and sending to a list, against an SMTP listener on this machine.
    /// </summary>
    public class SendTests : MailWorkspace
    {
        /// <summary>
        /// This is internal so LookupTests can reuse it. Captions are copied to an array inside the
        /// using block, while Dialogs is still collecting.
        /// </summary>
        internal static string[] Send(Main main, string number, string carrier, string message)
        {
            Get<TextBox>(main, "txtNumber").Text = number;
            Get<ComboBox>(main, "cboCarrierList").Text = carrier;
            Get<RichTextBox>(main, "rtxSubject").Text = "Hi";
            Get<RichTextBox>(main, "rtxMessage").Text = message;
            using (Dialogs dialogs = new Dialogs())
            {
                Click(main, "btnSend");
                return dialogs.Captions.ToArray();
            }
        }

        private static string[] Report(string name)
        {
            return File.ReadAllLines(Path.Combine("Reports", name));
        }

        [Fact]
        public void SendText_GoesToCarrierSmsOrMmsAddressAndIsReported()
        {
            Main main = OpenMain();
            // Dashes in the number are accepted and dropped, as the address below shows.
            Assert.Empty(Send(main, "555-123-4567", "Verizon", "Hello there"));

            string attachment = Path.Combine(Dir, "photo.txt");
            File.WriteAllText(attachment, "picture");
            // An attachment in the list makes the next send go to the MMS address instead of the
            // SMS one.
            Get<ListBox>(main, "lstAttachments").Items.Add(attachment);
            Assert.Empty(Send(main, "5551234567", "Verizon", "With a picture"));

            Assert.Equal(new[] { "5551234567@vtext.com", "5551234567@vzwpix.com" }, smtp.Messages.Select(m => m.Key));
            Assert.Contains("Hello there", smtp.Messages[0].Value);
            Assert.Contains("photo.txt", smtp.Messages[1].Value);
            // Taking the substring from the first comma drops the timestamp. The name fields are
            // empty because no list is involved.
            Assert.Equal(new[] { ",,,5551234567,Sent", ",,,5551234567,Sent" }, Report("Default (No contact list).rpt").Select(l => l.Substring(l.IndexOf(','))));
            Assert.Equal("Text message sent", Get<Label>(main, "lblMessage").Text);
        }

        [Fact]
        public void SendText_RefusesMissingServerBadNumberAndEmptyMessage()
        {
            Main main = OpenMain();
            // Nine digits, and a letter in place of the last digit, are both format errors.
            Assert.Equal(new[] { "Invalid Phone Number Format" }, Send(main, "555123456", "Verizon", "Hello"));
            Assert.Equal(new[] { "Invalid Phone Number Format" }, Send(main, "555-123-456x", "Verizon", "Hello"));
            Assert.Equal(new[] { "Missing Message" }, Send(main, "5551234567", "Verizon", ""));

            Setting("ServerName", "");
            // The blank server name is checked in a newly opened window, and the send stops before
            // any mail goes out.
            Assert.Equal(new[] { "Configuration Error" }, Send(OpenMain(), "5551234567", "Verizon", "Hello"));
            Assert.Empty(smtp.Messages);
        }

        [Fact]
        public void MessageCounters_CountSubjectAndMessage()
        {
            Main main = OpenMain();
            Get<RichTextBox>(main, "rtxSubject").Text = "abc";
            Get<RichTextBox>(main, "rtxMessage").Text = "hello";
            Get<RichTextBox>(main, "rtxListSubject").Text = "ab";
            Get<RichTextBox>(main, "rtxListMessage").Text = "hello";
            // Each label counts subject plus message: 3 + 5 = 8 for the single text and 2 + 5 = 7
            // for the list.
            Assert.Equal("8", Get<Label>(main, "lblCharCount").Text);
            Assert.Equal("7", Get<Label>(main, "lblListCharCount").Text);
        }

        private static Main OpenListSend(string message)
        {
            Main main = OpenMain();
            AccessDB.AddContactList("Team", "");
            AccessDB.AddContact(new Contact { ContactList = "Team", FirstName = "Ann", LastName = "Smith", Number = "5551234567", Carrier = "Verizon", Optional1 = "gold" });
            // This contact has an unusable SMS address and no carrier, so its send fails and shows
            // up as an error line.
            AccessDB.AddContact(new Contact { ContactList = "Team", FirstName = "Bob", LastName = "Jones", Number = "5559876543", SMSAddress = "not an address", MMSAddress = "x" });
            AccessDB.AddContact(new Contact { ContactList = "Team", FirstName = "Cat", LastName = "Brown", Number = "5550001111", Carrier = "AT&T" });
            ClickListButton(main, "colSend", "Team");
            // %FNAME% in the subject is merged for each contact, just like the body fields.
            Get<RichTextBox>(main, "rtxListSubject").Text = "For %FNAME%";
            Get<RichTextBox>(main, "rtxListMessage").Text = message;
            return main;
        }

        [Fact]
        public void SendToList_MergesEachContactReportsAndStampsLastSent()
        {
            Main main = OpenListSend("Hi %FNAME% %LNAME% %OP1%!");
            Click(main, "btnListSend");

            Assert.Equal(new[] { "5551234567@vtext.com", "5550001111@txt.att.net" }, smtp.Messages.Select(m => m.Key));
            Assert.Contains("Hi Ann Smith gold!", smtp.Messages[0].Value);
            Assert.Contains("For Ann", smtp.Messages[0].Value);
            // The third contact has no Optional1, so %OP1% becomes empty and leaves the space
            // before the "!".
            Assert.Contains("Hi Cat Brown !", smtp.Messages[1].Value);

            string report = Directory.GetFiles("Reports", "Team_*.rpt").Single();
            // The report name is the list name followed by a 14-digit stamp.
            Assert.Matches(@"Team_\d{14}\.rpt$", report);
            string[] lines = File.ReadAllLines(report);
            Assert.EndsWith(",Smith,Ann,5551234567,Sent", lines[0]);
            Assert.Contains(",Jones,Bob,5559876543,Error: ", lines[1]);
            Assert.EndsWith(",Brown,Cat,5550001111,Sent", lines[2]);

            Assert.Equal(DateTime.Now.ToString("MMM dd, yyyy"), AccessDB.GetContactLists().Tables[0].Rows[0]["LastSent"]);
            // Worked counts: three contacts, two sent, one error.
            Assert.Equal(new[] { "3", "2", "1" }, new[] { "lblContacts", "lblSent", "lblErrors" }.Select(l => Get<Label>(main, l).Text));
        }

        [Fact]
        public void SendToList_CancelStopsBeforeNextContact()
        {
            Main main = OpenListSend("Hello");
            // The cancel click is queued on the window's message loop. The test expects exactly
            // one message to go out before it takes effect.
            main.BeginInvoke(new Action(() => Click(main, "btnListCancel")));
            Click(main, "btnListSend");

            Assert.Single(smtp.Messages);
            Assert.Equal("Sending text has been cancelled", Get<Label>(main, "lblListMessage").Text);
            // A cancelled send leaves LastSent empty.
            Assert.Equal("", AccessDB.GetContactLists().Tables[0].Rows[0]["LastSent"].ToString());
        }

        [Fact]
        public void SendToList_RefusesEmptyOrOverlongMessage()
        {
            Main main = OpenListSend("");
            using (Dialogs dialogs = new Dialogs())
            {
                Click(main, "btnListSend");
                // 150 characters is over the list message limit. Both refusals land in the same
                // Dialogs scope.
                Get<RichTextBox>(main, "rtxListMessage").Text = new string('x', 150);
                Click(main, "btnListSend");
                Assert.Equal(new[] { "Missing Message", "Exceeded maximum message length" }, dialogs.Captions);
            }
            Assert.Empty(smtp.Messages);
        }

        [Fact]
        public void ReportsTab_ListsCountsAndDeletesReports()
        {
            Main main = OpenMain();
            File.WriteAllLines(Path.Combine("Reports", "Default (No contact list).rpt"), new[] { "12/1/2026 9:00:00 AM,,,5551234567,Sent" });
            File.WriteAllLines(Path.Combine("Reports", "Team_20261201093000.rpt"), new[] {
                "12/1/2026 9:30:00 AM,Smith,Ann,5551234567,Sent", "12/1/2026 9:30:01 AM,Jones,Bob,5559876543,Error: bad address", "" });
            SelectTab(main, "tabReports");
            ComboBox reports = Get<ComboBox>(main, "cboReport");
            // A list report is shown as its name, a dotted filler, then the date and time from the
            // stamp in its file name.
            Assert.Equal(new[] { "Default (No contact list)", "Team ......................... Dec 01, 2026  09:30AM" }, reports.Items.Cast<string>());

            reports.SelectedIndex = 1;
            Assert.Equal(2, Get<ListView>(main, "lstReport").Items.Count);
            Assert.Equal(new[] { "2", "1", "1" }, new[] { "lblRptContacts", "lblRptSent", "lblRptErrors" }.Select(l => Get<Label>(main, l).Text));

            using (new Dialogs())
                Click(main, "btnDeleteReport");
            Assert.False(File.Exists(Path.Combine("Reports", "Team_20261201093000.rpt")));
            // Deleting a list report removes both its file and its entry.
            Assert.Single(reports.Items);

            reports.SelectedIndex = 0;
            Assert.Equal("1", Get<Label>(main, "lblRptSent").Text);
            using (new Dialogs())
                Click(main, "btnDeleteReport");
            // Deleting the default report empties the file rather than removing it: reading it
            // still works and yields no lines.
            Assert.Empty(Report("Default (No contact list).rpt"));
            Assert.Equal("0", Get<Label>(main, "lblRptContacts").Text);
        }
    }
}
