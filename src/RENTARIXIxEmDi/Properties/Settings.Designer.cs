namespace de_rentarix_ixemdi.Properties {

    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {

        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default {
            get { return defaultInstance; }
        }

        // Mono saves a user setting still at its default as empty, an assigned one as it is: so each is assigned before saving.
        public Settings() {
            this.SettingsSaving += (sender, e) => {
                foreach (global::System.Configuration.SettingsProperty property in this.Properties) {
                    this[property.Name] = this[property.Name];
                }
            };
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string XmlDataFile {
            get { return ((string)(this["XmlDataFile"])); }
            set { this["XmlDataFile"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RecentFile1 {
            get { return ((string)(this["RecentFile1"])); }
            set { this["RecentFile1"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RecentFile2 {
            get { return ((string)(this["RecentFile2"])); }
            set { this["RecentFile2"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RecentFile3 {
            get { return ((string)(this["RecentFile3"])); }
            set { this["RecentFile3"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RecentFile4 {
            get { return ((string)(this["RecentFile4"])); }
            set { this["RecentFile4"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RecentFile5 {
            get { return ((string)(this["RecentFile5"])); }
            set { this["RecentFile5"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("localhost")]
        public string SmtpServer {
            get { return ((string)(this["SmtpServer"])); }
            set { this["SmtpServer"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("25")]
        public string SmtpPort {
            get { return ((string)(this["SmtpPort"])); }
            set { this["SmtpPort"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SmtpAuthUserName {
            get { return ((string)(this["SmtpAuthUserName"])); }
            set { this["SmtpAuthUserName"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SmtpAuthPassword {
            get { return ((string)(this["SmtpAuthPassword"])); }
            set { this["SmtpAuthPassword"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("IxEmDi")]
        public string SmtpSenderName {
            get { return ((string)(this["SmtpSenderName"])); }
            set { this["SmtpSenderName"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ixemdi@localhost")]
        public string SmtpSenderEMail {
            get { return ((string)(this["SmtpSenderEMail"])); }
            set { this["SmtpSenderEMail"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("tmp")]
        public string TmpDirectory {
            get { return ((string)(this["TmpDirectory"])); }
            set { this["TmpDirectory"] = value; }
        }
    }
}
