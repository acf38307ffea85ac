using System.ComponentModel;
using System.Configuration;

namespace CalSync.Properties
{
    /// <summary>
    /// Handles the events of the settings class.
    /// </summary>
    internal sealed partial class Settings
    {
        public Settings()
        {
            this.SettingsSaving += this.SettingsSavingEventHandler;
        }

        /// <summary>
        /// Mono's settings provider writes a user setting that was never set as an empty value, so
        /// a default such as privacyLevel "Normal" would come back empty on the next start. Setting
        /// each user setting to its own value before the save makes the provider write it.
        /// </summary>
        private void SettingsSavingEventHandler(object sender, CancelEventArgs e)
        {
            foreach (SettingsProperty property in this.Properties)
            {
                if (property.Attributes[typeof(UserScopedSettingAttribute)] != null)
                {
                    this[property.Name] = this[property.Name];
                }
            }
        }
    }
}
