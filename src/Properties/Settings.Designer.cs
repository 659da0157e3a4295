//------------------------------------------------------------------------------
// The program's user settings: read at load and saved by formRenderBatch_FormClosing.
//------------------------------------------------------------------------------

namespace V4.Properties
{
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool UpdateSettings
        {
            get { return ((bool)(this["UpdateSettings"])); }
            set { this["UpdateSettings"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool QuickStart
        {
            get { return ((bool)(this["QuickStart"])); }
            set { this["QuickStart"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int deleteTempFiles
        {
            get { return ((int)(this["deleteTempFiles"])); }
            set { this["deleteTempFiles"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int showSQL
        {
            get { return ((int)(this["showSQL"])); }
            set { this["showSQL"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int threads
        {
            get { return ((int)(this["threads"])); }
            set { this["threads"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int overwrite
        {
            get { return ((int)(this["overwrite"])); }
            set { this["overwrite"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int mpv
        {
            get { return ((int)(this["mpv"])); }
            set { this["mpv"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int cbr
        {
            get { return ((int)(this["cbr"])); }
            set { this["cbr"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int retainSettings
        {
            get { return ((int)(this["retainSettings"])); }
            set { this["retainSettings"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int priority
        {
            get { return ((int)(this["priority"])); }
            set { this["priority"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int subDir
        {
            get { return ((int)(this["subDir"])); }
            set { this["subDir"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public long license
        {
            get { return ((long)(this["license"])); }
            set { this["license"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string copyright
        {
            get { return ((string)(this["copyright"])); }
            set { this["copyright"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string rootDir
        {
            get { return ((string)(this["rootDir"])); }
            set { this["rootDir"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string wrapDir
        {
            get { return ((string)(this["wrapDir"])); }
            set { this["wrapDir"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string watchDir
        {
            get { return ((string)(this["watchDir"])); }
            set { this["watchDir"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string vcodec
        {
            get { return ((string)(this["vcodec"])); }
            set { this["vcodec"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string vprofile
        {
            get { return ((string)(this["vprofile"])); }
            set { this["vprofile"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string vquality
        {
            get { return ((string)(this["vquality"])); }
            set { this["vquality"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string vburn
        {
            get { return ((string)(this["vburn"])); }
            set { this["vburn"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string acodec
        {
            get { return ((string)(this["acodec"])); }
            set { this["acodec"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string tcmode
        {
            get { return ((string)(this["tcmode"])); }
            set { this["tcmode"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string AACbitrate
        {
            get { return ((string)(this["AACbitrate"])); }
            set { this["AACbitrate"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string aspect
        {
            get { return ((string)(this["aspect"])); }
            set { this["aspect"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string crop
        {
            get { return ((string)(this["crop"])); }
            set { this["crop"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string deinterlace
        {
            get { return ((string)(this["deinterlace"])); }
            set { this["deinterlace"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string rescale
        {
            get { return ((string)(this["rescale"])); }
            set { this["rescale"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string timecode
        {
            get { return ((string)(this["timecode"])); }
            set { this["timecode"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string logDir
        {
            get { return ((string)(this["logDir"])); }
            set { this["logDir"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string dbaseServer
        {
            get { return ((string)(this["dbaseServer"])); }
            set { this["dbaseServer"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string dbaseName
        {
            get { return ((string)(this["dbaseName"])); }
            set { this["dbaseName"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string dbaseUser
        {
            get { return ((string)(this["dbaseUser"])); }
            set { this["dbaseUser"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string initOpenDir
        {
            get { return ((string)(this["initOpenDir"])); }
            set { this["initOpenDir"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string IpAddr
        {
            get { return ((string)(this["IpAddr"])); }
            set { this["IpAddr"] = value; }
        }
    }
}
