namespace CYVATEC.DrabeNor.WPF.Properties
{
    /// <summary>
    /// 用户设置（App.config 的 userSettings）
    /// </summary>
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.UserScopedSetting()]
        [global::System.Configuration.DefaultSettingValue("14")]
        public int fontSize
        {
            get { return (int)this["fontSize"]; }
            set { this["fontSize"] = value; }
        }
    }
}
