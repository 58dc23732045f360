/*
 * Imports a CSV file into a new named contact list. Browse stores the chosen path, and Import
 * checks that path and the list name, creates the list, then reads the file line by line. Each
 * line's fields are mapped to contact fields by user-chosen 1-based column numbers, and the
 * contact is saved. The carrier names loaded from Domains.cfg at construction are the only shared
 * lookup; each imported carrier is counted as known or new against them. Failures are logged per
 * line, the user chooses to stop or continue, and the totals go to a results dialog before the
 * form closes.
 */
namespace FreeBulkTexter
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data.OleDb;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// Keeps no state across imports except the chosen path and the carrier list; each Import click
    /// reads the mapping controls afresh.
    /// </summary>
    public class ImportList : Form
    {
        // Fields
        private IContainer components = null;
        private Button btnBrowse;
        private Button btnCancel;
        private Button btnImport;
        private CheckBox chkCarrier;
        private CheckBox chkFirstName;
        private CheckBox chkLastName;
        private CheckBox chkMMSAddress;
        private CheckBox chkNumber;
        private CheckBox chkOptional1;
        private CheckBox chkOptional2;
        private CheckBox chkOptional3;
        private CheckBox chkSMSAddress;
        private GroupBox grpMap;
        private Label label1;
        private Label label10;
        private Label label11;
        private Label label12;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label lblFileName;
        private Label lblImportFile;
        private Label lblImportFileLabel;
        private Label lblInstructions;
        private Label lblMessage;
        private Label lblNote;
        /// <summary>
        /// Holds the first comma-separated field of each Domains.cfg line, trimmed. It is filled
        /// once by GetCarriers and only read afterwards, to sort imported carriers into known and
        /// new by exact, case-sensitive match.
        /// </summary>
        private List<string> m_carriers = new List<string>();
        /// <summary>
        /// Full path from the last Browse. An empty string means no file is chosen, including after
        /// a cancelled dialog, and Import refuses to run while it is empty.
        /// </summary>
        private string m_BrowsePath = "";
        private OpenFileDialog openFileDialog1;
        private TextBox txtCarrierColumn;
        private TextBox txtFirstNameColumn;
        private TextBox txtLastNameColumn;
        private TextBox txtListName;
        private TextBox txtMMSAddressColumn;
        private TextBox txtNote;
        private TextBox txtNumberColumn;
        private TextBox txtOptional1Column;
        private TextBox txtOptional2Column;
        private TextBox txtOptional3Column;
        private TextBox txtSMSAddressColumn;

        // Methods
        public ImportList()
        {
            // The values set below repeat the designer defaults, so the form always opens with
            // columns 1 to 9 in field order and only first name, last name, number and carrier
            // selected.
            this.InitializeComponent();
            this.txtListName.Text = "";
            this.txtNote.Text = "";
            this.lblImportFile.Visible = false;
            this.lblImportFileLabel.Visible = false;
            this.txtFirstNameColumn.Text = "1";
            this.txtLastNameColumn.Text = "2";
            this.txtNumberColumn.Text = "3";
            this.txtCarrierColumn.Text = "4";
            this.txtSMSAddressColumn.Text = "5";
            this.txtMMSAddressColumn.Text = "6";
            this.txtOptional1Column.Text = "7";
            this.txtOptional2Column.Text = "8";
            this.txtOptional3Column.Text = "9";
            this.chkFirstName.Checked = true;
            this.chkLastName.Checked = true;
            this.chkNumber.Checked = true;
            this.chkCarrier.Checked = true;
            this.chkSMSAddress.Checked = false;
            this.chkMMSAddress.Checked = false;
            this.chkOptional1.Checked = false;
            this.chkOptional2.Checked = false;
            this.chkOptional3.Checked = false;
            // GetCarriers appends, so the list is emptied first. It opens Domains.cfg relative to
            // the current working directory, and a missing file makes StreamReader throw out of
            // the constructor.
            this.m_carriers.Clear();
            this.GetCarriers();
        }

        /// <summary>
        /// Cancelling the dialog clears any earlier choice rather than keeping it; the file-name
        /// label is shown either way and is blank when nothing was chosen.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            this.openFileDialog1.FileName = "";
            this.openFileDialog1.Filter = "Excel Worksheets|*.csv";
            DialogResult result = this.openFileDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                this.m_BrowsePath = this.openFileDialog1.FileName;
            }
            else
            {
                this.m_BrowsePath = "";
            }
            this.lblImportFile.Text = Path.GetFileName(this.m_BrowsePath);
            this.lblImportFile.Visible = true;
            this.lblImportFileLabel.Visible = true;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        /// <summary>
        /// The checks run in order, and each returns before anything is written: a path was chosen,
        /// the file still exists, the list name is not already taken, and the name is not empty.
        /// Only then is the list created and the file read.
        /// </summary>
        private void btnImport_Click(object sender, System.EventArgs e)
        {
            if (string.IsNullOrEmpty(this.m_BrowsePath))
            {
                MessageBox.Show("Please select a file to import", "No Import File Selected", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!File.Exists(this.m_BrowsePath))
            {
                MessageBox.Show("The import file was not found: " + m_BrowsePath, "Import File Not Found", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (AccessDB.DoesListExist(this.txtListName.Text))
            {
                MessageBox.Show("This contact list already exists", "File Exists", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (string.IsNullOrEmpty(this.txtListName.Text))
            {
                MessageBox.Show("Please enter a name for the contact list.", "Missing Contact List Name", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            lblMessage.Visible = true;
            AccessDB.AddContactList(this.txtListName.Text, this.txtNote.Text);
            // The per-line counters are reset at the top of every line and added to the running
            // totals only after AddContact returns. A line that throws anywhere therefore adds
            // nothing to the totals except ErrorRecords.
            int LinesRead = 0;
            int RecordsAdded = 0;
            int RecordsWithCarriers = 0;
            int RecordsWithNumbers = 0;
            int NewRecordsWithCarriers = 0;
            int RecordsWithSMSAddress = 0;
            int RecordsWithMMSAddress = 0;
            int ErrorRecords = 0;
            int RecordWithCarrierCount = 0;
            int NewRecordWithNumberCount = 0;
            int NewRecordWithCarrierCount = 0;
            int NewRecordWithSMSAddressCount = 0;
            int NewRecordWithMMSAddressCount = 0;
            // The file is read in full here only to get a line count for the progress text; the
            // loop below reads it again.
            int totalLines = File.ReadAllLines(m_BrowsePath).Count();
            using (StreamReader sr = new StreamReader(this.m_BrowsePath))
            {
                // Cancel, handled during DoEvents below, stops reading like No in the error box.
                while (sr.Peek() >= 0 && this.DialogResult != DialogResult.Cancel)
                {
                    try
                    {
                        LinesRead++;
                        RecordWithCarrierCount = 0;
                        NewRecordWithNumberCount = 0;
                        NewRecordWithCarrierCount = 0;
                        NewRecordWithSMSAddressCount = 0;
                        NewRecordWithMMSAddressCount = 0;
                        lblMessage.Text = "Importing contact: " + LinesRead.ToString() + " of " + totalLines.ToString();
                        // DoEvents pumps the message queue so the progress label repaints during
                        // this synchronous loop; it also lets other queued input on the form be
                        // handled in the meantime.
                        Application.DoEvents();
                        string Line = sr.ReadLine();
                        // Splits on every comma with no quote handling, so column N in the mapping
                        // is the Nth comma-separated piece. Example: the line "x,y, 123 ,z" with
                        // Number column "3" gives fields[2] = " 123 ", which is stored as "123".
                        string[] fields = Line.Split(new char[] { ',' });
                        Contact newContact = new Contact();
                        newContact.ContactList = this.txtListName.Text;
                        // Each field is read only when its box is checked and its column text is
                        // non-empty. A non-numeric column, a column of 0, or a column past the end
                        // of the line throws, which lands in the catch below and counts the whole
                        // line as an error.
                        if (this.chkFirstName.Checked && !string.IsNullOrEmpty(this.txtFirstNameColumn.Text))
                        {
                            newContact.FirstName = fields[Convert.ToInt16(this.txtFirstNameColumn.Text) - 1].Trim();
                        }
                        if (this.chkLastName.Checked && !string.IsNullOrEmpty(this.txtLastNameColumn.Text))
                        {
                            newContact.LastName = fields[Convert.ToInt16(this.txtLastNameColumn.Text) - 1].Trim();
                        }
                        if (this.chkNumber.Checked && !string.IsNullOrEmpty(this.txtNumberColumn.Text))
                        {
                            newContact.Number = fields[Convert.ToInt16(this.txtNumberColumn.Text) - 1].Trim();
                            // Counts the line as having a number whenever the column is mapped,
                            // even if the cell is empty; the SMS and MMS counters below work the
                            // same way.
                            NewRecordWithNumberCount++;
                        }
                        if (this.chkCarrier.Checked && !string.IsNullOrEmpty(this.txtCarrierColumn.Text))
                        {
                            newContact.Carrier = fields[Convert.ToInt16(this.txtCarrierColumn.Text) - 1].Trim();
                            // A carrier is known only on an exact match with an entry from
                            // Domains.cfg; anything else, including an empty cell, counts as new.
                            if (this.m_carriers.Contains(newContact.Carrier))
                            {
                                RecordWithCarrierCount++;
                            }
                            else
                            {
                                NewRecordWithCarrierCount++;
                            }
                        }
                        if (this.chkSMSAddress.Checked && !string.IsNullOrEmpty(this.txtSMSAddressColumn.Text))
                        {
                            newContact.SMSAddress = fields[Convert.ToInt16(this.txtSMSAddressColumn.Text) - 1].Trim();
                            NewRecordWithSMSAddressCount++;
                        }
                        if (this.chkMMSAddress.Checked && !string.IsNullOrEmpty(this.txtMMSAddressColumn.Text))
                        {
                            newContact.MMSAddress = fields[Convert.ToInt16(this.txtMMSAddressColumn.Text) - 1].Trim();
                            NewRecordWithMMSAddressCount++;
                        }
                        if (this.chkOptional1.Checked && !string.IsNullOrEmpty(this.txtOptional1Column.Text))
                        {
                            newContact.Optional1 = fields[Convert.ToInt16(this.txtOptional1Column.Text) - 1].Trim();
                        }
                        if (this.chkOptional2.Checked && !string.IsNullOrEmpty(this.txtOptional2Column.Text))
                        {
                            newContact.Optional2 = fields[Convert.ToInt16(this.txtOptional2Column.Text) - 1].Trim();
                        }
                        if (this.chkOptional3.Checked && !string.IsNullOrEmpty(this.txtOptional3Column.Text))
                        {
                            newContact.Optional3 = fields[Convert.ToInt16(this.txtOptional3Column.Text) - 1].Trim();
                        }
                        // If saving throws, RecordsAdded and the totals stay unchanged for this
                        // line.
                        AccessDB.AddContact(newContact);
                        RecordsAdded++;
                        RecordsWithCarriers += RecordWithCarrierCount;
                        RecordsWithNumbers += NewRecordWithNumberCount;
                        NewRecordsWithCarriers += NewRecordWithCarrierCount;
                        RecordsWithSMSAddress += NewRecordWithSMSAddressCount;
                        RecordsWithMMSAddress += NewRecordWithMMSAddressCount;
                    }
                    catch (Exception ex)
                    {
                        ErrorRecords++;
                        Helpers.ErrorLog(ex.Message);
                        // Yes moves on to the next line. No stops reading, but contacts already
                        // saved stay in the list and the results dialog still appears.
                        if (MessageBox.Show("A spreadsheet import error occurred on line " + LinesRead.ToString() + "." + "\nVerify that the spreadsheet columns are specified correctly." + "\n\nContinue importing the spreadsheet?", "Spreadsheet Import Error", MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            break;
                        }
                    }
                }
            }
            // Shown modally, so this form closes only after the summary is dismissed.
            ImportResults frmResults = new ImportResults(this.txtListName.Text, RecordsAdded, RecordsWithNumbers, RecordsWithCarriers, NewRecordsWithCarriers, RecordsWithSMSAddress, RecordsWithMMSAddress, ErrorRecords);
            frmResults.ShowDialog();
            this.Close();
        }

        /// <summary>
        /// Any exception while handling a line is swallowed and that line is skipped; the remaining
        /// lines still load.
        /// </summary>
        private void GetCarriers()
        {
            using (StreamReader sr = new StreamReader("Domains.cfg"))
            {
                while (sr.Peek() >= 0)
                {
                    try
                    {
                        string Line = sr.ReadLine();
                        string[] fields = Line.Split(new char[] { ',' });
                        this.m_carriers.Add(fields[0].Trim());
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Disposes the designer's component container, if one was created, before the base form
        /// releases its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls and wires the Browse, Import and Cancel click handlers.
        /// ControlBox is turned off, so the window has no close box and closes only through Cancel
        /// or at the end of an import.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblInstructions = new Label();
            this.btnImport = new Button();
            this.btnBrowse = new Button();
            this.txtListName = new TextBox();
            this.lblFileName = new Label();
            this.grpMap = new GroupBox();
            this.chkLastName = new CheckBox();
            this.chkNumber = new CheckBox();
            this.chkCarrier = new CheckBox();
            this.chkSMSAddress = new CheckBox();
            this.chkMMSAddress = new CheckBox();
            this.chkOptional1 = new CheckBox();
            this.chkOptional2 = new CheckBox();
            this.chkOptional3 = new CheckBox();
            this.chkFirstName = new CheckBox();
            this.txtOptional1Column = new TextBox();
            this.label6 = new Label();
            this.txtOptional2Column = new TextBox();
            this.label5 = new Label();
            this.txtOptional3Column = new TextBox();
            this.label4 = new Label();
            this.txtCarrierColumn = new TextBox();
            this.txtLastNameColumn = new TextBox();
            this.label10 = new Label();
            this.txtSMSAddressColumn = new TextBox();
            this.label8 = new Label();
            this.label11 = new Label();
            this.txtNumberColumn = new TextBox();
            this.label7 = new Label();
            this.label3 = new Label();
            this.txtMMSAddressColumn = new TextBox();
            this.label2 = new Label();
            this.txtFirstNameColumn = new TextBox();
            this.label12 = new Label();
            this.label1 = new Label();
            this.openFileDialog1 = new OpenFileDialog();
            this.btnCancel = new Button();
            this.txtNote = new TextBox();
            this.lblNote = new Label();
            this.label9 = new Label();
            this.lblImportFile = new Label();
            this.lblImportFileLabel = new Label();
            this.lblMessage = new Label();
            this.grpMap.SuspendLayout();
            base.SuspendLayout();
            this.lblInstructions.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblInstructions.Location = new Point(0x1f, 0xcd);
            this.lblInstructions.Name = "lblInstructions";
            this.lblInstructions.Size = new Size(490, 0x24);
            this.lblInstructions.TabIndex = 0x11;
            this.lblInstructions.Text = "Contact lists can contain any of the fields shown below. Select the fields to be imported and enter the column where they reside in the Excel spreadsheet.";
            this.btnImport.Location = new Point(0x80, 0x232);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new Size(0x72, 0x24);
            this.btnImport.TabIndex = 0x12;
            this.btnImport.Text = "Import";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new EventHandler(this.btnImport_Click);
            this.btnBrowse.Location = new Point(0x1f, 0x99);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new Size(0x72, 0x1b);
            this.btnBrowse.TabIndex = 0x10;
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new EventHandler(this.btnBrowse_Click);
            this.txtListName.Location = new Point(0x1f, 0x2f);
            this.txtListName.Name = "txtListName";
            this.txtListName.Size = new Size(0xe9, 20);
            this.txtListName.TabIndex = 20;
            this.lblFileName.AutoSize = true;
            this.lblFileName.Location = new Point(0x1c, 0x1f);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.Size = new Size(0xec, 13);
            this.lblFileName.TabIndex = 0x15;
            this.lblFileName.Text = "Enter the Contact List Name (e.g. CustomerList1)";
            this.grpMap.Controls.Add(this.chkLastName);
            this.grpMap.Controls.Add(this.chkNumber);
            this.grpMap.Controls.Add(this.chkCarrier);
            this.grpMap.Controls.Add(this.chkSMSAddress);
            this.grpMap.Controls.Add(this.chkMMSAddress);
            this.grpMap.Controls.Add(this.chkOptional1);
            this.grpMap.Controls.Add(this.chkOptional2);
            this.grpMap.Controls.Add(this.chkOptional3);
            this.grpMap.Controls.Add(this.chkFirstName);
            this.grpMap.Controls.Add(this.txtOptional1Column);
            this.grpMap.Controls.Add(this.label6);
            this.grpMap.Controls.Add(this.txtOptional2Column);
            this.grpMap.Controls.Add(this.label5);
            this.grpMap.Controls.Add(this.txtOptional3Column);
            this.grpMap.Controls.Add(this.label4);
            this.grpMap.Controls.Add(this.txtCarrierColumn);
            this.grpMap.Controls.Add(this.txtLastNameColumn);
            this.grpMap.Controls.Add(this.label10);
            this.grpMap.Controls.Add(this.txtSMSAddressColumn);
            this.grpMap.Controls.Add(this.label8);
            this.grpMap.Controls.Add(this.label11);
            this.grpMap.Controls.Add(this.txtNumberColumn);
            this.grpMap.Controls.Add(this.label7);
            this.grpMap.Controls.Add(this.label3);
            this.grpMap.Controls.Add(this.txtMMSAddressColumn);
            this.grpMap.Controls.Add(this.label2);
            this.grpMap.Controls.Add(this.txtFirstNameColumn);
            this.grpMap.Controls.Add(this.label12);
            this.grpMap.Controls.Add(this.label1);
            this.grpMap.Location = new Point(0x63, 0xf4);
            this.grpMap.Name = "grpMap";
            this.grpMap.Size = new Size(0x163, 0x10a);
            this.grpMap.TabIndex = 0x16;
            this.grpMap.TabStop = false;
            this.chkLastName.AutoSize = true;
            this.chkLastName.Location = new Point(0x3a, 0x47);
            this.chkLastName.Name = "chkLastName";
            this.chkLastName.Size = new Size(15, 14);
            this.chkLastName.TabIndex = 0x34;
            this.chkLastName.UseVisualStyleBackColor = true;
            this.chkNumber.AutoSize = true;
            this.chkNumber.Location = new Point(0x3a, 0x5f);
            this.chkNumber.Name = "chkNumber";
            this.chkNumber.Size = new Size(15, 14);
            this.chkNumber.TabIndex = 0x33;
            this.chkNumber.UseVisualStyleBackColor = true;
            this.chkCarrier.AutoSize = true;
            this.chkCarrier.Location = new Point(0x3a, 0x77);
            this.chkCarrier.Name = "chkCarrier";
            this.chkCarrier.Size = new Size(15, 14);
            this.chkCarrier.TabIndex = 50;
            this.chkCarrier.UseVisualStyleBackColor = true;
            this.chkSMSAddress.AutoSize = true;
            this.chkSMSAddress.Location = new Point(0x3a, 0x8f);
            this.chkSMSAddress.Name = "chkSMSAddress";
            this.chkSMSAddress.Size = new Size(15, 14);
            this.chkSMSAddress.TabIndex = 0x31;
            this.chkSMSAddress.UseVisualStyleBackColor = true;
            this.chkMMSAddress.AutoSize = true;
            this.chkMMSAddress.Location = new Point(0x3a, 0xa7);
            this.chkMMSAddress.Name = "chkMMSAddress";
            this.chkMMSAddress.Size = new Size(15, 14);
            this.chkMMSAddress.TabIndex = 0x30;
            this.chkMMSAddress.UseVisualStyleBackColor = true;
            this.chkOptional1.AutoSize = true;
            this.chkOptional1.Location = new Point(0x3a, 0xbf);
            this.chkOptional1.Name = "chkOptional1";
            this.chkOptional1.Size = new Size(15, 14);
            this.chkOptional1.TabIndex = 0x2f;
            this.chkOptional1.UseVisualStyleBackColor = true;
            this.chkOptional2.AutoSize = true;
            this.chkOptional2.Location = new Point(0x3a, 0xd7);
            this.chkOptional2.Name = "chkOptional2";
            this.chkOptional2.Size = new Size(15, 14);
            this.chkOptional2.TabIndex = 0x2e;
            this.chkOptional2.UseVisualStyleBackColor = true;
            this.chkOptional3.AutoSize = true;
            this.chkOptional3.Location = new Point(0x3a, 0xec);
            this.chkOptional3.Name = "chkOptional3";
            this.chkOptional3.Size = new Size(15, 14);
            this.chkOptional3.TabIndex = 0x2d;
            this.chkOptional3.UseVisualStyleBackColor = true;
            this.chkFirstName.AutoSize = true;
            this.chkFirstName.Location = new Point(0x3a, 0x2f);
            this.chkFirstName.Name = "chkFirstName";
            this.chkFirstName.Size = new Size(15, 14);
            this.chkFirstName.TabIndex = 0x2c;
            this.chkFirstName.UseVisualStyleBackColor = true;
            this.txtOptional1Column.Location = new Point(0x110, 0xb9);
            this.txtOptional1Column.Name = "txtOptional1Column";
            this.txtOptional1Column.Size = new Size(0x1f, 20);
            this.txtOptional1Column.TabIndex = 0x2b;
            this.txtOptional1Column.Text = "7";
            this.txtOptional1Column.TextAlign = HorizontalAlignment.Right;
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label6.Location = new Point(0x59, 0xbd);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0x47, 0x10);
            this.label6.TabIndex = 0x2a;
            this.label6.Text = "Optional 1:";
            this.txtOptional2Column.Location = new Point(0x110, 0xd1);
            this.txtOptional2Column.Name = "txtOptional2Column";
            this.txtOptional2Column.Size = new Size(0x1f, 20);
            this.txtOptional2Column.TabIndex = 0x29;
            this.txtOptional2Column.Text = "8";
            this.txtOptional2Column.TextAlign = HorizontalAlignment.Right;
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label5.Location = new Point(0x59, 0xd5);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x47, 0x10);
            this.label5.TabIndex = 0x28;
            this.label5.Text = "Optional 2:";
            this.txtOptional3Column.Location = new Point(0x110, 0xe9);
            this.txtOptional3Column.Name = "txtOptional3Column";
            this.txtOptional3Column.Size = new Size(0x1f, 20);
            this.txtOptional3Column.TabIndex = 0x27;
            this.txtOptional3Column.Text = "9";
            this.txtOptional3Column.TextAlign = HorizontalAlignment.Right;
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label4.Location = new Point(0x59, 0xed);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x47, 0x10);
            this.label4.TabIndex = 0x26;
            this.label4.Text = "Optional 3:";
            this.txtCarrierColumn.Location = new Point(0x110, 0x71);
            this.txtCarrierColumn.Name = "txtCarrierColumn";
            this.txtCarrierColumn.Size = new Size(0x1f, 20);
            this.txtCarrierColumn.TabIndex = 0x25;
            this.txtCarrierColumn.Text = "4";
            this.txtCarrierColumn.TextAlign = HorizontalAlignment.Right;
            this.txtLastNameColumn.Location = new Point(0x110, 0x41);
            this.txtLastNameColumn.Name = "txtLastNameColumn";
            this.txtLastNameColumn.Size = new Size(0x1f, 20);
            this.txtLastNameColumn.TabIndex = 0x1c;
            this.txtLastNameColumn.Text = "2";
            this.txtLastNameColumn.TextAlign = HorizontalAlignment.Right;
            this.label10.AutoSize = true;
            this.label10.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label10.Location = new Point(0x59, 0x75);
            this.label10.Name = "label10";
            this.label10.Size = new Size(0x33, 0x10);
            this.label10.TabIndex = 0x24;
            this.label10.Text = "Carrier:";
            this.txtSMSAddressColumn.Location = new Point(0x110, 0x89);
            this.txtSMSAddressColumn.Name = "txtSMSAddressColumn";
            this.txtSMSAddressColumn.Size = new Size(0x1f, 20);
            this.txtSMSAddressColumn.TabIndex = 0x23;
            this.txtSMSAddressColumn.Text = "5";
            this.txtSMSAddressColumn.TextAlign = HorizontalAlignment.Right;
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label8.Location = new Point(0x59, 0x45);
            this.label8.Name = "label8";
            this.label8.Size = new Size(0x4c, 0x10);
            this.label8.TabIndex = 0x1b;
            this.label8.Text = "Last Name:";
            this.label11.AutoSize = true;
            this.label11.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label11.Location = new Point(0x59, 0x8d);
            this.label11.Name = "label11";
            this.label11.Size = new Size(0x5e, 0x10);
            this.label11.TabIndex = 0x22;
            this.label11.Text = "SMS Address:";
            this.txtNumberColumn.Location = new Point(0x110, 0x59);
            this.txtNumberColumn.Name = "txtNumberColumn";
            this.txtNumberColumn.Size = new Size(0x1f, 20);
            this.txtNumberColumn.TabIndex = 0x1a;
            this.txtNumberColumn.Text = "3";
            this.txtNumberColumn.TextAlign = HorizontalAlignment.Right;
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label7.Location = new Point(0x59, 0x5d);
            this.label7.Name = "label7";
            this.label7.Size = new Size(0x65, 0x10);
            this.label7.TabIndex = 0x19;
            this.label7.Text = "Phone Number:";
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label3.Location = new Point(0xfb, 0x10);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x3b, 0x10);
            this.label3.TabIndex = 0x12;
            this.label3.Text = "Column";
            this.txtMMSAddressColumn.AcceptsTab = true;
            this.txtMMSAddressColumn.Location = new Point(0x110, 0xa1);
            this.txtMMSAddressColumn.Name = "txtMMSAddressColumn";
            this.txtMMSAddressColumn.Size = new Size(0x1f, 20);
            this.txtMMSAddressColumn.TabIndex = 0x21;
            this.txtMMSAddressColumn.Text = "6";
            this.txtMMSAddressColumn.TextAlign = HorizontalAlignment.Right;
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label2.Location = new Point(0x59, 0x10);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x2b, 0x10);
            this.label2.TabIndex = 0x11;
            this.label2.Text = "Field";
            this.txtFirstNameColumn.Location = new Point(0x110, 0x29);
            this.txtFirstNameColumn.Name = "txtFirstNameColumn";
            this.txtFirstNameColumn.Size = new Size(0x1f, 20);
            this.txtFirstNameColumn.TabIndex = 0x10;
            this.txtFirstNameColumn.Text = "1";
            this.txtFirstNameColumn.TextAlign = HorizontalAlignment.Right;
            this.label12.AutoSize = true;
            this.label12.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label12.Location = new Point(0x59, 0xa5);
            this.label12.Name = "label12";
            this.label12.Size = new Size(0x60, 0x10);
            this.label12.TabIndex = 0x20;
            this.label12.Text = "MMS Address:";
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label1.Location = new Point(0x59, 0x2d);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x4c, 0x10);
            this.label1.TabIndex = 15;
            this.label1.Text = "First Name:";
            this.openFileDialog1.FileName = "openFileDialog1";
            this.btnCancel.Location = new Point(0x13a, 0x232);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x72, 0x24);
            this.btnCancel.TabIndex = 0x17;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.txtNote.Location = new Point(0x1f, 0x58);
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new Size(0xe9, 20);
            this.txtNote.TabIndex = 0x18;
            this.lblNote.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblNote.Location = new Point(0x1c, 0x46);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new Size(0xe3, 15);
            this.lblNote.TabIndex = 0x1c;
            this.lblNote.Text = "Enter a Note for This List (optional)";
            this.label9.AutoSize = true;
            this.label9.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label9.Location = new Point(0x1c, 0x7d);
            this.label9.Name = "label9";
            this.label9.Size = new Size(0x10d, 15);
            this.label9.TabIndex = 0x1d;
            this.label9.Text = "Select the file to be imported (must be a .csv file)";
            this.lblImportFile.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblImportFile.Location = new Point(0x110, 0xa4);
            this.lblImportFile.Name = "lblImportFile";
            this.lblImportFile.Size = new Size(0xc3, 0x10);
            this.lblImportFile.TabIndex = 30;
            this.lblImportFile.Text = "File Name";
            this.lblImportFile.Visible = false;
            this.lblImportFileLabel.AutoSize = true;
            this.lblImportFileLabel.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblImportFileLabel.Location = new Point(188, 0xa4);
            this.lblImportFileLabel.Name = "lblImportFileLabel";
            this.lblImportFileLabel.Size = new Size(0x49, 0x10);
            this.lblImportFileLabel.TabIndex = 0x1f;
            this.lblImportFileLabel.Text = "Import File:";
            this.lblImportFileLabel.Visible = false;
            this.lblMessage.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblMessage.Location = new Point(0x1f, 0x211);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(493, 20);
            this.lblMessage.TabIndex = 0x21;
            this.lblMessage.Text = "Message";
            this.lblMessage.TextAlign = ContentAlignment.MiddleCenter;
            this.lblMessage.Visible = false;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(550, 0x270);
            base.ControlBox = false;
            base.Controls.Add(this.lblMessage);
            base.Controls.Add(this.lblImportFileLabel);
            base.Controls.Add(this.lblImportFile);
            base.Controls.Add(this.label9);
            base.Controls.Add(this.lblNote);
            base.Controls.Add(this.txtNote);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.grpMap);
            base.Controls.Add(this.lblFileName);
            base.Controls.Add(this.btnImport);
            base.Controls.Add(this.lblInstructions);
            base.Controls.Add(this.btnBrowse);
            base.Controls.Add(this.txtListName);
            base.Name = "ImportList";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "*";
            this.grpMap.ResumeLayout(false);
            this.grpMap.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

    }
}
