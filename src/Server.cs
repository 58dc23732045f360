namespace FreeBulkTexter
{
    /// <summary>
    /// One line of Servers.cfg: name, address, authentication, port.
    /// </summary>
    class Server
    {
        public string ServerName { get; set; }
        public string ServerAddress { get; set; }
        public string Authentication { get; set; }
        public string Port { get; set; }
    }
}
