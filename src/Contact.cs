namespace FreeBulkTexter
{
    /// <summary>
    /// One row of the Contact table; ContactList is the name of the list it belongs to.
    /// </summary>
    public class Contact
    {
        public string ContactList { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Number { get; set; }
        public string Carrier { get; set; }
        public string SMSAddress { get; set; }
        public string MMSAddress { get; set; }
        public string Optional1 { get; set; }
        public string Optional2 { get; set; }
        public string Optional3 { get; set; }
    }
}
