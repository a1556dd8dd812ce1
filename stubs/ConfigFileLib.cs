// Stand-in for the ConfigFileLib type library (configuration sections of the records system).
// A section holds named values and child sections; ITConfig.InformantConfigurationClass reads and
// writes them from a plain text file.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace ConfigFileLib
{
    public class Configuration
    {
        internal readonly SortedDictionary<string, string> Values = new SortedDictionary<string, string>();
        internal readonly SortedDictionary<string, Configuration> Sections = new SortedDictionary<string, Configuration>();

        public Configuration GetOrAddSection(string name)
        {
            Configuration section;
            if (!Sections.TryGetValue(name, out section))
            {
                section = new Configuration();
                Sections.Add(name, section);
            }
            return section;
        }

        public string GetString(string name, string defaultValue)
        {
            string value;
            return Values.TryGetValue(name, out value) ? value : defaultValue;
        }

        public int GetLong(string name, int defaultValue)
        {
            string value;
            int result;
            if (Values.TryGetValue(name, out value) && int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out result))
                return result;
            return defaultValue;
        }

        public void SetProperty(string name, object value)
        {
            Values[name] = Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }
}
