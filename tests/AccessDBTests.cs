/*
 * Exercises the AccessDB storage calls directly, without opening any window. Each test starts from
 * a newly created database, stores lists and contacts through AccessDB, and reads them back
 * through AccessDB to check names, sort order, notes, date strings and deletes. The tests share no
 * state besides the database file the constructor creates.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace FreeBulkTexter.Tests
{
    /// <summary>
    /// AccessDB on a fresh database in the working directory, through the Jet stand-in.
    /// </summary>
    public class AccessDBTests : Workspace
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so the database is created again before every
        /// test rather than once for the class.
        /// </summary>
        public AccessDBTests()
        {
            AccessDB.CreateFreeBulkTexterDatabase();
        }

        /// <summary>
        /// The last name and carrier are fixed to keep calls short. Tests that update a contact
        /// build a second object from the same values to find the stored row.
        /// </summary>
        private static Contact NewContact(string list, string first, string number)
        {
            return new Contact { ContactList = list, FirstName = first, LastName = "Smith", Number = number, Carrier = "Verizon" };
        }

        [Fact]
        public void CreateFreeBulkTexterDatabase_MakesFileWithBothTables()
        {
            Assert.True(File.Exists("FreeBulkTexter.mdb"));
            // Sorting the column names makes the check independent of the order the table was
            // created with.
            Assert.Equal(new[] { "ContactList", "LastSent", "LastUpdate", "Note" },
                AccessDB.GetContactLists().Tables[0].Columns.Cast<System.Data.DataColumn>().Select(c => c.ColumnName).OrderBy(n => n));
            // Reading a list that was never created still yields a collection, not null.
            Assert.NotNull(AccessDB.ReadContacts("none"));
        }

        [Fact]
        public void ContactLists_ExistSortAndCarryNoteAndDates()
        {
            AccessDB.AddContactList("Zeta", "last");
            AccessDB.AddContactList("Alpha", "first");

            Assert.True(AccessDB.DoesListExist("Alpha"));
            Assert.False(AccessDB.DoesListExist("Beta"));
            // The lists are inserted out of order, so this shows GetContactLists returns them
            // sorted by name.
            Assert.Equal(new[] { "Alpha", "Zeta" }, AccessDB.GetContactLists().Tables[0].Rows.Cast<System.Data.DataRow>().Select(r => r["ContactList"].ToString()));

            Assert.Equal("first", AccessDB.GetNote("Alpha"));
            AccessDB.UpdateNote("Alpha", "changed");
            Assert.Equal("changed", AccessDB.GetNote("Alpha"));
            // A list with no row gives an empty string rather than null or an exception.
            Assert.Equal("", AccessDB.GetNote("Beta"));

            Assert.Equal("", AccessDB.GetLastUpdate("Alpha"));
            AccessDB.UpdateLastUpdate("Alpha", "Dec 01, 2026");
            AccessDB.UpdateLastSent("Alpha", "Dec 02, 2026");
            Assert.Equal("Dec 01, 2026", AccessDB.GetLastUpdate("Alpha"));
            // Row 0 is the first list by name because of the sort checked above.
            Assert.Equal("Dec 02, 2026", AccessDB.GetContactLists().Tables[0].Rows[0]["LastSent"]);
        }

        [Fact]
        public void Contacts_AddReadUpdateAddressesAndDelete()
        {
            AccessDB.AddContactList("Team", "");
            AccessDB.AddContact(NewContact("Team", "Ann", "5551234567"));
            AccessDB.AddContact(NewContact("Team", "Bob", "5559876543"));
            // This contact names a list that was never created. It is still stored, but it must
            // not appear when another list is read.
            AccessDB.AddContact(NewContact("Other", "Cat", "5550000000"));

            var contacts = AccessDB.ReadContacts("Team");
            Assert.Equal(new[] { "Ann", "Bob" }, contacts.Select(c => c.FirstName).OrderBy(n => n));
            // Optional fields that were not set on insert read back as empty strings.
            Assert.Equal("", contacts[0].Optional1);

            Contact ann = NewContact("Team", "Ann", "5551234567");
            ann.Optional1 = "gold";
            AccessDB.UpdateContact(ann);
            Assert.Equal("gold", AccessDB.ReadContacts("Team").Single(c => c.FirstName == "Ann").Optional1);

            ann.Carrier = "AT&T";
            ann.SMSAddress = "5551234567@txt.att.net";
            ann.MMSAddress = "5551234567@mms.att.net";
            AccessDB.UpdateTextAddresses(ann);
            // A fresh object holding only list, names, number and carrier is enough for
            // GetTextAddresses to find the row and fill in its addresses on that object.
            Contact lookup = NewContact("Team", "Ann", "5551234567");
            AccessDB.GetTextAddresses(lookup);
            Assert.Equal("5551234567@txt.att.net", lookup.SMSAddress);
            Assert.Equal("5551234567@mms.att.net", lookup.MMSAddress);

            AccessDB.DeleteContact(ann);
            // Deleting by the updated object removes just that one contact from the list.
            Assert.Equal(new[] { "Bob" }, AccessDB.ReadContacts("Team").Select(c => c.FirstName));
        }

        [Fact]
        public void DeleteContactList_RemovesListAndOnlyItsContacts()
        {
            AccessDB.AddContactList("Team", "");
            AccessDB.AddContactList("Other", "");
            AccessDB.AddContact(NewContact("Team", "Ann", "5551234567"));
            AccessDB.AddContact(NewContact("Other", "Cat", "5550000000"));

            AccessDB.DeleteContactList("Team");

            Assert.False(AccessDB.DoesListExist("Team"));
            Assert.Empty(AccessDB.ReadContacts("Team"));
            Assert.Single(AccessDB.ReadContacts("Other"));
        }
    }
}
