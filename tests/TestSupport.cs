using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FreeBulkTexter.Tests
{
    /// <summary>
    /// Each test starts in a fresh working directory holding the data files, as the program is
    /// started from its output folder, with the settings of the shipped App.config.
    /// </summary>
    public abstract class Workspace : IDisposable
    {
        protected readonly string Dir;

        protected Workspace()
        {
            Dir = Path.Combine(Path.GetTempPath(), "fbt-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Dir);
            foreach (string file in new[] { "Domains.cfg", "Servers.cfg", "Help.rtf" })
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file), Path.Combine(Dir, file));
            Environment.CurrentDirectory = Dir;
            Properties.Settings.Default.Reload();
        }

        /// <summary>
        /// Sets settings as the config file would give them, before a Main is created.
        /// </summary>
        protected static void Setting(string name, string value)
        {
            Properties.Settings.Default[name] = value;
        }

        /// <summary>
        /// Creates and shows the main window as Program does.
        /// </summary>
        protected static Main OpenMain()
        {
            Main main = new Main();
            main.Show();
            Application.DoEvents();
            return main;
        }

        /// <summary>
        /// The config file that Main reads and writes beside Application.ExecutablePath (the test
        /// host under dotnet test): a copy of the shipped one, removed again after the test.
        /// </summary>
        protected string InstallConfig()
        {
            config = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "FreeBulkTexter.exe.config");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FreeBulkTexter.exe.config"), config, true);
            return config;
        }

        private string config;

        public virtual void Dispose()
        {
            if (config != null)
            {
                File.Delete(config);
                File.Delete(config + ".BU");
            }
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
            Environment.CurrentDirectory = Path.GetTempPath();
            Directory.Delete(Dir, true);
        }

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>
        /// Clicks a button field of a form through its wired Click handlers.
        /// </summary>
        public static void Click(object owner, string button)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Get<Control>(owner, button), new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Clicks a button column (colSend, colViewEdit, colDelete) of a list's row on the Contact
        /// Lists tab.
        /// </summary>
        protected static void ClickListButton(Main main, string column, string list)
        {
            SelectTab(main, "tabContactLists");
            DataGridView grid = Get<DataGridView>(main, "dgvContacts");
            int row = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["colContactList"].Value == list).Index;
            typeof(Main).GetMethod("dgvContacts_CellContentClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(main, new object[] { grid, new DataGridViewCellEventArgs(grid.Columns[column].Index, row) });
        }

        protected static void SelectTab(Main main, string tab)
        {
            TabControl tabs = Get<TabControl>(main, "tabMain");
            tabs.SelectedTab = tabs.TabPages[tab];
            Application.DoEvents();
        }
    }

    /// <summary>
    /// A workspace whose settings send mail to an SMTP listener on this machine.
    /// </summary>
    public abstract class MailWorkspace : Workspace
    {
        protected readonly SmtpListener smtp = new SmtpListener();

        protected MailWorkspace()
        {
            Setting("ServerName", "Other");
            Setting("ServerAddress", "127.0.0.1");
            Setting("Port", smtp.Port.ToString());
            Setting("EMailAddress", "sender@example.com");
            Setting("Throttle", "0");
        }

        public override void Dispose()
        {
            smtp.Dispose();
            base.Dispose();
        }
    }

    /// <summary>
    /// Answers the modal forms and message boxes that open while it lives, recording their
    /// captions. A handler may act on a form itself and return true; otherwise the form is
    /// answered with the default answer.
    /// </summary>
    public sealed class Dialogs : IDisposable
    {
        public readonly List<string> Captions = new List<string>();
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        private readonly HashSet<Form> seen = new HashSet<Form>();

        public Dialogs(Func<Form, bool> handler = null, DialogResult answer = DialogResult.Yes)
        {
            timer.Interval = 50;
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && !seen.Contains(f)).ToList())
                {
                    seen.Add(form);
                    Captions.Add(form.Text);
                    if (handler == null || !handler(form))
                        form.DialogResult = answer;
                }
            };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }

    /// <summary>
    /// A minimal SMTP server on 127.0.0.1 that keeps each message's recipients and data.
    /// </summary>
    public sealed class SmtpListener : IDisposable
    {
        public readonly List<KeyValuePair<string, string>> Messages = new List<KeyValuePair<string, string>>();
        private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);

        public SmtpListener()
        {
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

        private void Serve()
        {
            try
            {
                while (true)
                {
                    using (TcpClient client = listener.AcceptTcpClient())
                    using (NetworkStream stream = client.GetStream())
                    using (StreamReader reader = new StreamReader(stream, Encoding.ASCII))
                    using (StreamWriter writer = new StreamWriter(stream, Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" })
                    {
                        writer.WriteLine("220 localhost");
                        string recipient = "";
                        string line;
                        while ((line = reader.ReadLine()) != null)
                        {
                            string command = line.ToUpperInvariant();
                            if (command.StartsWith("RCPT TO:"))
                                recipient = line.Substring(8).Trim().Trim('<', '>');
                            if (command == "DATA")
                            {
                                writer.WriteLine("354 go on");
                                StringBuilder data = new StringBuilder();
                                while ((line = reader.ReadLine()) != "." && line != null)
                                    data.AppendLine(line);
                                lock (Messages)
                                    Messages.Add(new KeyValuePair<string, string>(recipient, data.ToString()));
                                writer.WriteLine("250 queued");
                            }
                            else if (command == "QUIT")
                            {
                                writer.WriteLine("221 bye");
                                break;
                            }
                            else
                                writer.WriteLine("250 ok");
                        }
                    }
                }
            }
            catch (Exception)
            {
                // The listener was stopped.
            }
        }

        public void Dispose()
        {
            listener.Stop();
        }
    }
}
