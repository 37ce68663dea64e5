namespace AlvoVik.Properties
{
    internal sealed partial class Settings
    {
        public Settings()
        {
            // Mono saves a setting that still holds its default value as an empty value, which reads
            // back as "" the next time; assigning each value first makes it save the value itself.
            this.SettingsSaving += (sender, e) =>
            {
                foreach (System.Configuration.SettingsProperty p in this.Properties)
                    this[p.Name] = this[p.Name];
            };
        }
    }
}
