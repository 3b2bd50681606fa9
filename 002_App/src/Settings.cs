/*
 * Gives typed access to the user settings. Each property reads and writes its value by name
 * through the base indexer and casts it to the property's type; its start value comes from the
 * default text in its attribute. Default is a single synchronized instance that the whole program
 * shares, created once when the class is first used. After every load, OnSettingsLoaded writes
 * each value back onto itself, so that each one counts as assigned.
 */
namespace branolix.FeedWriter.Properties
{
    /// <summary>
    /// The user settings of the program, kept by the .NET settings system in the user's
    /// configuration file. Defaults are plain start values; the addresses of the feed validator and
    /// the update pages point at this machine.
    /// </summary>
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the instance so that access from several threads is serialized. Code
        /// that calls Settings.Default therefore always sees the same values.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Mono writes a setting that was never assigned without its default (and "&lt;AdvTree /&gt;"
        /// as raw XML), so it would read back empty at the next start: every setting is assigned
        /// once loaded, and so is written as text.
        /// </summary>
        protected override void OnSettingsLoaded(object sender, global::System.Configuration.SettingsLoadedEventArgs e)
        {
            // The base handler runs first, so the loaded values are in place before they are
            // written back.
            base.OnSettingsLoaded(sender, e);
            foreach (global::System.Configuration.SettingsProperty property in this.Properties)
            {
                // The value read, whether loaded or default, is written back unchanged, so no
                // setting changes its value here.
                this[property.Name] = this[property.Name];
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"")]
        public string AudioRecorderPath
        {
            // Each getter casts the object the indexer returns. An empty default text means an
            // empty string until the setting is assigned.
            get { return ((string)(this["AudioRecorderPath"])); }
            set { this["AudioRecorderPath"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"True")]
        public bool AutoDate
        {
            // Boolean defaults are stored as the text "True" or "False" and are converted when
            // first read.
            get { return ((bool)(this["AutoDate"])); }
            set { this["AutoDate"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"<AdvTree />")]
        public string Bookmarks
        {
            // The default is markup text for an empty tree, and it is kept and returned as a plain
            // string.
            get { return ((string)(this["Bookmarks"])); }
            set { this["Bookmarks"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"True")]
        public bool CallUpgrade
        {
            get { return ((bool)(this["CallUpgrade"])); }
            set { this["CallUpgrade"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"")]
        public string DefaultLocationPath
        {
            get { return ((string)(this["DefaultLocationPath"])); }
            set { this["DefaultLocationPath"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"")]
        public string FTPProfiles
        {
            get { return ((string)(this["FTPProfiles"])); }
            set { this["FTPProfiles"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"600")]
        public int FeedEditorHeight
        {
            // Together with FeedEditorWidth, this sets a start size of 800 by 600 for the feed
            // editor.
            get { return ((int)(this["FeedEditorHeight"])); }
            set { this["FeedEditorHeight"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"0, 0, 0, 0")]
        public global::System.Drawing.Rectangle FeedEditorLocation
        {
            // The default text is converted into a rectangle whose X, Y, width and height are all
            // zero.
            get { return ((global::System.Drawing.Rectangle)(this["FeedEditorLocation"])); }
            set { this["FeedEditorLocation"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"800")]
        public int FeedEditorWidth
        {
            get { return ((int)(this["FeedEditorWidth"])); }
            set { this["FeedEditorWidth"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"Normal")]
        public global::System.Windows.Forms.FormWindowState FeedEditorWindowState
        {
            // Window-state defaults are the name of an enum member, which is converted to the
            // member when first read.
            get { return ((global::System.Windows.Forms.FormWindowState)(this["FeedEditorWindowState"])); }
            set { this["FeedEditorWindowState"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Collections.Specialized.StringCollection FeedTemplates
        {
            // This is the only setting here without a default attribute, so it has no start value
            // of its own.
            get { return ((global::System.Collections.Specialized.StringCollection)(this["FeedTemplates"])); }
            set { this["FeedTemplates"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"http://127.0.0.1:8089/errorreport")]
        public string ErrorReportUrl
        {
            // Read by OnlineFeedbackForm each time Send is clicked, so a change takes effect at
            // the next send.
            get { return ((string)(this["ErrorReportUrl"])); }
            set { this["ErrorReportUrl"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"http://127.0.0.1:8089/check")]
        public string FeedValidatorUrl
        {
            get { return ((string)(this["FeedValidatorUrl"])); }
            set { this["FeedValidatorUrl"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"0, 0, 0, 0")]
        public global::System.Drawing.Rectangle FormLocation
        {
            get { return ((global::System.Drawing.Rectangle)(this["FormLocation"])); }
            set { this["FormLocation"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"1024, 768")]
        public global::System.Drawing.Size FormSize
        {
            // The default text is width then height: 1024 by 768.
            get { return ((global::System.Drawing.Size)(this["FormSize"])); }
            set { this["FormSize"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"Normal")]
        public global::System.Windows.Forms.FormWindowState FormState
        {
            get { return ((global::System.Windows.Forms.FormWindowState)(this["FormState"])); }
            set { this["FormState"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"True")]
        public bool IsFirstStart
        {
            get { return ((bool)(this["IsFirstStart"])); }
            set { this["IsFirstStart"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"")]
        public string MRUList
        {
            get { return ((string)(this["MRUList"])); }
            set { this["MRUList"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"True")]
        public bool ShowFeedWarningBox
        {
            get { return ((bool)(this["ShowFeedWarningBox"])); }
            set { this["ShowFeedWarningBox"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"True")]
        public bool ShowRequiredFields
        {
            get { return ((bool)(this["ShowRequiredFields"])); }
            set { this["ShowRequiredFields"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"True")]
        public bool ShowTooltips
        {
            get { return ((bool)(this["ShowTooltips"])); }
            set { this["ShowTooltips"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"True")]
        public bool ShowWelcomePageOnStartup
        {
            get { return ((bool)(this["ShowWelcomePageOnStartup"])); }
            set { this["ShowWelcomePageOnStartup"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"Office2007")]
        public global::DevComponents.DotNetBar.eDotNetBarStyle Style
        {
            // The default is the name of a DotNetBar style member, which is converted when first
            // read.
            get { return ((global::DevComponents.DotNetBar.eDotNetBarStyle)(this["Style"])); }
            set { this["Style"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool TimeAsAbsoluteUT
        {
            get { return ((bool)(this["TimeAsAbsoluteUT"])); }
            set { this["TimeAsAbsoluteUT"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"True")]
        public bool URLAutoCompletion
        {
            get { return ((bool)(this["URLAutoCompletion"])); }
            set { this["URLAutoCompletion"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"")]
        public string UiLanguage
        {
            get { return ((string)(this["UiLanguage"])); }
            set { this["UiLanguage"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"http://127.0.0.1:8089/")]
        public string UpdateSystemUrl
        {
            get { return ((string)(this["UpdateSystemUrl"])); }
            set { this["UpdateSystemUrl"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool UseXHTML
        {
            get { return ((bool)(this["UseXHTML"])); }
            set { this["UseXHTML"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"0")]
        public int WindowStyle
        {
            // The start value is 0 and is kept as a plain int, with no enum conversion.
            get { return ((int)(this["WindowStyle"])); }
            set { this["WindowStyle"] = value; }
        }
    }
}
