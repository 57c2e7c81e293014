using System;
using System.Collections.Generic;
using System.IO;

namespace lormeza
{
    /// <summary>
    /// Reads an ini file for Util.read_str: "[section]" lines and "key=value" lines, names matched
    /// without regard to case. A missing section or key reads as "".
    /// </summary>
    class IniFile
    {
        private readonly Dictionary<string, IniSection> sections = new Dictionary<string, IniSection>(StringComparer.OrdinalIgnoreCase);

        public IniSection this[string section] => sections.TryGetValue(section, out var s) ? s : new IniSection();

        /// <summary>
        /// With append false the file replaces what was loaded before.
        /// </summary>
        public void Load(string path, bool append)
        {
            if (!append) sections.Clear();
            IniSection current = null;
            foreach (string raw in File.ReadAllLines(path))
            {
                string line = raw.Trim();
                int eq = line.IndexOf('=');
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    string name = line.Substring(1, line.Length - 2).Trim();
                    if (!sections.TryGetValue(name, out current)) sections[name] = current = new IniSection();
                }
                else if (current != null && eq > 0)
                {
                    current.values[line.Substring(0, eq).Trim()] = new IniValue(line.Substring(eq + 1).Trim());
                }
            }
        }
    }

    class IniSection
    {
        internal readonly Dictionary<string, IniValue> values = new Dictionary<string, IniValue>(StringComparer.OrdinalIgnoreCase);

        public IniValue this[string key] => values.TryGetValue(key, out var v) ? v : default(IniValue);
    }

    struct IniValue
    {
        private readonly string value;

        public IniValue(string value) { this.value = value; }

        public override string ToString() => value ?? "";
    }
}
