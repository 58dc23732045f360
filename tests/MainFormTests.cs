/*
 * Opens the main window as the program starts it and checks what each tab shows, both on start and
 * after simple actions such as deleting a list or choosing a server.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FreeBulkTexter.Tests
{
    /// <summary>
    /// The main window as Program opens it.
    /// </summary>
    public class MainFormTests : Workspace
    {
        [Fact]
        public void Opens_WithTabsCarriersDatabaseAndDefaultReport()
        {
            Main main = OpenMain();

            Assert.Equal(new[] { "tabSendText", "tabContactLists", "tabReports", "tabConfiguration", "tabHelp" },
                Get<TabControl>(main, "tabMain").TabPages.Cast<TabPage>().Select(t => t.Name));
            // Carrier names are the first comma field of each line in Domains.cfg, trimmed, in
            // file order.
            Assert.Equal(File.ReadAllLines("Domains.cfg").Select(l => l.Split(',')[0].Trim()),
                Get<ComboBox>(main, "cboCarrierList").Items.Cast<string>());
            Assert.True(File.Exists("FreeBulkTexter.mdb"));
            // Opening the window creates the database file and the default report file in the
            // Reports folder.
            Assert.True(File.Exists(Path.Combine("Reports", "Default (No contact list).rpt")));
        }

        [Fact]
        public void ContactListsTab_ShowsStoredListsAndDeletesOne()
        {
            Main main = OpenMain();
            AccessDB.AddContactList("Team", "note");
            AccessDB.AddContactList("Club", "");
            AccessDB.AddContact(new Contact { ContactList = "Team", FirstName = "Ann", Number = "5551234567" });
            // The lists are added after the window opened, and selecting the tab afterwards is
            // what shows both in the grid.
            SelectTab(main, "tabContactLists");
            DataGridView grid = Get<DataGridView>(main, "dgvContacts");
            Assert.Equal(2, grid.Rows.Count);

            // Dialogs takes whatever the delete raises, so the click can return.
            using (new Dialogs())
                ClickListButton(main, "colDelete", "Team");

            Assert.Equal(new[] { "Club" }, grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["colContactList"].Value));
            // Deleting the list from the grid also removes its contacts.
            Assert.Empty(AccessDB.ReadContacts("Team"));
        }

        [Fact]
        public void ConfigurationTab_ListsServersAndFillsFromChoice()
        {
            Main main = OpenMain();
            InstallConfig();
            SelectTab(main, "tabConfiguration");
            ComboBox servers = Get<ComboBox>(main, "cboMailServers");
            Assert.Equal(new[] { "Gmail", "Outlook", "Yahoo", "Other" }, servers.Items.Cast<string>());

            // Choosing a preset server fills address, port and SSL, and locks the address box.
            servers.SelectedIndex = 1;
            Assert.Equal("smtp-mail.outlook.com", Get<TextBox>(main, "txtServerAddress").Text);
            Assert.Equal("587", Get<TextBox>(main, "txtPort").Text);
            Assert.True(Get<CheckBox>(main, "chkSSL").Checked);
            Assert.False(Get<TextBox>(main, "txtServerAddress").Enabled);

            // The last entry clears the address and unlocks it for typing.
            servers.SelectedIndex = 3;
            Assert.Equal("", Get<TextBox>(main, "txtServerAddress").Text);
            Assert.True(Get<TextBox>(main, "txtServerAddress").Enabled);
        }

        [Fact]
        public void HelpTab_LoadsHelpFile()
        {
            Main main = OpenMain();
            SelectTab(main, "tabHelp");
            Assert.Contains("Contact Lists", Get<RichTextBox>(main, "rtxHelp").Text);
        }
    }
}
