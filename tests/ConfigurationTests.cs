/*
 * Drives the Configuration tab of the main window and checks its effect on a copied config file.
 * Read and Enter walk the same fixed list of control names, with check boxes turned into
 * "True"/"False" strings, so Entered lines up with Shown by position. Update clicks the button and
 * returns the dialog captions raised, and Stored reads one setting back from the XML. The first
 * test also starts the program again in a separate application domain to see that a restart shows
 * the written settings.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace FreeBulkTexter.Tests
{
    /// <summary>
    /// The Configuration tab on a copy of the config file.
    /// </summary>
    public class ConfigurationTests : Workspace
    {
        /// <summary>
        /// Order matters here: Entered and the setting names in the first test are matched to these
        /// controls by index.
        /// </summary>
        private static readonly string[] Shown = { "cboMailServers", "txtServerAddress", "txtPort", "chkSSL", "txtUserName", "txtUserPassword", "txtEMailAddress",
            "chkD247Enabled", "txtD247UserName", "txtD247UserPassword", "chkAutoUpdate", "txtAutoUpdateDays", "txtMessageTimeout", "txtMessageThrottle" };

        private static readonly string[] Entered = { "Other", "127.0.0.1", "2525", "True", "me", "secret", "me@example.com",
            "True", "d247user", "d247pass", "False", "7", "20", "5" };

        private static string[] Read(Main main)
        {
            return Shown.Select(name =>
            {
                Control control = Get<Control>(main, name);
                // Check boxes are compared through Checked because their Text is a fixed label,
                // not the value.
                return control is CheckBox ? ((CheckBox)control).Checked.ToString() : control.Text;
            }).ToArray();
        }

        private static void Enter(Main main, string[] values)
        {
            for (int i = 0; i < Shown.Length; i++)
            {
                Control control = Get<Control>(main, Shown[i]);
                if (control is CheckBox)
                    ((CheckBox)control).Checked = bool.Parse(values[i]);
                else
                    control.Text = values[i];
            }
        }

        private static string[] Update(Main main)
        {
            using (Dialogs dialogs = new Dialogs())
            {
                Click(main, "btnUpdate");
                return dialogs.Captions.ToArray();
            }
        }

        private static string Stored(string config, string name)
        {
            XmlDocument document = new XmlDocument();
            document.Load(config);
            // Settings sit under applicationSettings in the standard .NET settings layout. The
            // name is spliced into the XPath, so it must not contain a single quote.
            return document.SelectSingleNode("configuration/applicationSettings/FreeBulkTexter.Properties.Settings/setting[@name='" + name + "']/value").InnerText;
        }

        /// <summary>
        /// Runs in a fresh application domain started from FreeBulkTexter.exe, as a restarted
        /// program: once its window is up, records what the Configuration tab shows and closes it.
        /// </summary>
        private static void ReadAfterStart()
        {
            EventHandler idle = null;
            idle = (s, e) =>
            {
                // Idle is raised each time the loop goes quiet, so the handler unhooks itself
                // first in order to run only once.
                Application.Idle -= idle;
                Main main = (Main)Application.OpenForms[0];
                SelectTab(main, "tabConfiguration");
                // SetData carries the string array back across the domain boundary, where the test
                // reads it with GetData.
                AppDomain.CurrentDomain.SetData("shown", Read(main));
                // Closing the window ends the program's message loop, which lets ExecuteAssembly
                // return.
                main.Close();
            };
            Application.Idle += idle;
        }

        [Fact]
        public void Update_WritesEveryFieldAndARestartShowsThem()
        {
            string config = InstallConfig();
            Main main = OpenMain();
            SelectTab(main, "tabConfiguration");
            Enter(main, Entered);

            Assert.Equal(new[] { "Configuration Updated" }, Update(main));

            // The file stores booleans in lower case while the form shows "True"/"False". That is
            // why this list differs from Entered in three places.
            Assert.Equal(new[] { "Other", "127.0.0.1", "2525", "true", "me", "secret", "me@example.com", "true", "d247user", "d247pass", "false", "7", "20", "5" },
                new[] { "ServerName", "ServerAddress", "Port", "SSL", "UserName", "Password", "EMailAddress",
                    "D247Enabled", "D247UserName", "D247Password", "D247AutoUpdate", "D247UpdateDays", "MessageTimeout", "Throttle" }.Select(n => Stored(config, n)));
            // After a successful update, the .BU copy holds the same text as the config.
            Assert.Equal(File.ReadAllText(config), File.ReadAllText(config + ".BU"));
            // Entering the lookup box as checked makes the carrier list start with the lookup
            // entry.
            Assert.Equal("Auto Lookup", Get<ComboBox>(main, "cboCarrierList").Items[0]);

            // The restarted program reads its settings from the config beside FreeBulkTexter.exe.
            string programConfig = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FreeBulkTexter.exe.config");
            // The shipped config text is kept in memory and written back in finally, so later
            // tests see it even if the restart fails.
            string shipped = File.ReadAllText(programConfig);
            File.Copy(config, programConfig, true);
            AppDomain program = AppDomain.CreateDomain("restart", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory });
            try
            {
                // DoCallBack must come before ExecuteAssembly because the Idle handler has to be
                // hooked before the program starts its message loop.
                program.DoCallBack(ReadAfterStart);
                program.ExecuteAssembly(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FreeBulkTexter.exe"));
                Assert.Equal(Entered, (string[])program.GetData("shown"));
            }
            finally
            {
                AppDomain.Unload(program);
                File.WriteAllText(programConfig, shipped);
            }
        }

        [Fact]
        public void Update_RefusesMissingServerAddressOrBadPortAndLeavesFile()
        {
            string config = InstallConfig();
            string before = File.ReadAllText(config);
            Main main = OpenMain();
            SelectTab(main, "tabConfiguration");
            // No server has been chosen yet in the shipped settings.
            Get<TextBox>(main, "txtServerAddress").Text = "127.0.0.1";
            // With only an address typed and no server chosen, the update is refused.
            Assert.Equal(new[] { "Configuration Error" }, Update(main));
            foreach (string field in new[] { "txtServerAddress", "txtPort" })
            {
                // Every field is refilled with good values before one is blanked, so each refusal
                // comes from that field alone.
                Enter(main, Entered);
                Get<Control>(main, field).Text = "";
                Assert.Equal(new[] { "Configuration Error" }, Update(main));
            }
            Enter(main, Entered);
            // A port containing a non-digit is refused as well.
            Get<TextBox>(main, "txtPort").Text = "25a";
            Assert.Equal(new[] { "Configuration Error" }, Update(main));

            Assert.Equal(before, File.ReadAllText(config));
            // No refused update writes the config or makes a backup.
            Assert.False(File.Exists(config + ".BU"));
        }

        [Fact]
        public void Cancel_RestoresShownValuesAndData247BoxEnablesItsFields()
        {
            InstallConfig();
            Setting("ServerName", "Yahoo");
            Setting("ServerAddress", "smtp.mail.yahoo.com");
            Setting("Port", "587");
            Main main = OpenMain();
            SelectTab(main, "tabConfiguration");
            string[] shown = Read(main);
            // The first three shown values come from the settings written before the window
            // opened.
            Assert.Equal(new[] { "Yahoo", "smtp.mail.yahoo.com", "587" }, shown.Take(3));

            Enter(main, Entered);
            // Entering the values checks the lookup box, which enables its user name and auto
            // update fields.
            Assert.True(Get<TextBox>(main, "txtD247UserName").Enabled);
            Assert.True(Get<CheckBox>(main, "chkAutoUpdate").Enabled);
            Click(main, "btnConfigCancel");

            Assert.Equal(shown, Read(main));
            // Cancel puts back every shown value, and the auto update days box is disabled again.
            Assert.False(Get<TextBox>(main, "txtAutoUpdateDays").Enabled);
        }
    }
}
