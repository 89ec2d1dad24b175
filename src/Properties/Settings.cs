namespace GUITool.Properties
{
    internal sealed partial class Settings
    {
        /// <summary>
        /// Mono writes a setting that still holds its default value as empty, which then replaces
        /// the default at the next start: give every value as its own before saving.
        /// </summary>
        public override void Save()
        {
            foreach (global::System.Configuration.SettingsPropertyValue value in this.PropertyValues)
                value.PropertyValue = value.PropertyValue;
            base.Save();
        }
    }
}
