namespace GUITool.Properties
{


    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance
            = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string InputFile
        {
            get
            {
                return ((string)(this["InputFile"]));
            }
            set
            {
                this["InputFile"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string CustomDepths
        {
            get
            {
                return ((string)(this["CustomDepths"]));
            }
            set
            {
                this["CustomDepths"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CustomDepthsSelected
        {
            get
            {
                return ((bool)(this["CustomDepthsSelected"]));
            }
            set
            {
                this["CustomDepthsSelected"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("stdout.txt")]
        public string ExportDepthsFile
        {
            get
            {
                return ((string)(this["ExportDepthsFile"]));
            }
            set
            {
                this["ExportDepthsFile"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("singles.txt")]
        public string ExportSinglesFile
        {
            get
            {
                return ((string)(this["ExportSinglesFile"]));
            }
            set
            {
                this["ExportSinglesFile"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("cmsout.txt")]
        public string ExportCmsFile
        {
            get
            {
                return ((string)(this["ExportCmsFile"]));
            }
            set
            {
                this["ExportCmsFile"] = value;
            }
        }
    }
}
