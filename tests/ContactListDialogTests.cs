/*
 * Opens the contact list dialogs from the main window and scripts them from inside. Dialogs is
 * given a matcher built by On, which claims the one dialog type a test cares about and schedules
 * the test's steps on it. The modal click that opened the dialog returns once those steps close
 * it. Results are then checked in AccessDB and in the main window's grid, and the captions
 * collected along the way show which message boxes appeared.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FreeBulkTexter.Tests
{
    /// <summary>
    /// The Create, Import and View/Edit dialogs as the Contact Lists tab opens them.
    /// </summary>
    public class ContactListDialogTests : Workspace
    {
        /// <summary>
        /// Once the dialog of type T is open, runs the steps on it from its own message loop.
        /// </summary>
        private static Func<Form, bool> On<T>(Action<Form> steps) where T : Form
        {
            // Returning false leaves any other form to Dialogs' default handling, while returning
            // true claims it.
            return form =>
            {
                if (!(form is T))
                    return false;
                // BeginInvoke queues the steps instead of running them now. They run once the
                // dialog's own modal loop is pumping, so its controls respond to clicks.
                form.BeginInvoke(new Action(() => steps(form)));
                return true;
            };
        }

        private static Dialogs Create(Main main, string name, string note)
        {
            Dialogs dialogs = new Dialogs(On<CreateList>(form =>
            {
                Get<TextBox>(form, "txtListName").Text = name;
                Get<TextBox>(form, "txtNote").Text = note;
                Click(form, "btnCreate");
                // The dialog stays open after a create, so Cancel closes it and lets the click on
                // the main window return.
                Click(form, "btnCancel");
            }));
            using (dialogs)
                Click(main, "btnCreate");
            // Captions are read after dispose, once the dialog and any message boxes it raised
            // have closed.
            return dialogs;
        }

        [Fact]
        public void CreateList_StoresNewListAndRefusesEmptyOrTakenName()
        {
            Main main = OpenMain();
            AccessDB.AddContactList("Team", "");

            // An empty name and a name already stored each raise a message box on top of the
            // dialog's own caption. A new name raises none.
            Assert.Equal(new[] { "Create Contact List", "Missing Contact List Name" }, Create(main, "", "x").Captions);
            Assert.Equal(new[] { "Create Contact List", "File Exists" }, Create(main, "Team", "x").Captions);
            Assert.Equal(new[] { "Create Contact List" }, Create(main, "Club", "weekly").Captions);

            Assert.Equal("weekly", AccessDB.GetNote("Club"));
            // The grid lists the list added through AccessDB plus the one made through the dialog.
            Assert.Equal(2, Get<DataGridView>(main, "dgvContacts").Rows.Count);
        }

        [Fact]
        public void ImportList_StoresGoodLinesAndShowsTotals()
        {
            Main main = OpenMain();
            string csv = Path.Combine(Dir, "people.csv");
            // The second line has only two fields, so it is the one line counted as an error. The
            // third line names a carrier outside the known ones.
            File.WriteAllLines(csv, new[] { "Ann,Smith,5551234567,Verizon", "Bob,Jones", "Cat,Brown,5559876543,Acme Wireless" });
            string results = null;
            Func<Form, bool> import = On<ImportList>(form =>
            {
                // Setting the private browse path skips the file chooser the dialog would
                // otherwise need.
                form.GetType().GetField("m_BrowsePath", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(form, csv);
                Get<TextBox>(form, "txtListName").Text = "Imported";
                Click(form, "btnImport");
            });
            using (Dialogs dialogs = new Dialogs(form =>
            {
                // The results text is taken when the results dialog appears. The call then falls
                // through to the import matcher, which declines that form.
                if (form is ImportResults)
                    results = Get<Label>(form, "lblResults").Text;
                return import(form);
            }))
            {
                Click(main, "btnImport");
                Assert.Equal(new[] { "*", "Spreadsheet Import Error", "Import Results" }, dialogs.Captions);
            }

            Assert.Equal(new[] { "Ann", "Cat" }, AccessDB.ReadContacts("Imported").Select(c => c.FirstName).OrderBy(n => n));
            Assert.Equal("5559876543", AccessDB.ReadContacts("Imported").Single(c => c.FirstName == "Cat").Number);
            // Worked totals for the file above: two good lines give two contacts and two numbers,
            // one known carrier and one new carrier, no SMS addresses, and one error line.
            foreach (string total in new[] { "Contacts added: 2", "phone numbers: 2", "known carriers: 1", "new carriers: 1", "SMS addresses: 0", "Lines with errors: 1" })
                Assert.Contains(total, results);
        }

        [Fact]
        public void ContactList_ShowsAndStoresContactsAndNote()
        {
            Main main = OpenMain();
            AccessDB.AddContactList("Team", "old note");
            AccessDB.AddContact(new Contact { ContactList = "Team", FirstName = "Ann", LastName = "Smith", Number = "5551234567", Carrier = "Verizon" });
            AccessDB.AddContact(new Contact { ContactList = "Team", FirstName = "Bob", LastName = "Jones", Number = "5559876543", Carrier = "AT&T" });
            string[] shown = null;
            string note = null;
            using (new Dialogs(On<ContactList>(form =>
            {
                ListView contacts = Get<ListView>(form, "lstContacts");
                TextBox[] fields = Get<TextBox[]>(form, "txtFields");
                // Sub-items 0, 2 and 3 hold first name, number and carrier. Sorting makes the
                // check independent of row order.
                shown = contacts.Items.Cast<ListViewItem>().Select(i => i.SubItems[0].Text + " " + i.SubItems[2].Text + " " + i.SubItems[3].Text).OrderBy(s => s).ToArray();
                note = Get<TextBox>(form, "txtNote").Text;

                ListViewItem bob = contacts.Items.Cast<ListViewItem>().Single(i => i.Text == "Bob");
                bob.Selected = true;
                // Selecting a row copies that contact into the fields, where field 1 holds the
                // last name.
                Assert.Equal("Jones", fields[1].Text);
                Click(form, "btnDelete");

                contacts.Items.Cast<ListViewItem>().Single(i => i.Text == "Ann").Selected = true;
                // Field 8 is stored as Optional3, as the check on the stored contacts shows.
                fields[8].Text = "vip";
                Click(form, "btnUpdate");

                // Add keeps whatever the fields still hold from the selected contact. The added
                // contact therefore also gets Optional3 "vip", as the check below expects.
                fields[0].Text = "Cat";
                fields[2].Text = "5550001111";
                Click(form, "btnAdd");

                Get<TextBox>(form, "txtNote").Text = "new note";
                Click(form, "btnSaveNote");
                Click(form, "btnClose");
            })))
                ClickListButton(main, "colViewEdit", "Team");

            Assert.Equal(new[] { "Ann 5551234567 Verizon", "Bob 5559876543 AT&T" }, shown);
            // The note captured before saving is the one stored with the list.
            Assert.Equal("old note", note);
            var stored = AccessDB.ReadContacts("Team").OrderBy(c => c.FirstName).ToList();
            Assert.Equal(new[] { "Ann", "Cat" }, stored.Select(c => c.FirstName));
            Assert.Equal(new[] { "vip", "vip" }, stored.Select(c => c.Optional3));
            Assert.Equal("5550001111", stored[1].Number);
            Assert.Equal("new note", AccessDB.GetNote("Team"));
        }
    }
}
