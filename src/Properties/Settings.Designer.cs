namespace FreeBulkTexter.Properties
{
    /// <summary>
    /// Application-scoped settings, read from the applicationSettings section of
    /// FreeBulkTexter.exe.config (App.config); Main.WriteSetting edits that file.
    /// </summary>
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ServerName { get { return ((string)(this["ServerName"])); } }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ServerAddress { get { return ((string)(this["ServerAddress"])); } }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("25")]
        public string Port { get { return ((string)(this["Port"])); } }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("false")]
        public string SSL { get { return ((string)(this["SSL"])); } }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string UserName { get { return ((string)(this["UserName"])); } }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Password { get { return ((string)(this["Password"])); } }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string EMailAddress { get { return ((string)(this["EMailAddress"])); } }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("false")]
        public string D247Enabled { get { return ((string)(this["D247Enabled"])); } }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string D247UserName { get { return ((string)(this["D247UserName"])); } }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string D247Password { get { return ((string)(this["D247Password"])); } }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("true")]
        public string D247AutoUpdate { get { return ((string)(this["D247AutoUpdate"])); } }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("30")]
        public string D247UpdateDays { get { return ((string)(this["D247UpdateDays"])); } }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Reports")]
        public string ReportDirectory { get { return ((string)(this["ReportDirectory"])); } }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        public string MessageTimeout { get { return ((string)(this["MessageTimeout"])); } }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public string Throttle { get { return ((string)(this["Throttle"])); } }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://api.data24-7.com/v/2.0")]
        public string D247Url { get { return ((string)(this["D247Url"])); } }
    }
}
