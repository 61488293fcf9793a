namespace Gas_Monitor.Properties {
    
    // Mono's settings provider writes a value still at its default as empty, which then replaces
    // the default at the next start. Every value is assigned again before a save, so that each is
    // written as it stands.
    internal sealed partial class Settings {
        
        public Settings() {
            this.SettingsSaving += this.SettingsSavingEventHandler;
        }
        
        private void SettingsSavingEventHandler(object sender, System.ComponentModel.CancelEventArgs e) {
            foreach (System.Configuration.SettingsProperty property in this.Properties) {
                this[property.Name] = this[property.Name];
            }
        }
    }
}
