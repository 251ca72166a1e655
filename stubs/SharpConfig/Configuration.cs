// Stands in for the SharpConfig library's Configuration (INI file read/write), which cannot be had here.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace SharpConfig
{
    /// <summary>
    /// An INI file: "[Section]" lines, "Key = Value" lines, '#' or ';' comment lines.
    /// </summary>
    public class Configuration
    {
        private readonly List<Section> _sections = new List<Section>();

        /// <summary>
        /// Returns the named section, adding an empty one when it is missing.
        /// </summary>
        public Section this[string name]
        {
            get
            {
                var section = _sections.FirstOrDefault(a => a.Name == name);
                if (section == null)
                {
                    section = new Section(name);
                    _sections.Add(section);
                }
                return section;
            }
        }

        public static Configuration LoadFromFile(string filename)
        {
            var config = new Configuration();
            Section section = null;
            foreach (var raw in File.ReadAllLines(filename))
            {
                var line = raw.Trim();
                if (line.Length == 0 || line[0] == '#' || line[0] == ';')
                    continue;
                if (line[0] == '[' && line.EndsWith("]"))
                {
                    section = config[line.Substring(1, line.Length - 2).Trim()];
                    continue;
                }
                var eq = line.IndexOf('=');
                // A line without '=' throws InvalidDataException in this stub, where SharpConfig
                // throws its own ParserException.
                if (section == null || eq < 0)
                    throw new InvalidDataException($"Bad line in {filename}: {raw}");
                section[line.Substring(0, eq).Trim()].StringValue = line.Substring(eq + 1).Trim();
            }
            return config;
        }

        public void SaveToFile(string filename)
        {
            var sb = new StringBuilder();
            foreach (var section in _sections)
            {
                sb.AppendLine($"[{section.Name}]");
                foreach (var setting in section.Settings)
                    sb.AppendLine($"{setting.Name} = {setting.RawValue}");
                sb.AppendLine();
            }
            File.WriteAllText(filename, sb.ToString());
        }
    }
}
