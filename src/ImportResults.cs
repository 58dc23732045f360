/*
 * Shows the totals of a finished import, one label a total, for the list it went into; OK closes.
 */
namespace FreeBulkTexter
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class ImportResults : Form
    {
        // Fields
        private IContainer components = null;
        private Button btnOK;
        private Label lblResults;

        // Methods
        public ImportResults(string listName, int recordsAdded, int recordsWithNumbers, int recordsWithCarriers, int newRecordsWithCarriers, int recordsWithSMSAddress, int recordsWithMMSAddress, int errorRecords)
        {
            this.InitializeComponent();
            // Each count is printed exactly as passed, and no total here is derived from another.
            // The line breaks are plain \n, with two after the list name to leave a blank line.
            this.lblResults.Text = "Contact list: " + listName +
                "\n\nContacts added: " + recordsAdded.ToString() +
                "\nContacts with phone numbers: " + recordsWithNumbers.ToString() +
                "\nContacts with known carriers: " + recordsWithCarriers.ToString() +
                "\nContacts with new carriers: " + newRecordsWithCarriers.ToString() +
                "\nContacts with SMS addresses: " + recordsWithSMSAddress.ToString() +
                "\nContacts with MMS addresses: " + recordsWithMMSAddress.ToString() +
                "\nLines with errors: " + errorRecords.ToString();
        }

        /// <summary>
        /// With ControlBox set to false the title bar has no close box, so this button is the way
        /// to dismiss the form.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The results label has a fixed size of 0x110 by 0xa0 (272 by 160) without AutoSize, so
        /// text beyond that area is cut off rather than enlarging the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblResults = new Label();
            this.btnOK = new Button();
            base.SuspendLayout();
            this.lblResults.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblResults.Location = new Point(0x1c, 0x14);
            this.lblResults.Name = "lblResults";
            this.lblResults.Size = new Size(0x110, 0xa0);
            this.btnOK.Location = new Point(0x5f, 0xc0);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(0x72, 0x24);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x14a, 0xf4);
            base.ControlBox = false;
            base.Controls.Add(this.lblResults);
            base.Controls.Add(this.btnOK);
            base.Name = "ImportResults";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Import Results";
            base.ResumeLayout(false);
        }
    }
}
