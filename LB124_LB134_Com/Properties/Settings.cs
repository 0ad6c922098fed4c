namespace LB124_LB134_Com.Properties {
    
    // This class allows you to handle specific events on the settings class:
    //  The SettingChanging event is raised before a setting's value is changed.
    //  The PropertyChanged event is raised after a setting's value is changed.
    //  The SettingsLoaded event is raised after the setting values are loaded.
    //  The SettingsSaving event is raised before the setting values are saved.
    internal sealed partial class Settings {
        
        public Settings() {
            this.SettingsSaving += this.SettingsSavingEventHandler;
        }
        
        private void SettingsSavingEventHandler(object sender, System.ComponentModel.CancelEventArgs e) {
            // Mono saves every user setting that this object has not assigned as an empty value,
            // so each is assigned its own value first (harmless on Windows).
            foreach (System.Configuration.SettingsProperty oProperty in this.Properties) {
                if (oProperty.Attributes.ContainsKey(typeof(System.Configuration.UserScopedSettingAttribute))) {
                    this[oProperty.Name] = this[oProperty.Name];
                }
            }
        }
    }
}
