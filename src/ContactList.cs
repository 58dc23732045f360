/*
 * Views and edits one stored contact list: its note and its contacts. Choosing a contact in the
 * list fills the boxes; Add stores the boxes as a new contact, Update rewrites the stored contact
 * with the same number, Delete removes the chosen contact and Save Note stores the note. Every
 * change goes straight to AccessDB and the contacts are read back afterwards.
 */
namespace FreeBulkTexter
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class ContactList : Form
    {
        // Fields
        private IContainer components = null;
        private Button btnAdd;
        private Button btnClose;
        private Button btnDelete;
        private Button btnSaveNote;
        private Button btnUpdate;
        private Label lblListName;
        private Label lblNote;
        private ListView lstContacts;
        private TextBox txtNote;
        /// <summary>
        /// The edit boxes, in the order of FIELDS, the Contact properties they show.
        /// </summary>
        private TextBox[] txtFields;
        /// <summary>
        /// Each entry must be the name of a public string property of Contact, because LoadContacts
        /// and ContactFromFields find it by reflection; a name that matches none makes GetProperty
        /// return null and the call on it throw. This order is also the order of the list columns,
        /// the edit boxes and their captions.
        /// </summary>
        private static readonly string[] FIELDS = { "FirstName", "LastName", "Number", "Carrier", "SMSAddress", "MMSAddress", "Optional1", "Optional2", "Optional3" };
        private string m_ContactList;
        /// <summary>
        /// The contacts as last read, index for index with the rows of lstContacts.
        /// </summary>
        private List<Contact> m_Contacts = new List<Contact>();

        // Methods
        public ContactList(string contactList)
        {
            this.InitializeComponent();
            this.m_ContactList = contactList;
            this.lblListName.Text = contactList;
            this.txtNote.Text = AccessDB.GetNote(contactList);
            this.LoadContacts();
        }

        /// <summary>
        /// Reads the list's contacts again; ReadContacts leaves ContactList unset, so it is set
        /// here before the contacts are handed back to AccessDB.
        /// </summary>
        private void LoadContacts()
        {
            // A null result is treated as an empty list, so the view simply empties.
            this.m_Contacts = AccessDB.ReadContacts(this.m_ContactList) ?? new List<Contact>();
            // Rows are rebuilt from scratch in m_Contacts order, which keeps row i and
            // m_Contacts[i] the same contact for btnDelete_Click.
            this.lstContacts.Items.Clear();
            foreach (Contact contact in this.m_Contacts)
            {
                contact.ContactList = this.m_ContactList;
                string[] items = new string[FIELDS.Length];
                for (int i = 0; i < FIELDS.Length; i++)
                    items[i] = (string)typeof(Contact).GetProperty(FIELDS[i]).GetValue(contact, null);
                this.lstContacts.Items.Add(new ListViewItem(items));
            }
        }

        /// <summary>
        /// Builds a contact of this list from the edit boxes.
        /// </summary>
        private Contact ContactFromFields()
        {
            Contact contact = new Contact();
            contact.ContactList = this.m_ContactList;
            // Each box is trimmed before it is stored, so " 555 " becomes "555" and an empty box
            // gives an empty string.
            for (int i = 0; i < FIELDS.Length; i++)
                typeof(Contact).GetProperty(FIELDS[i]).SetValue(contact, this.txtFields[i].Text.Trim(), null);
            return contact;
        }

        private void lstContacts_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The event also fires when the selection empties, for example when LoadContacts
            // clears the rows; the boxes then keep their text.
            if (this.lstContacts.SelectedIndices.Count == 0)
                return;
            // SubItems[i] holds FIELDS[i] because LoadContacts built each row in that order, so
            // each value lands in the matching box.
            ListViewItem item = this.lstContacts.Items[this.lstContacts.SelectedIndices[0]];
            for (int i = 0; i < FIELDS.Length; i++)
                this.txtFields[i].Text = item.SubItems[i].Text;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // No check is made here for empty boxes, and reloading afterwards clears the
            // selection.
            AccessDB.AddContact(this.ContactFromFields());
            this.LoadContacts();
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // The contact to update comes from the boxes alone; which row is selected plays no
            // part.
            AccessDB.UpdateContact(this.ContactFromFields());
            this.LoadContacts();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (this.lstContacts.SelectedIndices.Count == 0)
                return;
            // Deletes by row index into m_Contacts, not from the boxes, so edits that are not yet
            // saved do not change which contact is removed.
            AccessDB.DeleteContact(this.m_Contacts[this.lstContacts.SelectedIndices[0]]);
            this.LoadContacts();
        }

        private void btnSaveNote_Click(object sender, EventArgs e)
        {
            AccessDB.UpdateNote(this.m_ContactList, this.txtNote.Text);
        }

        private void btnClose_Click(object sender, EventArgs e)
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
        /// Caption i and box i sit in a grid of three to a row, 0xcb apart across and 0x28 down;
        /// for example, i = 4 (SMSAddress) is column 1, row 1, with its box at (0x1f + 0xcb, 0x12f
        /// + 0x28) = (234, 343).
        /// </summary>
        private void InitializeComponent()
        {
            string[] captions = { "First Name", "Last Name", "Number", "Carrier", "SMS Address", "MMS Address", "Optional 1", "Optional 2", "Optional 3" };
            this.lblListName = new Label();
            this.lblNote = new Label();
            this.txtNote = new TextBox();
            this.btnSaveNote = new Button();
            this.lstContacts = new ListView();
            this.txtFields = new TextBox[FIELDS.Length];
            this.btnAdd = new Button();
            this.btnUpdate = new Button();
            this.btnDelete = new Button();
            this.btnClose = new Button();
            base.SuspendLayout();
            this.lblListName.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblListName.Location = new Point(0x1c, 0x10);
            this.lblListName.Name = "lblListName";
            this.lblListName.Size = new Size(0x1f4, 0x14);
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new Point(0x1c, 0x2c);
            this.lblNote.Name = "lblNote";
            this.lblNote.Text = "Note:";
            this.txtNote.Location = new Point(0x5a, 0x29);
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new Size(0x1a0, 20);
            this.btnSaveNote.Location = new Point(0x208, 0x27);
            this.btnSaveNote.Name = "btnSaveNote";
            this.btnSaveNote.Size = new Size(0x72, 0x18);
            this.btnSaveNote.Text = "Save Note";
            this.btnSaveNote.Click += new EventHandler(this.btnSaveNote_Click);
            this.lstContacts.FullRowSelect = true;
            this.lstContacts.HideSelection = false;
            this.lstContacts.Location = new Point(0x1f, 0x48);
            this.lstContacts.MultiSelect = false;
            this.lstContacts.Name = "lstContacts";
            this.lstContacts.Size = new Size(0x25b, 0xc8);
            this.lstContacts.View = View.Details;
            this.lstContacts.SelectedIndexChanged += new EventHandler(this.lstContacts_SelectedIndexChanged);
            for (int i = 0; i < FIELDS.Length; i++)
            {
                this.lstContacts.Columns.Add(captions[i], 0x5a);
                Label label = new Label();
                label.AutoSize = true;
                label.Location = new Point(0x1c + (i % 3) * 0xcb, 0x11f + (i / 3) * 0x28);
                label.Text = captions[i] + ":";
                base.Controls.Add(label);
                this.txtFields[i] = new TextBox();
                this.txtFields[i].Location = new Point(0x1f + (i % 3) * 0xcb, 0x12f + (i / 3) * 0x28);
                this.txtFields[i].Name = "txt" + FIELDS[i];
                this.txtFields[i].Size = new Size(0xb4, 20);
                base.Controls.Add(this.txtFields[i]);
            }
            this.btnAdd.Location = new Point(0x1f, 0x1a4);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(0x72, 0x24);
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.btnUpdate.Location = new Point(0xa0, 0x1a4);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new Size(0x72, 0x24);
            this.btnUpdate.Text = "Update";
            this.btnUpdate.Click += new EventHandler(this.btnUpdate_Click);
            this.btnDelete.Location = new Point(0x121, 0x1a4);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(0x72, 0x24);
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            this.btnClose.Location = new Point(0x208, 0x1a4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(0x72, 0x24);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x29a, 0x1dc);
            base.ControlBox = false;
            base.Controls.Add(this.lblListName);
            base.Controls.Add(this.lblNote);
            base.Controls.Add(this.txtNote);
            base.Controls.Add(this.btnSaveNote);
            base.Controls.Add(this.lstContacts);
            base.Controls.Add(this.btnAdd);
            base.Controls.Add(this.btnUpdate);
            base.Controls.Add(this.btnDelete);
            base.Controls.Add(this.btnClose);
            base.Name = "ContactList";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Contact List";
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
