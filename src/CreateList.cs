/*
 * Creates a new, empty contact list from a name and an optional note. Create refuses an empty name
 * and a name that is already taken, stores the list through AccessDB and closes; Cancel closes.
 */
namespace FreeBulkTexter
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class CreateList : Form
    {
        // Fields
        private IContainer components = null;
        private Button btnCancel;
        private Button btnCreate;
        private Label lblListName;
        private Label lblNote;
        private TextBox txtListName;
        private TextBox txtNote;

        // Methods
        public CreateList()
        {
            this.InitializeComponent();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btnCreate_Click(object sender, EventArgs e)
        {
            // IsNullOrEmpty does not trim, so a name made only of spaces passes this check, and
            // the name is stored as typed.
            if (string.IsNullOrEmpty(this.txtListName.Text))
            {
                MessageBox.Show("Please enter a name for the contact list.", "Missing Contact List Name", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The existence check runs on the same untrimmed text that AddContactList then
            // receives.
            if (AccessDB.DoesListExist(this.txtListName.Text))
            {
                MessageBox.Show("This contact list already exists", "File Exists", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The note is optional and may be passed empty.
            AccessDB.AddContactList(this.txtListName.Text, this.txtNote.Text);
            // The form closes only after the list is stored; each error path above returns with
            // the form still open so the name can be changed.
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

        private void InitializeComponent()
        {
            this.lblListName = new Label();
            this.txtListName = new TextBox();
            this.lblNote = new Label();
            this.txtNote = new TextBox();
            this.btnCreate = new Button();
            this.btnCancel = new Button();
            base.SuspendLayout();
            this.lblListName.AutoSize = true;
            this.lblListName.Location = new Point(0x1c, 0x1f);
            this.lblListName.Name = "lblListName";
            this.lblListName.Text = "Enter the Contact List Name (e.g. CustomerList1)";
            this.txtListName.Location = new Point(0x1f, 0x2f);
            this.txtListName.Name = "txtListName";
            this.txtListName.Size = new Size(0xe9, 20);
            this.txtListName.TabIndex = 0;
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new Point(0x1c, 0x4f);
            this.lblNote.Name = "lblNote";
            this.lblNote.Text = "Enter a Note for This List (optional)";
            this.txtNote.Location = new Point(0x1f, 0x5f);
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new Size(0xe9, 20);
            this.txtNote.TabIndex = 1;
            this.btnCreate.Location = new Point(0x1f, 0x88);
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Size = new Size(0x72, 0x24);
            this.btnCreate.TabIndex = 2;
            this.btnCreate.Text = "Create";
            this.btnCreate.UseVisualStyleBackColor = true;
            this.btnCreate.Click += new EventHandler(this.btnCreate_Click);
            this.btnCancel.Location = new Point(0x96, 0x88);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x72, 0x24);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x12c, 0xc0);
            base.ControlBox = false;
            base.Controls.Add(this.lblListName);
            base.Controls.Add(this.txtListName);
            base.Controls.Add(this.lblNote);
            base.Controls.Add(this.txtNote);
            base.Controls.Add(this.btnCreate);
            base.Controls.Add(this.btnCancel);
            base.Name = "CreateList";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Create Contact List";
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
