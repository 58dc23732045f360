/*
 * Runs the application's main window, whose tabs send one text, send to a stored contact list,
 * browse report files, edit settings and show help. A phone number becomes a mail address by
 * appending its carrier's gateway suffix, taken either from the carrier table read from
 * Domains.cfg or from the web lookup in GetData247Info. That lookup leaves its results in the
 * shared m_CarrierName, m_SMSAddress and m_MMSAddress fields. Both SendMessage overloads mail the
 * text through SmtpClient with the configured account and append one line per recipient to the
 * current report file through RptMessage. Settings load at construction, are written back to the
 * executable's config file by WriteSetting, and are snapshotted by SaveConfigSettings so Cancel
 * can restore the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Windows.Forms;
using System.Xml;

// Free Bulk Texter - A bulk texting application.

namespace FreeBulkTexter
{
    public partial class Main : Form
    {
        // Member Variables
        private const int MAX_MESSAGE = 160;
        /// <summary>
        /// Base name of the report that single-number sends write to, with ".rpt" appended wherever
        /// it is used. It is always the first entry in the report list and is emptied rather than
        /// deleted.
        /// </summary>
        private const string DEFAULT_REPORT_NAME = "Default (No contact list)";

        // Configuration File Settings
        private string m_ServerName = Properties.Settings.Default.ServerName;
        private string m_ServerAddress = Properties.Settings.Default.ServerAddress;
        /// <summary>
        /// Used when the Port setting is empty; otherwise replaced in the constructor by the parsed
        /// setting.
        /// </summary>
        private int m_Port = 25;
        /// <summary>
        /// When true, both SendMessage overloads use the process's default credentials and leave
        /// port, SSL, timeout and delivery method at the SmtpClient defaults.
        /// </summary>
        private bool m_UseDefaultCredentials = false;
        private bool m_SSL = false;
        private string m_UserName = Properties.Settings.Default.UserName;
        private string m_UserPassword = Properties.Settings.Default.Password;
        private string m_EMailAddress = Properties.Settings.Default.EMailAddress;
        /// <summary>
        /// Controls whether "Auto Lookup" is offered in the carrier list and whether list sends may
        /// query the lookup service.
        /// </summary>
        private bool m_D247Enabled = false;
        private string m_D247UserName = Properties.Settings.Default.D247UserName;
        private string m_D247UserPassword = Properties.Settings.Default.D247Password;
        /// <summary>
        /// When true and lookups are enabled, SendMessages refreshes every contact's addresses once
        /// the list's last update is older than m_D247UpdateDays.
        /// </summary>
        private bool m_D247AutoUpdate = true;
        /// <summary>
        /// Age threshold in days, compared against the fractional TotalDays of the time elapsed
        /// since the list's LastUpdate stamp.
        /// </summary>
        private int m_D247UpdateDays = 30;
        private string m_ReportDirectory = Properties.Settings.Default.ReportDirectory;
        /// <summary>
        /// In seconds; both SendMessage overloads multiply it by 1000 because SmtpClient.Timeout is
        /// in milliseconds, so 10 becomes 10000.
        /// </summary>
        private int m_MessageTimeout = 10;
        /// <summary>
        /// Milliseconds slept on the UI thread after every send, both single and list.
        /// </summary>
        private int m_MessageThrottle = 100;

        // Non-Configuration File Settings
        private string m_ContactList = "";
        /// <summary>
        /// Set by the Cancel button and polled at the top of each contact in SendMessages; the
        /// click can only be handled there because that loop calls Application.DoEvents between
        /// contacts.
        /// </summary>
        private bool m_Cancel = false;
        /// <summary>
        /// Working copy of the selected list's contacts, filled by LoadContacts just before
        /// SendMessages walks it.
        /// </summary>
        private List<Contact> m_Contacts = new List<Contact>();
        /// <summary>
        /// Carrier name to SMS gateway suffix, from the second column of Domains.cfg; the full
        /// address is the 10-digit number followed by this suffix.
        /// </summary>
        Dictionary<string, string> m_SMSAddresses = new Dictionary<string, string>();
        /// <summary>
        /// Carrier name to MMS gateway suffix, from the third column of Domains.cfg; used instead
        /// of the SMS suffix whenever attachments are listed.
        /// </summary>
        Dictionary<string, string> m_MMSAddresses = new Dictionary<string, string>();
        /// <summary>
        /// File name only, always combined with m_ReportDirectory. SendMessage sets it to the
        /// default report, btnSendContacts_Click to a timestamped list report, and choosing a
        /// report in cboReport sets it for printing and deleting.
        /// </summary>
        private string m_ReportFile = "";
        /// <summary>
        /// This field and the two below are the per-recipient outputs of GetData247Info or the
        /// carrier table. They are shared by every send path, so each path resets or overwrites
        /// them before use.
        /// </summary>
        private string m_CarrierName = "";
        private string m_SMSAddress = "";
        private string m_MMSAddress = "";
        /// <summary>
        /// Digits-only number of the current recipient; GetData247Info reads this field, not its
        /// argument, to build its query.
        /// </summary>
        private String m_PhoneNumber = "";
        private String m_LastCarrier = "";
        /// <summary>
        /// One entry per non-blank line of Servers.cfg, in file order, so index i matches item i of
        /// cboMailServers; the trailing "Other" item has no entry.
        /// </summary>
        private List<Server> m_MailServers = new List<Server>();
        /// <summary>
        /// Report file names looked up by cboReport.SelectedIndex; entry 0 is always the default
        /// report.
        /// </summary>
        private List<string> m_ReportFiles = new List<string>();

        // Configuration File Save Settings
        private string m_ServerNameSave;
        /// <summary>
        /// This field and the other ...Save fields hold what the configuration tab showed after the
        /// last DisplayConfiguration or Update, so btnConfigCancel_Click can put it back.
        /// </summary>
        private string m_ServerAddressSave;
        private int m_PortSave;
        private bool m_SSLSave;
        private string m_UserNameSave;
        private string m_UserPasswordSave;
        private string m_EMailAddressSave;
        private bool m_D247EnabledSave;
        private string m_D247UserNameSave;
        private string m_D247UserPasswordSave;
        private bool m_AutoUpdateSave;
        /// <summary>
        /// This and the two fields below are kept as text so Cancel restores exactly what was
        /// shown, even if it was never a valid number.
        /// </summary>
        private string m_AutoUpdateDaysSave;
        private string m_MessageTimeoutSave;
        private string m_MessageThrottleSave;

        // Data 24-7 section
        private enum DATA247_STATUS { OK, INVALID_CREDENTIALS, INVALID_PHONE_NUMBER, NOT_WIRELESS_NUMBER, UNKNOWN_ERROR };
        /// <summary>
        /// Status text from the lookup response, or the exception message, from the last lookup
        /// that returned UNKNOWN_ERROR; the send paths show it in their error boxes.
        /// </summary>
        private string m_UnknownError;

        /// <summary>
        /// InitializeComponent runs first so every control exists before the settings and carrier
        /// list touch them. The database, report directory and empty default report are created if
        /// absent, so later code can assume they exist. Any exception is only logged, and the form
        /// still opens with whatever had loaded by then.
        /// </summary>
        public Main()
        {
            InitializeComponent();
            Application.ApplicationExit += new EventHandler(this.OnApplicationExit);

            try
            {
                // Paths without a directory resolve against the process's current directory, as do
                // Domains.cfg, Servers.cfg and Help.rtf later on.
                if (!File.Exists("FreeBulkTexter.mdb"))
                    AccessDB.CreateFreeBulkTexterDatabase();

                if (!Directory.Exists(m_ReportDirectory))
                    Directory.CreateDirectory(m_ReportDirectory);

                // Check if empty default report file exists
                String ReportFile = Path.Combine(m_ReportDirectory, DEFAULT_REPORT_NAME + ".rpt");
                // An empty default report is created so that opening the Reports tab, which reads
                // this file straight away, never meets a missing file.
                if (!File.Exists(ReportFile))
                {
                    // Create it...
                    FileStream fs = File.Create(ReportFile);
                    fs.Close();
                }

                // Pull settings from the configuration file
                if (!String.IsNullOrEmpty(Properties.Settings.Default.Port))
                    m_Port = Convert.ToInt32(Properties.Settings.Default.Port);
                // Settings are stored as strings and an empty one keeps the field's default.
                // Convert.ToBoolean accepts only "true" or "false" in any letter case and throws
                // otherwise, which skips every later setting and the carrier list.
                if (!String.IsNullOrEmpty(Properties.Settings.Default.SSL))
                    m_SSL = Convert.ToBoolean(Properties.Settings.Default.SSL);
                if (!String.IsNullOrEmpty(Properties.Settings.Default.D247Enabled))
                    m_D247Enabled = Convert.ToBoolean(Properties.Settings.Default.D247Enabled);
                if (!String.IsNullOrEmpty(Properties.Settings.Default.D247AutoUpdate))
                    m_D247AutoUpdate = Convert.ToBoolean(Properties.Settings.Default.D247AutoUpdate);
                if (!String.IsNullOrEmpty(Properties.Settings.Default.D247UpdateDays))
                    m_D247UpdateDays = Convert.ToInt32(Properties.Settings.Default.D247UpdateDays);
                if (!String.IsNullOrEmpty(Properties.Settings.Default.MessageTimeout))
                    m_MessageTimeout = Convert.ToInt32(Properties.Settings.Default.MessageTimeout);
                if (!String.IsNullOrEmpty(Properties.Settings.Default.Throttle))
                    m_MessageThrottle = Convert.ToInt32(Properties.Settings.Default.Throttle);

                // Must run after D247Enabled is parsed, because it decides whether "Auto Lookup"
                // heads the carrier list.
                PopulateCarrierList();
                tabMain.SelectedTab = tabMain.TabPages["tabSendText"];
            }
            catch (Exception ex)
            {
                Helpers.ErrorLog("Main() - Exception: " + ex.Message);
            }
        }

        public void OnApplicationExit(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Recolours the tab icons and refreshes whatever the newly selected tab shows, so each tab
        /// reloads its data from disk or the database on every visit.
        /// </summary>
        private void tabMain_Selected(object sender, TabControlEventArgs e)
        {
            try
            {
                // Always make all tabs grey...
                this.tabMain.TabPages["tabSendText"].ImageIndex = 0;
                // Each tab owns an image pair in imglstTabIcons: the even index is its grey icon
                // and the next odd index its red one (0/1 send, 2/3 contacts, 4/5 reports, 6/7
                // configuration, 8/9 help).
                this.tabMain.TabPages["tabContactLists"].ImageIndex = 2;
                this.tabMain.TabPages["tabReports"].ImageIndex = 4;
                this.tabMain.TabPages["tabConfiguration"].ImageIndex = 6;
                this.tabMain.TabPages["tabHelp"].ImageIndex = 8;

                // Now, turn the one we're currently showing red...
                if (this.tabMain.SelectedTab == tabMain.TabPages["tabSendText"])
                {
                    // Clearing the attachment selection keeps the Remove button in step with
                    // lstAttachments_SelectedIndexChanged, which enables it only while something
                    // is selected.
                    this.tabMain.SelectedTab.ImageIndex = 1;
                    lstAttachments.SelectedIndex = -1;
                    btnRemoveAttachment.Enabled = false;
                    txtNumber.Select();
                }
                if (this.tabMain.SelectedTab == tabMain.TabPages["tabContactLists"])
                {
                    this.tabMain.SelectedTab.ImageIndex = 3;
                    // Re-entering the tab reloads the grid and hides the list-send panel, so a
                    // list send always starts again from the grid's Send button.
                    DisplayLists();
                    pnlSendText.Visible = false;
                    btnCreate.Visible = true;
                    btnImport.Visible = true;
                    lblContactListLabel.Visible = false;
                    lblContactList.Visible = false;
                }
                if (this.tabMain.SelectedTab == tabMain.TabPages["tabReports"])
                {
                    this.tabMain.SelectedTab.ImageIndex = 5;
                    DisplayReports();
                }
                if (this.tabMain.SelectedTab == tabMain.TabPages["tabConfiguration"])
                {
                    this.tabMain.SelectedTab.ImageIndex = 7;
                    // Reloads the controls from the in-memory settings, so edits left on the tab
                    // without pressing Update are replaced.
                    DisplayConfiguration();
                }
                if (this.tabMain.SelectedTab == tabMain.TabPages["tabHelp"])
                {
                    this.tabMain.SelectedTab.ImageIndex = 9;

                    // Help.rtf is looked up relative to the current directory; when it is absent
                    // the viewer keeps whatever it last showed.
                    if (File.Exists("Help.rtf"))
                        rtxHelp.LoadFile("Help.rtf");
                    else
                        MessageBox.Show("The help file cannot be found", "Missing Help File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                Helpers.ErrorLog("tabMain_Selected() - Exception: " + ex.Message);
            }
        }

        /// <summary>
        /// Fills each tab header with a colour chosen by its index (indexes above 4 get no fill),
        /// then draws the tab's caption inside the header.
        /// </summary>
        private void tabMain_DrawItem(object sender, DrawItemEventArgs e)
        {
            try
            {
                // Color background of tab...
                switch (e.Index)
                {
                    case 0:
                        e.Graphics.FillRectangle(new SolidBrush(System.Drawing.Color.Red), e.Bounds);
                        break;
                    case 1:
                        e.Graphics.FillRectangle(new SolidBrush(System.Drawing.Color.Blue), e.Bounds);
                        break;
                    case 2:
                        e.Graphics.FillRectangle(new SolidBrush(System.Drawing.Color.Aqua), e.Bounds);
                        break;
                    case 3:
                        e.Graphics.FillRectangle(new SolidBrush(System.Drawing.Color.Aquamarine), e.Bounds);
                        break;
                    case 4:
                        e.Graphics.FillRectangle(new SolidBrush(System.Drawing.Color.Azure), e.Bounds);
                        break;
                }

                // Add some padding for good measure...
                Rectangle paddedBounds = e.Bounds;
                // Inflate(-2, -2) moves every edge inward by 2 pixels, so the text box is 4 pixels
                // narrower and shorter than the header.
                paddedBounds.Inflate(-2, -2);
                e.Graphics.DrawString(tabMain.TabPages[e.Index].Text, this.Font, SystemBrushes.HighlightText, paddedBounds);
            }
            catch (Exception ex)
            {
                Helpers.ErrorLog("tabMain_DrawItem() - Exception: " + ex.Message);
            }
        }

        /// <summary>
        /// Remembers the carrier as shown text, the same form the send code looks up in the suffix
        /// tables.
        /// </summary>
        private void cboCarrierList_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_LastCarrier = cboCarrierList.Text;
        }

        /// <summary>
        /// Stores the full path chosen in the dialog. The file is checked again only at send time,
        /// where paths that no longer exist are skipped.
        /// </summary>
        private void btnAttachment_Click(object sender, EventArgs e)
        {
            OpenFileDialog fd = new OpenFileDialog();
            fd.FileName = "";
            fd.Filter = "Attachments|*.*";
            DialogResult dr = fd.ShowDialog();

            if (dr == DialogResult.OK)
                lstAttachments.Items.Add(fd.FileName);

            // Updated whether or not the dialog was accepted, so the label always equals the
            // list's item count.
            lblAttachCount.Text = lstAttachments.Items.Count.ToString();
        }

        private void btnRemoveAttachment_Click(object sender, EventArgs e)
        {
            // Get the index of the selected attachment...
            if (lstAttachments.SelectedIndex != -1)
            {
                // Get the attachment name...
                string name = lstAttachments.SelectedItem.ToString();

                // Ask the user...
                DialogResult dr = MessageBox.Show("Remove attachment: '" + name, "Remove Attachment", MessageBoxButtons.YesNo);

                // Just do it if Yes...
                if (dr == DialogResult.Yes)
                    lstAttachments.Items.Remove(lstAttachments.SelectedItem);
            }
        }

        /// <summary>
        /// Keeping Remove enabled only while an item is selected means btnRemoveAttachment_Click
        /// normally has a selection to act on; it still checks SelectedIndex itself.
        /// </summary>
        private void lstAttachments_SelectedIndexChanged(object sender, EventArgs e)
        {
            lblAttachCount.Text = lstAttachments.Items.Count.ToString();

            if (lstAttachments.SelectedIndex == -1)
                this.btnRemoveAttachment.Enabled = false;
            else
                this.btnRemoveAttachment.Enabled = true;
        }

        /// <summary>
        /// Resets the single-send tab; the attachment label is set directly because clearing the
        /// list does not go through the add and remove handlers.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            txtNumber.Text = "";
            // On this drop-down list, setting Text selects the matching item only if "Auto Lookup"
            // is present, which it is only when lookups are enabled.
            cboCarrierList.Text = "Auto Lookup";
            rtxSubject.Text = "";
            rtxMessage.Text = "";
            lstAttachments.Items.Clear();
            lblAttachCount.Text = "0";
        }

        /// <summary>
        /// Validates in order (mail server configured, message present, number format, carrier
        /// chosen) and returns at the first failure. It then resolves the recipient's SMS and MMS
        /// addresses, sends and throttles. Unlike the list path, it does not enforce MAX_MESSAGE.
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            try
            {
                if (!VerifyConfiguration())
                    return;

                if (rtxMessage.Text == "")
                {
                    MessageBox.Show("Please enter a message.", "Missing Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Dashes are removed before anything else, so "555-123-4567" becomes "5551234567"
                // for parsing, lookup and address building.
                this.m_PhoneNumber = txtNumber.Text.Replace("-", "");

                double val = 0;
                // Rejects input unless the dash-free text parses as a number and is exactly 10
                // characters; "5551234567" and "555-123-4567" both pass.
                if ((!double.TryParse(m_PhoneNumber, out val)) || m_PhoneNumber.Length != 10)
                {
                    MessageBox.Show("Phone number must be 10 digits (e.g 5551234567 or 555-123-4567)", "Invalid Phone Number Format", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (cboCarrierList.Text == "")
                {
                    MessageBox.Show("Please select a carrier.", "Carrier Not Selected", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // With "Auto Lookup", the addresses come back from the service as complete
                // addresses; any status other than OK shows a box and stops, while OK falls
                // through with the shared fields already filled.
                if (cboCarrierList.Text == "Auto Lookup")
                {
                    if (m_D247Enabled == false)
                    {
                        MessageBox.Show("Data 24-7 must be enabled to use the auto carrier lookup feature.", "Auto Carrier Lookup Not Enabled", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // GetData247Info reads m_PhoneNumber, so the assignment above must come before
                    // this call.
                    switch (GetData247Info(this.m_PhoneNumber))
                    {
                        case DATA247_STATUS.INVALID_CREDENTIALS:
                            MessageBox.Show("Invalid Data 24-7 credentials", "Data 24-7 Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        case DATA247_STATUS.INVALID_PHONE_NUMBER:
                            MessageBox.Show("This is an invalid phone number", "Invalid Phone Number", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        case DATA247_STATUS.NOT_WIRELESS_NUMBER:
                            MessageBox.Show("This is not a wireless phone number.", "Invalid Phone Number", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        case DATA247_STATUS.UNKNOWN_ERROR:
                            MessageBox.Show("Error: " + m_UnknownError, "Data 24-7 Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                    }
                }
                else
                {
                    // Both tables must know the carrier. Each address is the digits followed by
                    // the carrier's suffix from Domains.cfg.
                    if (m_SMSAddresses.ContainsKey(cboCarrierList.Text) && m_MMSAddresses.ContainsKey(cboCarrierList.Text))
                    {
                        m_SMSAddress = m_PhoneNumber + m_SMSAddresses[cboCarrierList.Text];
                        m_MMSAddress = m_PhoneNumber + m_MMSAddresses[cboCarrierList.Text];
                    }
                    else
                    {
                        MessageBox.Show("Error retrieving carrier SMS address.", "SMS Address Lookup Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }

                // Refresh repaints the label immediately; the send below blocks the UI thread, so
                // without it the status text would not appear until afterwards.
                lblMessage.Text = "Sending message to phone number: " + txtNumber.Text;
                lblMessage.Visible = true;
                lblMessage.Refresh();
                grpResults.Visible = false;
                if (SendMessage(m_PhoneNumber, m_SMSAddress, m_MMSAddress, rtxSubject.Text, rtxMessage.Text))
                    lblMessage.Text = "Text message sent";
                // The throttle sleep also blocks the UI thread for m_MessageThrottle milliseconds
                // after each single send.
                System.Threading.Thread.Sleep(m_MessageThrottle);
            }
            catch (Exception ex)
            {
                // SendMessage catches its own mail errors, so exceptions reaching here come from
                // validation or address resolution; the error is still logged to the report
                // against the dash-free number.
                Helpers.ErrorLog("btnSend_Click() - Exception: " + ex.Message);
                lblMessage.Text = "Transmission Error: " + ex.Message;
                MessageBox.Show("Error: " + ex.Message, "Transmission Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                RptMessage(m_PhoneNumber, "Transmission Error: " + ex.Message);
            }
        }

        /// <summary>
        /// The limit covers subject plus message, so a subject change reruns the message colouring.
        /// </summary>
        private void rtxSubject_TextChanged(object sender, EventArgs e)
        {
            rtxMessage_TextChanged(sender, e);
        }

        /// <summary>
        /// Recolours the message through the RichTextBox selection API, then puts the user's caret
        /// back. Subject over 160: the whole message turns red. Subject plus message over 160: the
        /// first (160 minus subject length) characters turn black and the rest red. Otherwise: all
        /// black.
        /// </summary>
        private void rtxMessage_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The recolouring moves the selection, so the caret and selection are saved here
                // and restored at the end.
                int selectionStart = rtxMessage.SelectionStart;
                int selectionLength = rtxMessage.SelectionLength;

                // Show the characters past the maximum message length in red...
                if (rtxSubject.Text.Length > MAX_MESSAGE)
                {
                    rtxMessage.SelectionStart = 0;
                    rtxMessage.SelectionLength = rtxMessage.TextLength;
                    rtxMessage.SelectionColor = System.Drawing.Color.Red;
                }
                else if ((rtxSubject.Text.Length + rtxMessage.TextLength) > MAX_MESSAGE)
                {
                    // Example: subject 20 and message 150 give 170 > 160. Characters 0 to 139 turn
                    // black, and the red selection starts at 140.
                    rtxMessage.SelectionStart = 0;
                    rtxMessage.SelectionLength = MAX_MESSAGE - rtxSubject.Text.Length;
                    rtxMessage.SelectionColor = System.Drawing.Color.Black;
                    rtxMessage.SelectionStart = MAX_MESSAGE - rtxSubject.Text.Length;
                    // In the example, 150 - 160 + 20 = 10, so characters 140 to 149 turn red.
                    if ((rtxMessage.TextLength - MAX_MESSAGE + rtxSubject.Text.Length) < 0)
                        rtxMessage.SelectionLength = rtxMessage.TextLength;
                    else
                        rtxMessage.SelectionLength = rtxMessage.TextLength - MAX_MESSAGE + rtxSubject.Text.Length;
                    rtxMessage.SelectionColor = System.Drawing.Color.Red;
                }
                else
                {
                    rtxMessage.SelectionStart = 0;
                    rtxMessage.SelectionLength = rtxMessage.TextLength;
                    rtxMessage.SelectionColor = System.Drawing.Color.Black;
                }

                // Restore the user's selection...
                rtxMessage.SelectionStart = selectionStart;
                rtxMessage.SelectionLength = selectionLength;
                // The count shown is subject length plus message length, the same sum the limit is
                // tested against.
                lblCharCount.Text = (rtxSubject.TextLength + rtxMessage.TextLength).ToString();
            }
            catch (Exception ex)
            {
                Helpers.ErrorLog("rtxMessage_TextChanged() - Exception: " + ex.Message);
            }
        }

        /// <summary>
        /// Single-number send. It points the report at the default file, configures an SmtpClient,
        /// picks the SMS or MMS address by whether attachments are listed, attaches the existing
        /// files and sends. It returns true after writing a "Sent" report line; on any exception it
        /// writes the error to the status label and the report and returns false.
        /// </summary>
        private bool SendMessage(string phoneNumber, string smsAddress, string mmsAddress, string subject, string message)
        {
            string address = "";

            // Every single-number send, successful or not, is recorded in the default report,
            // whatever report was last viewed.
            m_ReportFile = DEFAULT_REPORT_NAME + ".rpt";

            // Create a message
            SmtpClient smtpClient = null;
            MailMessage msg = null;
            try
            {
                Helpers.ErrorLog("DEBUG - SendMessage() - Creating SmtpClient object");
                // The host is the configured server address; the port stays the library default
                // unless the credential branch below sets it.
                smtpClient = new SmtpClient(m_ServerAddress);

                // Check if we're using default or non-default credentials...
                if (m_UseDefaultCredentials == true)
                {
                    smtpClient.UseDefaultCredentials = true;
                }
                else
                {
                    // Port, SSL, timeout and delivery method are applied only in this branch,
                    // together with the configured user name and password.
                    smtpClient.UseDefaultCredentials = false;
                    smtpClient.Credentials = new NetworkCredential(m_UserName, m_UserPassword);
                    smtpClient.EnableSsl = m_SSL;
                    smtpClient.Port = m_Port;
                    // Seconds to milliseconds: the default 10 gives a 10000 ms timeout, which
                    // bounds how long Send can block the UI.
                    smtpClient.Timeout = m_MessageTimeout * 1000;
                    smtpClient.DeliveryMethod = SmtpDeliveryMethod.Network;
                }

                Helpers.ErrorLog("DEBUG - SendMessage() - Email server host: " + smtpClient.Host.ToString());
                Helpers.ErrorLog("DEBUG - SendMessage() - Email server port: " + smtpClient.Port.ToString());

                if (smtpClient.EnableSsl == true)
                    Helpers.ErrorLog("DEBUG - SendMessage() - Email server uses SSL");
                else
                    Helpers.ErrorLog("DEBUG - SendMessage() - Email server does not use SSL");

                Helpers.ErrorLog("DEBUG - SendMessage() - User name: " + m_UserName);
                // The password is masked in the log; the host, port, SSL flag and user name are
                // logged in clear.
                Helpers.ErrorLog("DEBUG - SendMessage() - User password: ********");

                // Any listed attachment switches the whole message to the MMS gateway address;
                // with none, the SMS address is used.
                if (lstAttachments.Items.Count == 0)
                    address = smsAddress;       // SMS Address
                else
                    address = mmsAddress;       // MMS Address

                Helpers.ErrorLog("DEBUG - SendMessage() - Sending to address: " + address);

                Helpers.ErrorLog("DEBUG - SendMessage() - Creating MailMessage object");

                // The sender is the configured e-mail address; the MailMessage constructor throws
                // for an empty or malformed recipient, which the general catch below reports.
                msg = new MailMessage(m_EMailAddress, address, subject, message);
 
                foreach (var attachment in lstAttachments.Items)
                {
                    string filename = attachment.ToString();
                    // Paths that no longer exist are skipped without notice, but the MMS address
                    // is still used because the choice above counted list entries, not files.
                    if ((filename != null) && (File.Exists(filename)))
                    {
                        msg.Attachments.Add(new Attachment(filename));
                    }
                }

                // Send the message...
                Helpers.ErrorLog("DEBUG - SendMessage() - Sending message");

                // Synchronous send on the UI thread; it returns only after the server accepts the
                // message or the timeout or an error ends it.
                smtpClient.Send(msg);

                // Log the message
                RptMessage(phoneNumber, "Sent");
                
                // Reaching here means Send returned without throwing and a "Sent" line has been
                // appended to the report.
                return true;
            }
            catch (SmtpException ex)
            {
                Helpers.ErrorLog("SendMessage() - SmtpException: " + ex.Message);
                Helpers.ErrorLog("SendMessage() - SmtpStatusCode: " + ex.StatusCode);

                // Each status code is tested separately and logged with readable text; codes not
                // listed are covered by the raw StatusCode line above.
                if (ex.StatusCode == SmtpStatusCode.MailboxBusy)
                    Helpers.ErrorLog("SendMessage() - Mailbox busy");
                if (ex.StatusCode == SmtpStatusCode.MailboxNameNotAllowed)
                    Helpers.ErrorLog("SendMessage() - Mailbox name not allowed");
                if (ex.StatusCode == SmtpStatusCode.MailboxUnavailable)
                    Helpers.ErrorLog("SendMessage() - Mailbox unavailable");
                if (ex.StatusCode == SmtpStatusCode.BadCommandSequence)
                    Helpers.ErrorLog("SendMessage() - Mailbox busy");
                if (ex.StatusCode == SmtpStatusCode.CannotVerifyUserWillAttemptDelivery)
                    Helpers.ErrorLog("SendMessage() - Cannot verify user will attempt delivery");
                if (ex.StatusCode == SmtpStatusCode.ClientNotPermitted)
                    Helpers.ErrorLog("SendMessage() - Client not permitted");
                if (ex.StatusCode == SmtpStatusCode.CommandNotImplemented)
                    Helpers.ErrorLog("SendMessage() - Command not implemented");
                if (ex.StatusCode == SmtpStatusCode.CommandParameterNotImplemented)
                    Helpers.ErrorLog("SendMessage() - Command parameter not implemented");
                if (ex.StatusCode == SmtpStatusCode.CommandUnrecognized)
                    Helpers.ErrorLog("SendMessage() - Command unrecognized");
                if (ex.StatusCode == SmtpStatusCode.ExceededStorageAllocation)
                    Helpers.ErrorLog("SendMessage() - Exceeded storage allocation");
                if (ex.StatusCode == SmtpStatusCode.GeneralFailure)
                    Helpers.ErrorLog("SendMessage() - General failure");
                if (ex.StatusCode == SmtpStatusCode.HelpMessage)
                    Helpers.ErrorLog("SendMessage() - Help message");
                if (ex.StatusCode == SmtpStatusCode.InsufficientStorage)
                    Helpers.ErrorLog("SendMessage() - Insufficient Sstorage");
                if (ex.StatusCode == SmtpStatusCode.LocalErrorInProcessing)
                    Helpers.ErrorLog("SendMessage() - Local error in processing");

                // The label shows the failure in place of the "Sending..." text, and the report
                // records it against the number.
                lblMessage.Text = "Error: " + ex.Message;
                RptMessage(phoneNumber, "Error: " + ex.Message);
                return false;
            }
            catch (Exception ex)
            {
                // Catches everything other than SMTP errors, such as address format errors or
                // attachment files that cannot be opened.
                Helpers.ErrorLog("SendMessage() - Exception: " + ex.Message);
                lblMessage.Text = "Exception: " + ex.Message;
                RptMessage(phoneNumber, "Error: " + ex.Message);
                return false;
            }
            finally
            {
                // Cleanup: releases the attachment files and the connection, sent or not.
                if (msg != null)
                    msg.Dispose();
                if (smtpClient != null)
                    smtpClient.Dispose();
            }
        }

        /// <summary>
        /// Handles the grid's button columns. Clicks on text columns and on the header row
        /// (RowIndex -1) are ignored, and the row's list name is stored before dispatching to Send,
        /// Edit or Delete by column.
        /// </summary>
        private void dgvContacts_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView senderGrid = (DataGridView)sender;

            if ((senderGrid.Columns[e.ColumnIndex] is DataGridViewButtonColumn) && e.RowIndex >= 0)
            {
                // m_ContactList is kept after this handler returns; btnSendContacts_Click,
                // SendMessages and the report name all rely on it.
                m_ContactList = dgvContacts.Rows[e.RowIndex].Cells["colContactList"].Value.ToString();

                // Send
                if (e.ColumnIndex == this.dgvContacts.Columns["colSend"].Index)
                {
                    // The send panel sits at the grid's location, so showing it and bringing it to
                    // front covers the grid until Done is pressed.
                    pnlSendText.Visible = true;
                    pnlSendText.BringToFront();
                    btnCreate.Visible = false;
                    btnImport.Visible = false;
                    lblContactListLabel.Visible = true;
                    lblContactList.Visible = true;
                    lblContactList.Text = m_ContactList;

                    rtxListSubject.Text = "";
                    rtxListMessage.Text = "";
                    btnListSend.Enabled = true;
                    btnListCancel.Enabled = false;
                    lblListMessage.Visible = false;
                    pbProgress.Visible = false;
                    grpResults.Visible = false;

                    lstListAttachments.SelectedIndex = -1;
                    rtxListSubject.Select();
                }

                // Edit
                if (e.ColumnIndex == this.dgvContacts.Columns["colViewEdit"].Index)
                {
                    // The editor is modal; the grid reloads only after it closes, picking up any
                    // changes it saved.
                    ContactList clist = new ContactList(m_ContactList);
                    clist.ShowDialog();
                    DisplayLists();
                }

                // Delete
                if (e.ColumnIndex == this.dgvContacts.Columns["colDelete"].Index)
                {
                    // Deletion happens only on Yes; the grid reloads afterwards, so the removed
                    // list disappears at once.
                    DialogResult result = MessageBox.Show("Delete contact list: '" + m_ContactList + "' and all of it's contacts?", "Delete Contact List", MessageBoxButtons.YesNo);

                    // Just do it if Yes...
                    if (result == System.Windows.Forms.DialogResult.Yes)
                    {
                        AccessDB.DeleteContactList(m_ContactList);
                        DisplayLists();
                    }
                }
            }
        }

        /// <summary>
        /// Modal dialog for a new list; the grid is reloaded after it closes whether or not a list
        /// was created.
        /// </summary>
        private void btnCreate_Click(object sender, EventArgs e)
        {
            CreateList clist = new CreateList();
            clist.ShowDialog();
            DisplayLists();
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            ImportList ilist = new ImportList();
            ilist.ShowDialog();
            DisplayLists();
        }

        /// <summary>
        /// Adds a list attachment the same way as the single-send tab, with the count label updated
        /// even when the dialog is cancelled.
        /// </summary>
        private void btnAddListAttachment_Click(object sender, EventArgs e)
        {
            OpenFileDialog fd = new OpenFileDialog();
            fd.FileName = "";
            fd.Filter = "Attachments|*.*";
            DialogResult dr = fd.ShowDialog();

            if (dr == DialogResult.OK)
                lstListAttachments.Items.Add(fd.FileName);

            lblListAttachCount.Text = lstListAttachments.Items.Count.ToString();
        }

        /// <summary>
        /// Asks before removing the selected list attachment; with nothing selected it does
        /// nothing.
        /// </summary>
        private void btnRemoveListAttachment_Click(object sender, EventArgs e)
        {
            // Get the index of the selected attachment...
            if (lstListAttachments.SelectedIndex != -1)
            {
                // Get the attachment name...
                string name = lstListAttachments.SelectedItem.ToString();

                // Ask the user...
                DialogResult dr = MessageBox.Show("Remove attachment: '" + name, "Remove Attachment", MessageBoxButtons.YesNo);

                // Just do it if Yes...
                if (dr == DialogResult.Yes)
                    lstListAttachments.Items.Remove(lstListAttachments.SelectedItem);
            }
        }

        /// <summary>
        /// Keeps the list Remove button enabled only while an attachment is selected, and refreshes
        /// the count.
        /// </summary>
        private void lstListAttachments_SelectedIndexChanged(object sender, EventArgs e)
        {
            lblListAttachCount.Text = lstListAttachments.Items.Count.ToString();

            if (lstListAttachments.SelectedIndex == -1)
                this.btnRemoveListAttachment.Enabled = false;
            else
                this.btnRemoveListAttachment.Enabled = true;
        }

        /// <summary>
        /// Only raises the flag; the contact being sent finishes, and the loop stops before the
        /// next one.
        /// </summary>
        private void btnListCancel_Click(object sender, EventArgs e)
        {
            m_Cancel = true;
        }

        /// <summary>
        /// Resets the list-send fields; the labels are set directly because these assignments
        /// bypass the add and remove handlers.
        /// </summary>
        private void btnSendListClear_Click(object sender, EventArgs e)
        {
            rtxListSubject.Text = "";
            rtxListMessage.Text = "";
            lblListCharCount.Text = "0";
            lstListAttachments.Items.Clear();
            lblListAttachCount.Text = "0";
        }

        /// <summary>
        /// Reloads the grid so the LastSent and LastUpdate stamps written by the run appear, then
        /// returns from the send panel to the grid.
        /// </summary>
        private void btnSendListDone_Click(object sender, EventArgs e)
        {
            DisplayLists();
            pnlSendText.Visible = false;
            btnCreate.Visible = true;
            btnImport.Visible = true;
            lblContactListLabel.Visible = false;
            lblContactList.Visible = false;
        }

        private void dgvContacts_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Binds the first table returned by AccessDB.GetContactLists. The grid's text columns bind
        /// by DataPropertyName, so the table must have columns named ContactList, Note, LastSent
        /// and LastUpdate.
        /// </summary>
        private void DisplayLists()
        {
            DataSet ds = AccessDB.GetContactLists();
            this.dgvContacts.DataSource = ds.Tables[0];
        }

        /// <summary>
        /// The list limit also covers subject plus message, so a subject change reruns the list
        /// message colouring.
        /// </summary>
        private void rtxListSubject_TextChanged(object sender, EventArgs e)
        {
            rtxListMessage_TextChanged(sender, e);
        }

        /// <summary>
        /// Same colouring rules and arithmetic as rtxMessage_TextChanged, applied to the list
        /// subject and message; unlike that handler it has no try/catch.
        /// </summary>
        private void rtxListMessage_TextChanged(object sender, EventArgs e)
        {
            int selectionStart = rtxListMessage.SelectionStart;
            int selectionLength = rtxListMessage.SelectionLength;

            // Show the characters past the maximum message length in red...
            if (rtxListSubject.Text.Length > MAX_MESSAGE)
            {
                rtxListMessage.SelectionStart = 0;
                rtxListMessage.SelectionLength = rtxListMessage.TextLength;
                rtxListMessage.SelectionColor = System.Drawing.Color.Red;
            }
            else if ((rtxListSubject.Text.Length + rtxListMessage.TextLength) > MAX_MESSAGE)
            {
                rtxListMessage.SelectionStart = 0;
                rtxListMessage.SelectionLength = MAX_MESSAGE - rtxListSubject.Text.Length;
                rtxListMessage.SelectionColor = System.Drawing.Color.Black;
                rtxListMessage.SelectionStart = MAX_MESSAGE - rtxListSubject.Text.Length;
                if ((rtxListMessage.TextLength - MAX_MESSAGE + rtxListSubject.Text.Length) < 0)
                    rtxListMessage.SelectionLength = rtxListMessage.TextLength;
                else
                    rtxListMessage.SelectionLength = rtxListMessage.TextLength - MAX_MESSAGE + rtxListSubject.Text.Length;
                rtxListMessage.SelectionColor = System.Drawing.Color.Red;
            }
            else
            {
                rtxListMessage.SelectionStart = 0;
                rtxListMessage.SelectionLength = rtxListMessage.TextLength;
                rtxListMessage.SelectionColor = System.Drawing.Color.Black;
            }

            // Restore the user's selection...
            rtxListMessage.SelectionStart = selectionStart;
            rtxListMessage.SelectionLength = selectionLength;
            lblListCharCount.Text = (rtxListSubject.TextLength + rtxListMessage.TextLength).ToString();
        }

        /// <summary>
        /// Same steps as btnAddListAttachment_Click: adds the chosen path to the list attachments
        /// and updates the count.
        /// </summary>
        private void btnListAttachment_Click(object sender, EventArgs e)
        {
            OpenFileDialog fd = new OpenFileDialog();
            fd.FileName = "";
            fd.Filter = "Attachments|*.*";
            DialogResult dr = fd.ShowDialog();

            if (dr == DialogResult.OK)
                lstListAttachments.Items.Add(fd.FileName);

            lblListAttachCount.Text = lstListAttachments.Items.Count.ToString();
        }

        /// <summary>
        /// Entry point for a list send. It validates configuration, a non-empty message and the
        /// 160-character cap, locks the Send button and enables Cancel, loads the contacts, names a
        /// new report file and then runs SendMessages on the UI thread.
        /// </summary>
        private void btnSendContacts_Click(object sender, EventArgs e)
        {
            if (!VerifyConfiguration())
                return;

            if (rtxListMessage.Text == "")
            {
                MessageBox.Show("Please enter a message.", "Missing Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            
            // The cap is checked on the text as typed, before placeholder merging, so "%FNAME%"
            // counts as 7 characters whatever name later replaces it.
            if ((rtxListSubject.Text.Length + rtxListMessage.Text.Length) > MAX_MESSAGE)
            {
                MessageBox.Show("The maximum message length (including subject) is 160 characters.", "Exceeded maximum message length", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Send stays disabled and Cancel enabled for the whole run; SendMessages restores them
            // when it finishes normally or is cancelled.
            btnListSend.Enabled = false;
            btnListCancel.Enabled = true;

            lblListMessage.Text = "Reading contact list: " + m_ContactList;
            lblListMessage.Visible = true;
            lblListMessage.Refresh();
            grpResults.Visible = false;
            // Cleared before each run so a Cancel pressed during an earlier run does not stop this
            // one immediately.
            m_Cancel = false;
            LoadContacts(m_ContactList);

            // Report name is the list name, an underscore, a 14-digit yyyyMMddHHmmss stamp and
            // ".rpt"; DisplayReports and btnPrintReport_Click split it back at the last
            // underscore.
            m_ReportFile = m_ContactList + "_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".rpt";

            pbProgress.Visible = true;
            SendMessages();
        }

        /// <summary>
        /// Sends to every loaded contact in order. It first decides once whether stored addresses
        /// are stale, then resolves each contact's addresses from the database, the carrier table
        /// or the lookup service, saving looked-up values. Each contact is sent and counted,
        /// pausing for DoEvents and the throttle. A normal finish stamps the list's dates in the
        /// database and shows totals; a cancel shows neither.
        /// </summary>
        private void SendMessages()
        {
            try
            {
                bool needServerLookup = false;
                int count = 0;
                int success = 0;
                int failure = 0;

                // Get the addresses of the phone numbers from the Data 24-7 server...
                if ((m_D247Enabled) && (m_D247AutoUpdate))
                {
                    // An empty LastUpdate means the list has never been looked up, so every
                    // contact is refreshed this run.
                    String lastUpdatedTime = AccessDB.GetLastUpdate(m_ContactList);
                    if (String.IsNullOrEmpty(lastUpdatedTime))
                        needServerLookup = true;
                    else
                    {
                        // The stored text is in the "MMM dd, yyyy" form written at the end of a
                        // run and is parsed with the current culture.
                        DateTime lastUpdate = Convert.ToDateTime(lastUpdatedTime);
                        TimeSpan span = DateTime.Now - lastUpdate;
                        // The stored date has no time, so with 30 days a list stamped 30 calendar
                        // days ago already gives a TotalDays such as 30.4, which is over 30 and
                        // forces a refresh.
                        if (span.TotalDays > m_D247UpdateDays)
                            needServerLookup = true;
                    }
                }

                // Contacts are handled one at a time on the UI thread; every send blocks until it
                // finishes or times out.
                foreach (Contact contact in m_Contacts)
                {
                    // Checked before any work on a contact, so a cancel stops cleanly between
                    // contacts.
                    if (m_Cancel)
                        break;

                    // The shared address fields are cleared for each contact so a value from the
                    // previous contact cannot be sent to this one.
                    m_PhoneNumber = contact.Number;
                    m_CarrierName = "";
                    m_SMSAddress = "";
                    m_MMSAddress = "";
                    count++;
                    lblListMessage.Text = "Sending to contact " + count.ToString() + " of " + m_Contacts.Count;
                    lblListMessage.Refresh();
                    // Percent done, rounded with Math.Round's default to-even rule: 1 of 8 gives
                    // 12.5, shown as 12; 3 of 8 gives 37.5, shown as 38.
                    pbProgress.Value = (int)Math.Round((double)count / m_Contacts.Count * 100.0, 0);

                    // Stored addresses are reused only when no refresh is due. Either stored
                    // address is copied together with its partner, so both fields are set for
                    // SendMessage's SMS or MMS choice.
                    if (!needServerLookup && lstListAttachments.Items.Count == 0 && !String.IsNullOrEmpty(contact.SMSAddress))
                    {
                        // We can just read the SMS address from the database instead of looking it up...
                        m_SMSAddress = contact.SMSAddress;
                        m_MMSAddress = contact.MMSAddress;
                    }
                    else if (!needServerLookup && !String.IsNullOrEmpty(contact.MMSAddress))
                    {
                        // We can just read the MMS address from the database instead of looking it up...
                        m_MMSAddress = contact.MMSAddress;
                        m_SMSAddress = contact.SMSAddress;
                    }
                    else if (contact.Carrier != "Auto Lookup" && m_SMSAddresses.ContainsKey(contact.Carrier) && m_MMSAddresses.ContainsKey(contact.Carrier))
                    {
                        // A carrier named in the contact row and known to both tables builds both
                        // addresses as digits plus suffix, without a lookup.
                        m_SMSAddress = m_PhoneNumber + m_SMSAddresses[contact.Carrier];
                        m_MMSAddress = m_PhoneNumber + m_MMSAddresses[contact.Carrier];
                    }

                    else if (needServerLookup || m_D247Enabled)
                    {
                        if (m_D247Enabled == false)
                        {
                            MessageBox.Show("Data 24-7 must be enabled to use the auto carrier lookup feature.", "Auto Carrier Lookup Not Enabled", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        // The lookup uses m_PhoneNumber, set from this contact above, and on
                        // success leaves the carrier name and full addresses in the shared fields.
                        DATA247_STATUS status = GetData247Info(m_PhoneNumber);
                        // Any non-OK status counts the contact as a failure and skips its send;
                        // the run goes on with the next contact.
                        if (status != DATA247_STATUS.OK)
                        {
                            // There was some type of error...
                            switch (status)
                            {
                                // A credential error shows a box and writes no report line, so it
                                // appears again for every later contact that needs a lookup.
                                case DATA247_STATUS.INVALID_CREDENTIALS:
                                    MessageBox.Show("Invalid Data 24-7 credentials", "Data 24-7 Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                case DATA247_STATUS.INVALID_PHONE_NUMBER:
                                    RptMessage(contact, "Invalid phone number");
                                    break;
                                case DATA247_STATUS.NOT_WIRELESS_NUMBER:
                                    RptMessage(contact, "Not a wireless phone number");
                                    break;
                                case DATA247_STATUS.UNKNOWN_ERROR:
                                    MessageBox.Show("Error: " + m_UnknownError, "Data 24-7 Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    RptMessage(contact, "Error: " + m_UnknownError);
                                    break;
                                default:
                                    RptMessage(contact, "Transmission error");
                                    break;
                            }
                            // A lookup failure is counted in the errors total even though nothing
                            // was sent.
                            failure++;
                            continue;
                        }

                        // Save the looked up addresses with the contact...
                        contact.ContactList = m_ContactList;
                        contact.Carrier = m_CarrierName;
                        contact.SMSAddress = m_SMSAddress;
                        contact.MMSAddress = m_MMSAddress;
                        AccessDB.UpdateTextAddresses(contact);
                    }
                    else
                    {
                        // A contact that no path can resolve ends the whole run here, skipping the
                        // end-of-run stamps and totals.
                        MessageBox.Show("Error retrieving carrier SMS address.", "SMS Address Lookup Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // The Contact overload merges placeholders and writes this contact's report
                    // line itself; only the counting happens here.
                    if (SendMessage(contact, m_SMSAddress, m_MMSAddress, rtxListSubject.Text, this.rtxListMessage.Text))
                        success++;
                    else
                        failure++;

                    // DoEvents lets a pending Cancel click and repaints run between contacts; the
                    // sleep then spaces out sends by m_MessageThrottle milliseconds.
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(m_MessageThrottle);
                }

                // A cancelled run writes no database stamps and hides the totals; the report file
                // keeps the lines already written.
                if (m_Cancel)
                {
                    btnListSend.Enabled = true;
                    btnListCancel.Enabled = false;
                    lblListMessage.Text = "Sending text has been cancelled";
                    pbProgress.Visible = false;
                    grpResults.Visible = false;
                }
                else
                {
                    // Both stamps use "MMM dd, yyyy", the form read back above. LastUpdate moves
                    // only when this run refreshed every contact.
                    AccessDB.UpdateLastSent(m_ContactList, DateTime.Now.ToString("MMM dd, yyyy"));
                    if (needServerLookup)
                        AccessDB.UpdateLastUpdate(m_ContactList, DateTime.Now.ToString("MMM dd, yyyy"));

                    btnListSend.Enabled = true;
                    btnListCancel.Enabled = false;
                    lblListMessage.Text = "Text message sent";
                    lblListMessage.Text = "Processing of contact list is completed.";
                    pbProgress.Visible = false;
                    grpResults.Visible = true;
                    lblContacts.Text = m_Contacts.Count.ToString();
                    lblSent.Text = success.ToString();
                    lblErrors.Text = failure.ToString();
                }
            }
            catch (Exception ex)
            {
                Helpers.ErrorLog("SendMessages() - Exception: " + ex.Message);
            }
        }

        /// <summary>
        /// List send for one contact. The subject and message arguments are replaced by the list
        /// text boxes' contents with placeholders merged. The address is chosen by whether list
        /// attachments exist, and the outcome is recorded with the contact's names in the current
        /// report. Returns true only after Send completes.
        /// </summary>
        private bool SendMessage(Contact contact, string sms_address, string mms_address, string subject, string message)
        {
            // Merge the contact information...
            subject = this.rtxListSubject.Text;
            // Placeholders are case-sensitive exact tokens. "Hi %FNAME%" becomes "Hi " followed by
            // the contact's first name, and a null field removes the token because String.Replace
            // treats a null replacement as empty.
            subject = subject.Replace("%FNAME%", contact.FirstName);
            subject = subject.Replace("%LNAME%", contact.LastName);
            subject = subject.Replace("%OP1%", contact.Optional1);
            subject = subject.Replace("%OP2%", contact.Optional2);
            subject = subject.Replace("%OP3%", contact.Optional3);

            message = this.rtxListMessage.Text;
            message = message.Replace("%FNAME%", contact.FirstName);
            message = message.Replace("%LNAME%", contact.LastName);
            message = message.Replace("%OP1%", contact.Optional1);
            message = message.Replace("%OP2%", contact.Optional2);
            message = message.Replace("%OP3%", contact.Optional3);

            string address = "";

            // Any listed attachment switches this contact to its MMS address, as in the
            // single-send overload.
            if (this.lstListAttachments.Items.Count == 0)
                address = sms_address;      // SMS Address
            else
                address = mms_address;      // MMS Address

            Helpers.ErrorLog("DEBUG - SendMessage() - Sending to address: " + address);

            MailMessage msg = null;
            SmtpClient smtpClient = null;
            try
            {
                // Attachment paths that no longer exist are skipped; SMTP settings are applied the
                // same way as in the single-send overload.
                msg = new MailMessage(m_EMailAddress, address, subject, message);
                smtpClient = new SmtpClient(m_ServerAddress);

                foreach (var attachment in lstListAttachments.Items)
                {
                    string filename = attachment.ToString();
                    if ((filename != null) && (File.Exists(filename)))
                        msg.Attachments.Add(new Attachment(filename));
                }

                // Check if we're using default or non-default credentials...
                if (m_UseDefaultCredentials == true)
                {
                    smtpClient.UseDefaultCredentials = true;
                }
                else
                {
                    smtpClient.UseDefaultCredentials = false;
                    smtpClient.Credentials = new NetworkCredential(m_UserName, m_UserPassword);
                    smtpClient.EnableSsl = m_SSL;
                    smtpClient.Port = m_Port;
                    smtpClient.Timeout = m_MessageTimeout * 1000;
                    smtpClient.DeliveryMethod = SmtpDeliveryMethod.Network;
                }

                // Blocking send; the report line after it is written only if no exception was
                // thrown.
                smtpClient.Send(msg);

                // Log the message
                RptMessage(contact, "Sent");
                // A "Sent" line has already been appended with the contact's names and number;
                // SendMessages counts the true result as a success.
                return true;
            }
            catch (SmtpException ex)
            {
                Helpers.ErrorLog("SendMessage() - SmtpException: " + ex.Message);
                Helpers.ErrorLog("SendMessage() - SmtpStatusCode: " + ex.StatusCode);

                if (ex.StatusCode == SmtpStatusCode.MailboxBusy)
                    Helpers.ErrorLog("SendMessage() - Mailbox busy");
                if (ex.StatusCode == SmtpStatusCode.MailboxNameNotAllowed)
                    Helpers.ErrorLog("SendMessage() - Mailbox name not allowed");
                if (ex.StatusCode == SmtpStatusCode.MailboxUnavailable)
                    Helpers.ErrorLog("SendMessage() - Mailbox unavailable");
                if (ex.StatusCode == SmtpStatusCode.BadCommandSequence)
                    Helpers.ErrorLog("SendMessage() - Mailbox busy");
                if (ex.StatusCode == SmtpStatusCode.CannotVerifyUserWillAttemptDelivery)
                    Helpers.ErrorLog("SendMessage() - Cannot verify user will attempt delivery");
                if (ex.StatusCode == SmtpStatusCode.ClientNotPermitted)
                    Helpers.ErrorLog("SendMessage() - Client not permitted");
                if (ex.StatusCode == SmtpStatusCode.CommandNotImplemented)
                    Helpers.ErrorLog("SendMessage() - Command not implemented");
                if (ex.StatusCode == SmtpStatusCode.CommandParameterNotImplemented)
                    Helpers.ErrorLog("SendMessage() - Command parameter not implemented");
                if (ex.StatusCode == SmtpStatusCode.CommandUnrecognized)
                    Helpers.ErrorLog("SendMessage() - Command unrecognized");
                if (ex.StatusCode == SmtpStatusCode.ExceededStorageAllocation)
                    Helpers.ErrorLog("SendMessage() - Exceeded storage allocation");
                if (ex.StatusCode == SmtpStatusCode.GeneralFailure)
                    Helpers.ErrorLog("SendMessage() - General failure");
                if (ex.StatusCode == SmtpStatusCode.HelpMessage)
                    Helpers.ErrorLog("SendMessage() - Help message");
                if (ex.StatusCode == SmtpStatusCode.InsufficientStorage)
                    Helpers.ErrorLog("SendMessage() - Insufficient Sstorage");
                if (ex.StatusCode == SmtpStatusCode.LocalErrorInProcessing)
                    Helpers.ErrorLog("SendMessage() - Local error in processing");

                // SMTP failures are logged with the same readable translations as the single-send
                // path, then recorded as an error line for this contact.
                RptMessage(contact, "Error: " + ex.Message);
                return false;
            }
            catch (Exception ex)
            {
                Helpers.ErrorLog("SendMessage() - Exception: " + ex.Message);
                RptMessage(contact, "Error: " + ex.Message);
                return false;
            }
            finally
            {
                // Cleanup: releases this contact's attachment files and connection, sent or not.
                if (msg != null)
                    msg.Dispose();
                if (smtpClient != null)
                    smtpClient.Dispose();
            }
        }

        /// <summary>
        /// Replaces m_Contacts with fresh Contact objects copied field by field from the database
        /// rows. ContactList is not copied, which is why SendMessages sets it before saving
        /// looked-up addresses.
        /// </summary>
        private void LoadContacts(string contactList)
        {
            m_Contacts.Clear();
            List<Contact> contacts = AccessDB.ReadContacts(contactList);

            for (int i = 0; i < contacts.Count; i++)
            {
                // A new object per row means changes made during the run (carrier, addresses)
                // touch only this copy until UpdateTextAddresses writes them back.
                Contact contact = new Contact();
                contact.FirstName = contacts[i].FirstName;
                contact.LastName = contacts[i].LastName;
                contact.Number = contacts[i].Number;
                contact.SMSAddress = contacts[i].SMSAddress;
                contact.MMSAddress = contacts[i].MMSAddress;
                contact.Carrier = contacts[i].Carrier;
                contact.Optional1 = contacts[i].Optional1;
                contact.Optional2 = contacts[i].Optional2;
                contact.Optional3 = contacts[i].Optional3;

                m_Contacts.Add(contact);
            }
        }

        /// <summary>
        /// Appends one comma-separated line — timestamp, last name, first name, number, status — to
        /// the current report file, creating the report directory if needed. Write failures are
        /// logged and shown but never stop the caller.
        /// </summary>
        private void RptMessage(Contact contact, string status)
        {
            try
            {
                if (!Directory.Exists(m_ReportDirectory))
                    Directory.CreateDirectory(m_ReportDirectory);

                // The writer is opened in append mode and disposed after each line, so every line
                // is on disk before the next send starts.
                using (StreamWriter rpt = new StreamWriter(Path.Combine(m_ReportDirectory, m_ReportFile), true))
                {
                    // DateTime.Now.ToString() uses the current culture's format. The report reader
                    // splits on commas, so this field and the others are read back by position.
                    string message = DateTime.Now.ToString() + "," + contact.LastName + "," + contact.FirstName + "," + contact.Number + "," + status;
                    rpt.WriteLine(message);
                }
            }
            catch (Exception ex)
            {
                Helpers.ErrorLog("RptMessage() - Exception: " + ex.Message);
                MessageBox.Show("Error writing to transmission log: " + ex.Message, "Transmission Log Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Number-only version for single sends: the ",,," leaves the last and first name fields
        /// empty, keeping the same five-field layout.
        /// </summary>
        private void RptMessage(string number, string status)
        {
            try
            {
                if (!Directory.Exists(m_ReportDirectory))
                    Directory.CreateDirectory(m_ReportDirectory);

                using (StreamWriter rpt = new StreamWriter(Path.Combine(m_ReportDirectory, m_ReportFile), true))
                {
                    string message = DateTime.Now.ToString() + ",,," + number + "," + status;
                    rpt.WriteLine(message);
                }
            }
            catch (Exception ex)
            {
                Helpers.ErrorLog("RptMessage() - Exception: " + ex.Message);
                MessageBox.Show("Error writing to transmission log: " + ex.Message, "Transmission Log Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void SetTextAddresses()
        {
            int count = 0;
            foreach (Contact contact in m_Contacts)
            {
                count++;
                GetData247Info(contact.Number);
            }
        }

        /// <summary>
        /// Rebuilds cboReport and m_ReportFiles from the *.rpt files in the report directory. The
        /// default report is always entry 0, and other reports are shown as a dotted name followed
        /// by a readable date and time.
        /// </summary>
        private void DisplayReports()
        {
            try
            {
                // Both collections are cleared together so the combo index can be used to look up
                // the file name.
                m_ReportFiles.Clear();
                cboReport.Items.Clear();
                cboReport.Items.Add(DEFAULT_REPORT_NAME);
                m_ReportFiles.Add(DEFAULT_REPORT_NAME + ".rpt");

                var groups = new DirectoryInfo(m_ReportDirectory).GetFiles("*.rpt");
                foreach (FileInfo file in groups)    // Was being lazy (didn't want to create a full path)...
                {
                    // The default report was added first above, so it is skipped in the directory
                    // listing.
                    if (file.Name != (DEFAULT_REPORT_NAME + ".rpt"))
                    {
                        if (file.Name.Contains("_"))
                        {
                            // The last underscore separates the list name from the stamp, so list
                            // names that contain underscores still split correctly.
                            int index = file.Name.LastIndexOf("_");
                            string name = file.Name.Substring(0, index);
                            // Length minus name minus 5 removes the underscore and ".rpt": a file
                            // "Club" + "_" + 14 digits + ".rpt" has 23 characters, so the
                            // substring starts at 5 and runs 23 - 4 - 5 = 14 characters.
                            string datetime = file.Name.Substring((name.Length + 1), (file.Name.Length - name.Length - 5));
                            // ParseExact throws if those characters are not a valid yyyyMMddHHmmss
                            // stamp, which sends control to the catch and leaves the rest of the
                            // directory unlisted.
                            DateTime dt = DateTime.ParseExact(datetime, "yyyyMMddHHmmss", System.Globalization.CultureInfo.InvariantCulture);
                            string dtStr = dt.ToString("MMM dd, yyyy  hh:mmtt");
                            name = name + " ";
                            // The name is padded with dots to 30 characters; cboReport uses a
                            // fixed-width font, so the dates line up in one column.
                            cboReport.Items.Add(name.PadRight(30, '.') + " " + dtStr);
                            m_ReportFiles.Add(file.Name);
                        }
                    }
                }
                // Setting SelectedIndex to 0 fires cboReport_SelectedIndexChanged, which loads the
                // default report into the view.
                cboReport.Text = DEFAULT_REPORT_NAME;
                cboReport.SelectedIndex = 0;
                tabReports.Refresh();
            }
            catch (Exception ex)
            {
                Helpers.ErrorLog("DisplayReports() - Exception: " + ex.Message);
            }
        }

        /// <summary>
        /// Loads the chosen report into lstReport. Each line is split on commas into five columns;
        /// lines with fewer fields throw inside the inner try and are skipped. A status of exactly
        /// "Sent" counts as sent and anything else as failed. The Delete and Print buttons are then
        /// enabled to match.
        /// </summary>
        private void cboReport_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int sent = 0;
                int failed = 0;
                string[] items = new string[5];

                lstReport.Items.Clear();
                lstReport.BeginUpdate();

                // Also makes this file the target of Print and Delete; a later single send resets
                // it to the default report.
                m_ReportFile = m_ReportFiles[cboReport.SelectedIndex];

                using (StreamReader sr = new StreamReader(Path.Combine(m_ReportDirectory, m_ReportFile)))
                {
                    // Peek returns -1 at end of stream, so the loop reads every line, including
                    // blank ones, which the inner catch then skips.
                    while (sr.Peek() >= 0)
                    {
                        try
                        {
                            string rpt = sr.ReadLine();
                            string[] fields = rpt.Split(',');
                            items[0] = fields[0].Trim();
                            items[1] = fields[1].Trim();
                            items[2] = fields[2].Trim();
                            items[3] = fields[3].Trim();
                            items[4] = fields[4].Trim();
                            ListViewItem item = new ListViewItem(items);
                            lstReport.Items.Add(item);

                            // Only the exact text "Sent", after trimming, counts as a success;
                            // every error status, whatever its wording, adds to the failed total.
                            if (fields[4].Trim() == "Sent")
                                sent++;
                            else
                                failed++;
                        }
                        catch (Exception ex)
                        {
                            Helpers.ErrorLog("cboReport_SelectedIndexChanged() - Exception: " + ex.Message);
                        }
                    }
                }
                lstReport.EndUpdate();

                lblRptContacts.Text = (sent + failed).ToString();
                lblRptSent.Text = sent.ToString();
                lblRptErrors.Text = failed.ToString();

                // The default report cannot be removed, only emptied, so Delete is offered for it
                // only when it has lines.
                if (m_ReportFile == (DEFAULT_REPORT_NAME + ".rpt") && lstReport.Items.Count == 0)
                    btnDeleteReport.Enabled = false;
                else
                    btnDeleteReport.Enabled = true;

                // Print is offered only when at least one line was loaded.
                if (lstReport.Items.Count == 0)
                    btnPrintReport.Enabled = false;
                else
                    btnPrintReport.Enabled = true;
            }
            catch (Exception ex)
            {
                Helpers.ErrorLog("cboReport_SelectedIndexChanged - Exception: " + ex.Message);
            }
        }

        /// <summary>
        /// Builds a print title from the report name and prints lstReport. The default report is
        /// titled "Default Report"; others use the list name and the stamp's date as
        /// month/day/year. The Status column is narrowed to 280 for printing and then set back to
        /// 1000, its width in the designer.
        /// </summary>
        private void btnPrintReport_Click(object sender, EventArgs e)
        {
            try
            {
                string reportName;
                if (m_ReportFile == (DEFAULT_REPORT_NAME + ".rpt"))
                    reportName = "Default Report";
                else
                {
                    // A list report name always contains an underscore; any other file shows an
                    // error instead of printing.
                    int idx = m_ReportFile.LastIndexOf("_");
                    if (idx == -1)
                    {
                        MessageBox.Show("Invalid report file name: " + m_ReportFile, "Print Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    string name = m_ReportFile.Substring(0, idx);
                    // Same split as DisplayReports: after the last underscore, length - idx - 5
                    // characters drop ".rpt" and leave the 14-digit stamp.
                    string datetime = m_ReportFile.Substring(idx + 1, m_ReportFile.Length - idx - 5);
                    string year = datetime.Substring(0,4);
                    string month = datetime.Substring(4, 2);
                    string day = datetime.Substring(6, 2);
                    string hour = datetime.Substring(8,2);
                    string minute = datetime.Substring(10,2);
                    // Stamp characters 0-3 are the year, 4-5 the month and 6-7 the day, rearranged
                    // into month/day/year.
                    string date = month + "/" + day + "/" + year;
                    reportName = name + " " + date;
                }
                // Narrowed so the Status column fits the printed page; it is widened again only if
                // printing returns without throwing.
                lstReport.Columns[4].Width = 280;

                // Print normal report...
                listViewPrinter lp = new listViewPrinter(lstReport, new Point(20, 20), false, (lstReport.Groups.Count > 0), reportName);
                lp.print();

                lstReport.Columns[4].Width = 1000;
            }
            catch (Exception ex)
            {
                Helpers.ErrorLog("btnPrint_Click() - Exception: " + ex.Message);
                MessageBox.Show("A printer error has occurred: " + ex.Message, "Print Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Deletes the selected report after confirmation. The report list is rebuilt afterwards in
        /// every case, including when the user answers No.
        /// </summary>
        private void btnDeleteReport_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("Delete report: '" + cboReport.Text + "?", "Delete Report", MessageBoxButtons.YesNo);

            if (dr == DialogResult.Yes)
            {
                string rptFile = Path.Combine(m_ReportDirectory, m_ReportFile);
                // The default report is truncated rather than deleted, keeping the file that the
                // constructor and DisplayReports expect to exist.
                if ((m_ReportFile == (DEFAULT_REPORT_NAME + ".rpt")))
                    File.WriteAllText(rptFile, String.Empty);
                else
                {
                    if (File.Exists(rptFile))
                    {
                        File.Delete(rptFile);
                        cboReport.Items.Remove(cboReport.SelectedIndex);
                    }
                }
            }
            DisplayReports();
        }

        /// <summary>
        /// Fills the configuration tab. The exe's config file must exist next to the executable and
        /// Servers.cfg in the current directory, or it stops with an error. Servers.cfg lines are
        /// read into m_MailServers and the combo, then every control is loaded from the in-memory
        /// settings and snapshotted for Cancel.
        /// </summary>
        public void DisplayConfiguration()
        {
            string configFile = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "FreeBulkTexter.exe.config");

            if (!File.Exists(configFile))
            {
                Helpers.ErrorLog("DisplayConfiguration() - Missing configuration file: " + configFile);
                MessageBox.Show("Missing configuration file: " + configFile, "Missing Configuration File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Read the domain names and sms addresses
            if (!File.Exists("Servers.cfg"))
            {
                Helpers.ErrorLog("DisplayConfiguration() - Missing server list file: Servers.cfg");
                MessageBox.Show("Missing server list file: Servers.cfg.", "Missing Server List", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Expected line form is name, address, authentication, port. Each line is parsed
            // inside its own try, so one bad line shows an error box and the rest still load.
            using (StreamReader sr = new StreamReader("Servers.cfg"))
            {
                m_MailServers.Clear();
                while (sr.Peek() >= 0)
                {
                    try
                    {
                        string server = sr.ReadLine();
                        // Blank lines are skipped silently; a line with fewer than four fields
                        // throws inside the try and gets the error box.
                        if (!string.IsNullOrEmpty(server))
                        {
                            string[] domains = server.Split(',');
                            Server mailServer = new Server();
                            mailServer.ServerName = domains[0].Trim();
                            mailServer.ServerAddress = domains[1].Trim();
                            mailServer.Authentication = domains[2].Trim();
                            mailServer.Port = domains[3].Trim();
                            m_MailServers.Add(mailServer);
                        }
                    }
                    catch (Exception ex)
                    {
                        Helpers.ErrorLog("DisplayConfiguration() - Exception: " + ex.Message);
                        MessageBox.Show("Error loading server list file: Servers.cfg.", "Server List Load Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

            // Load up the server names
            cboMailServers.Items.Clear();
            // Items are added in file order with "Other" last, which keeps combo index i aligned
            // with m_MailServers[i] for cboMailServers_SelectedIndexChanged.
            foreach (Server mailServer in m_MailServers)
            {
                cboMailServers.Items.Add(mailServer.ServerName);
            }
            cboMailServers.Items.Add("Other");

            // On this drop-down list, setting Text selects the matching item and fires
            // cboMailServers_SelectedIndexChanged, which fills address, port and SSL from
            // Servers.cfg; the next three lines then overwrite them with the settings actually in
            // use.
            cboMailServers.Text = m_ServerName;
            txtServerAddress.Text = m_ServerAddress;
            txtPort.Text = m_Port.ToString();
            chkSSL.Checked = m_SSL;

            txtUserName.Text = m_UserName;
            txtUserPassword.Text = m_UserPassword;
            txtEMailAddress.Text = m_EMailAddress;

            chkD247Enabled.Checked = m_D247Enabled;
            txtD247UserName.Text = m_D247UserName;
            txtD247UserPassword.Text = m_D247UserPassword;
            chkAutoUpdate.Checked = m_D247AutoUpdate;
            txtAutoUpdateDays.Text = m_D247UpdateDays.ToString();

            txtMessageTimeout.Text = m_MessageTimeout.ToString();
            txtMessageThrottle.Text = m_MessageThrottle.ToString();

            // The snapshot is taken after all controls are filled, so Cancel returns exactly to
            // what was just shown.
            SaveConfigSettings();
        }

        /// <summary>
        /// Validates server name, address and a numeric port, writes the settings to the config
        /// file one key at a time, copies the controls into the in-memory fields, re-snapshots for
        /// Cancel, rebuilds the carrier list and refreshes the backup copy of the config file. Any
        /// exception is shown and ends the update.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            string configFile = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "FreeBulkTexter.exe.config");
            string backupFile = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "FreeBulkTexter.exe.config.BU");

            try
            {
                double val = 0;
                // Only the server fields are validated here; the other numeric boxes are converted
                // below, and a non-integer there throws into the catch.
                if (String.IsNullOrEmpty(this.cboMailServers.Text))
                {
                    MessageBox.Show("Please select a server name", "Configuration Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (String.IsNullOrEmpty(this.txtServerAddress.Text))
                {
                    MessageBox.Show("Please enter a server address", "Configuration Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (String.IsNullOrEmpty(this.txtPort.Text))
                {
                    MessageBox.Show("Please enter a server port", "Configuration Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (!Double.TryParse(this.txtPort.Text, out val))
                {
                    MessageBox.Show("Server port must be numeric", "Configuration Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Update the app.config file
                FreeBulkTexter.Main.WriteSetting("ServerName", cboMailServers.Text);
                // Each WriteSetting call loads, edits and saves the whole config file, so every
                // key is committed separately.
                FreeBulkTexter.Main.WriteSetting("ServerAddress", txtServerAddress.Text);

                FreeBulkTexter.Main.WriteSetting("Port", txtPort.Text);
                
                if (chkSSL.Checked)
                    FreeBulkTexter.Main.WriteSetting("SSL", "true");
                else
                    FreeBulkTexter.Main.WriteSetting("SSL", "false");

                FreeBulkTexter.Main.WriteSetting("UserName", txtUserName.Text);
                FreeBulkTexter.Main.WriteSetting("Password", txtUserPassword.Text);
                FreeBulkTexter.Main.WriteSetting("EMailAddress", txtEMailAddress.Text);

                FreeBulkTexter.Main.WriteSetting("D247UserName", txtD247UserName.Text);
                FreeBulkTexter.Main.WriteSetting("D247Password", txtD247UserPassword.Text);
                if (chkD247Enabled.Checked)
                    FreeBulkTexter.Main.WriteSetting("D247Enabled", "true");
                else
                    FreeBulkTexter.Main.WriteSetting("D247Enabled", "false");

                FreeBulkTexter.Main.WriteSetting("D247AutoUpdate", chkAutoUpdate.Checked ? "true" : "false");
                FreeBulkTexter.Main.WriteSetting("D247UpdateDays", txtAutoUpdateDays.Text);
                FreeBulkTexter.Main.WriteSetting("MessageTimeout", txtMessageTimeout.Text);
                FreeBulkTexter.Main.WriteSetting("Throttle", txtMessageThrottle.Text);

                // Update member variables (if write setting was successful)...
                m_ServerName = cboMailServers.Text.Trim();
                // Reached only if every write above returned. An exception before this point
                // leaves the in-memory settings unchanged, while the keys already written stay in
                // the file.
                m_ServerAddress = txtServerAddress.Text.Trim();
                m_Port = Convert.ToInt32(this.txtPort.Text.Trim());
                m_SSL = chkSSL.Checked;
                m_UserName = txtUserName.Text.Trim();
                m_UserPassword = txtUserPassword.Text.Trim();
                m_EMailAddress = txtEMailAddress.Text.Trim();
                m_D247Enabled = chkD247Enabled.Checked;
                m_D247UserName = txtD247UserName.Text.Trim();
                m_D247UserPassword = txtD247UserPassword.Text.Trim();
                m_D247AutoUpdate = chkAutoUpdate.Checked;
                m_D247UpdateDays = Convert.ToInt32(txtAutoUpdateDays.Text.Trim());
                m_MessageTimeout = Convert.ToInt32(txtMessageTimeout.Text.Trim());
                m_MessageThrottle = Convert.ToInt32(txtMessageThrottle.Text.Trim());

                // Re-snapshots so a later Cancel returns to the values just applied rather than
                // the ones shown before Update.
                SaveConfigSettings();
                // Re-run so "Auto Lookup" appears or disappears to match the new enabled setting.
                PopulateCarrierList();

                // Backup config file
                if (File.Exists(backupFile))
                    File.Delete(backupFile);
                // File.Copy without its overwrite flag throws if the target exists, which is why
                // the old backup is deleted first.
                File.Copy(configFile, backupFile);

                MessageBox.Show("Configuration settings have been updated.", "Configuration Updated", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                Helpers.ErrorLog("btnUpdate_Click - Exception: " + ex.Message);
                MessageBox.Show("Error updating configuration file: " + ex.Message, "Configuration Update Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// Sets one applicationSettings value in the executable's config file and saves it. The key
        /// must already exist as a setting element, or the null node makes the assignment throw.
        /// Properties.Settings.Default keeps the values it loaded at startup, so callers must also
        /// update their own fields.
        /// </summary>
        public static void WriteSetting(string key, string value)
        {
            string configFile = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "FreeBulkTexter.exe.config");
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.Load(configFile);

            // Selects the setting element by its name attribute under this application's settings
            // section; the key is placed directly into the XPath text.
            XmlNode xnode = xmldoc.SelectSingleNode("configuration/applicationSettings/FreeBulkTexter.Properties.Settings/setting[@name='" + key + "']");
            // The first child of a setting element is its value element, whose text is replaced.
            xnode.ChildNodes[0].InnerText = value;
            xmldoc.Save(configFile);
        }

        /// <summary>
        /// "Other", in any letter case, clears and unlocks the server fields for manual entry. Any
        /// other choice copies address, port and SSL from the matching Servers.cfg row and locks
        /// the fields.
        /// </summary>
        private void cboMailServers_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboMailServers.Text.ToUpper() == "OTHER")
            {
                this.txtServerAddress.Text = "";
                this.txtPort.Text = "";
                this.chkSSL.Checked = false;
                this.txtServerAddress.Enabled = true;
                this.txtPort.Enabled = true;
                this.chkSSL.Enabled = true;
            }
            else
            {
                // Valid because DisplayConfiguration added the combo items in the same order as
                // m_MailServers, with "Other" last and handled above.
                int index = cboMailServers.SelectedIndex;
                this.txtServerAddress.Text = m_MailServers[index].ServerAddress;
                this.txtPort.Text = m_MailServers[index].Port;
                // The authentication column turns on SSL only when it reads "SSL" in any letter
                // case; any other value leaves SSL off.
                if (m_MailServers[index].Authentication.ToUpper() == "SSL")
                    this.chkSSL.Checked = true;
                else
                    this.chkSSL.Checked = false;
                this.txtServerAddress.Enabled = false;
                this.txtPort.Enabled = false;
                this.chkSSL.Enabled = false;
            }
        }

        /// <summary>
        /// The account, auto-update and day fields are usable only while lookups are enabled.
        /// </summary>
        private void chkData247_CheckedChanged(object sender, EventArgs e)
        {
            if (chkD247Enabled.Checked)
            {
                this.txtD247UserName.Enabled = true;
                this.txtD247UserPassword.Enabled = true;
                this.chkAutoUpdate.Enabled = true;
                this.txtAutoUpdateDays.Enabled = true;
            }
            else
            {
                this.txtD247UserName.Enabled = false;
                this.txtD247UserPassword.Enabled = false;
                this.chkAutoUpdate.Enabled = false;
                this.txtAutoUpdateDays.Enabled = false;
            }
        }

        /// <summary>
        /// Rebuilds the carrier combo and fills the suffix tables from Domains.cfg, one "name, sms
        /// suffix, mms suffix" line per carrier. "Auto Lookup" comes first when lookups are
        /// enabled. A missing Domains.cfg makes the StreamReader throw to the caller.
        /// </summary>
        private void PopulateCarrierList()
        {
            // Add the carriers... to the carrier drop down lists
            cboCarrierList.Items.Clear();
            // Domains.cfg is opened relative to the current directory and read to its end.
            using (StreamReader sr = new StreamReader("Domains.cfg"))
            {
                // Added before the file's carriers so it is index 0 and the default selection when
                // lookups are on.
                if (m_D247Enabled)
                    cboCarrierList.Items.Add("Auto Lookup");
                
                while (sr.Peek() >= 0)
                {
                    try
                    {
                        string domain = sr.ReadLine();
                        string[] domains = domain.Split(',');
                        cboCarrierList.Items.Add(domains[0].Trim());
                        // Dictionary.Add throws on a name that is already a key; the combo item is
                        // added first, so on a later call a known carrier still appears in the
                        // list and keeps its earlier suffixes. Lines with fewer than three fields
                        // also throw, and the empty catch skips both cases.
                        m_SMSAddresses.Add(domains[0].Trim(), domains[1].Trim());
                        m_MMSAddresses.Add(domains[0].Trim(), domains[2].Trim());
                    }
                    catch { }
                }
            }
            // With lookups enabled "Auto Lookup" is preselected; otherwise the last carrier is kept
            // when it is still listed, or the first carrier is chosen, and an empty carrier list
            // makes SelectedIndex = 0 throw to the caller.
            if (m_D247Enabled)
                cboCarrierList.Text = "Auto Lookup";
            else if (cboCarrierList.Items.Contains(m_LastCarrier))
                cboCarrierList.Text = m_LastCarrier;
            else
                cboCarrierList.SelectedIndex = 0;
            // Records the final selection as the current carrier text.
            m_LastCarrier = cboCarrierList.Text;
        }

        /// <summary>
        /// Copies the configuration controls into the ...Save fields for btnConfigCancel_Click.
        /// Convert.ToInt32 on the port box throws if it does not hold an integer.
        /// </summary>
        private void SaveConfigSettings()
        {
            m_ServerNameSave = cboMailServers.Text.Trim();
            m_ServerAddressSave = txtServerAddress.Text.Trim();
            m_PortSave = Convert.ToInt32(this.txtPort.Text.Trim());
            m_SSLSave = chkSSL.Checked;
            m_UserNameSave = txtUserName.Text.Trim();
            m_UserPasswordSave = txtUserPassword.Text.Trim();
            m_EMailAddressSave = txtEMailAddress.Text.Trim();
            m_D247EnabledSave = chkD247Enabled.Checked;
            m_D247UserNameSave = txtD247UserName.Text.Trim();
            m_D247UserPasswordSave = txtD247UserPassword.Text.Trim();
            m_AutoUpdateSave = chkAutoUpdate.Checked;
            m_AutoUpdateDaysSave = txtAutoUpdateDays.Text.Trim();
            m_MessageTimeoutSave = txtMessageTimeout.Text.Trim();
            m_MessageThrottleSave = txtMessageThrottle.Text.Trim();
        }

        /// <summary>
        /// Restores the configuration controls from the last snapshot; the in-memory settings are
        /// untouched because they change only in btnUpdate_Click.
        /// </summary>
        private void btnConfigCancel_Click(object sender, EventArgs e)
        {
            // Setting the server name fires cboMailServers_SelectedIndexChanged, which loads the
            // Servers.cfg row; the next three lines then put back the snapshot values.
            cboMailServers.Text = m_ServerNameSave;
            txtServerAddress.Text = m_ServerAddressSave;
            txtPort.Text = m_PortSave.ToString();
            chkSSL.Checked = m_SSLSave;

            txtUserName.Text = m_UserNameSave;
            txtUserPassword.Text = m_UserPasswordSave;
            txtEMailAddress.Text = m_EMailAddressSave;

            chkD247Enabled.Checked = m_D247EnabledSave;
            txtD247UserName.Text = m_D247UserNameSave;
            txtD247UserPassword.Text = m_D247UserPasswordSave;
            chkAutoUpdate.Checked = m_AutoUpdateSave;
            txtAutoUpdateDays.Text = m_AutoUpdateDaysSave;

            txtMessageTimeout.Text = m_MessageTimeoutSave;
            txtMessageThrottle.Text = m_MessageThrottleSave;
        }

        /// <summary>
        /// Only the server name is checked; an empty address, account or sender is left to fail at
        /// send time.
        /// </summary>
        private bool VerifyConfiguration()
        {
            if (String.IsNullOrEmpty(m_ServerName))
            {
                MessageBox.Show("No mail server has been configured.", "Configuration Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }
 
        /// <summary>
        /// Looks up the number in m_PhoneNumber with the lookup service and maps the reply to a
        /// DATA247_STATUS. On OK the carrier name and complete SMS and MMS addresses are left in
        /// the shared fields. Network errors, unparsable XML and missing elements all end in the
        /// catch as UNKNOWN_ERROR with the exception message.
        /// </summary>
        private DATA247_STATUS GetData247Info(String Number)
        {
            // Cleared first so a failed lookup never leaves the previous recipient's addresses for
            // the caller to send to.
            m_CarrierName = "";
            m_SMSAddress = "";
            m_MMSAddress = "";
            string url = "";
            string responseFromServer = "";
            XmlNode node = null;

            try
            {
                // The query carries the service account name and password as URL parameters, built
                // from the in-memory settings.
                url = Properties.Settings.Default.D247Url + "?user=" + Uri.EscapeDataString(m_D247UserName) + "&pass=" + Uri.EscapeDataString(m_D247UserPassword) + "&api=T";
                url += "&p1=" + Uri.EscapeDataString(m_PhoneNumber);

                using (WebClient client = new WebClient())
                {
                    responseFromServer = client.DownloadString(url);
                    // A credential error comes back as this exact plain-text body instead of XML,
                    // so it is tested before LoadXml, which would throw on it.
                    switch (responseFromServer)
                    {
                        case "ERROR: D247_INVALID_CREDENTIALS":
                            return DATA247_STATUS.INVALID_CREDENTIALS;
                    }
                }
                XmlDocument xmldoc = new XmlDocument();
                // With no resolver, the parser does not fetch external DTDs or entities referenced
                // by the response.
                xmldoc.XmlResolver = null;
                xmldoc.LoadXml(responseFromServer);
                // Only the first result element is read; the remaining lookups assume it has
                // status, wless, carrier_name, sms_address and mms_address children.
                node = xmldoc.SelectSingleNode("/response/results/result");
                String Status = node["status"].InnerText;
                // "OK" is compared in any letter case, but the invalid-phone status must match
                // exactly; any other status text is kept in m_UnknownError for the caller's
                // message.
                if (Status.ToUpper() != "OK")
                {
                    switch (Status)
                    {
                        case "D247_INVALID_PHONE":
                            return DATA247_STATUS.INVALID_PHONE_NUMBER;
                        default:
                            this.m_UnknownError = Status;
                            return DATA247_STATUS.UNKNOWN_ERROR;
                    }
                }

                // Only "Y", in any letter case, counts as wireless; any other flag returns
                // NOT_WIRELESS_NUMBER with the shared fields still empty.
                String wlessFlag = node["wless"].InnerText;
                if (wlessFlag.ToUpper() != "Y")
                {
                    return DATA247_STATUS.NOT_WIRELESS_NUMBER;
                }

                // These are complete addresses, not suffixes, so callers use them as they are
                // without adding the number.
                m_CarrierName = node["carrier_name"].InnerText;
                m_SMSAddress = node["sms_address"].InnerText;
                m_MMSAddress = node["mms_address"].InnerText;
                return DATA247_STATUS.OK;
            }
            catch (Exception e)
            {
                Helpers.ErrorLog("GetData247Info - Exception: " + e.Message);
                this.m_UnknownError = e.Message;
                return DATA247_STATUS.UNKNOWN_ERROR;
            }
        }

        private void SmtpException()
        {

        }

    }
}
