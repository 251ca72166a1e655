// Stands in for the SharpConfig library's Section (one [Section] of an INI file), which cannot be had here.
using System.Collections.Generic;
using System.Linq;

namespace SharpConfig
{
    public class Section
    {
        internal readonly List<Setting> Settings = new List<Setting>();

        public Section(string name)
        {
            Name = name;
        }

        public string Name { get; }

        /// <summary>
        /// Returns the named setting, adding one with no value when it is missing; reading a value
        /// from such a setting throws, so a key missing from the file stops the reader there.
        /// </summary>
        public Setting this[string name]
        {
            get
            {
                var setting = Settings.FirstOrDefault(a => a.Name == name);
                if (setting == null)
                {
                    setting = new Setting(Name, name);
                    Settings.Add(setting);
                }
                return setting;
            }
        }
    }
}
