// Stands in for the SharpConfig library's Setting (one Key = Value line of an INI file), which cannot be had here.
using System.Collections.Generic;
using System.Globalization;

namespace SharpConfig
{
    public class Setting
    {
        private readonly string _section;

        internal Setting(string section, string name)
        {
            _section = section;
            Name = name;
        }

        public string Name { get; }

        /// <summary>
        /// The text after '='; null while the key is neither in the file nor assigned.
        /// </summary>
        internal string RawValue { get; private set; }

        public string StringValue
        {
            get
            {
                if (RawValue == null)
                    throw new KeyNotFoundException($"Setting '{Name}' not found in section '{_section}'.");
                return RawValue;
            }
            set { RawValue = value ?? ""; }
        }

        public int IntValue
        {
            get { return int.Parse(StringValue, CultureInfo.InvariantCulture); }
            set { StringValue = value.ToString(CultureInfo.InvariantCulture); }
        }

        public bool BoolValue
        {
            get { return bool.Parse(StringValue); }
            set { StringValue = value.ToString(); }
        }
    }
}
