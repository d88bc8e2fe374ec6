namespace nc_dxf.Properties
{
    /// <summary>
    /// User settings of the program. pos_z_hoch is the safe Z height that the NC program lifts to.
    /// </summary>
    internal sealed partial class Settings : System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [System.Configuration.UserScopedSettingAttribute()]
        [System.Configuration.DefaultSettingValueAttribute("5")]
        public double pos_z_hoch
        {
            get
            {
                return ((double)(this["pos_z_hoch"]));
            }
            set
            {
                this["pos_z_hoch"] = value;
            }
        }
    }//class Settings
}//namespace
