using System.Configuration;

namespace Sheet.Properties
{
    internal sealed partial class Settings
    {
        /// <summary>
        /// Mono writes a value that was read but never set as empty, and does not see a collection
        /// that changed in place; setting every value again first makes it write them all.
        /// </summary>
        public override void Save()
        {
            foreach (SettingsPropertyValue value in PropertyValues)
                value.PropertyValue = value.PropertyValue;
            base.Save();
        }
    }
}
