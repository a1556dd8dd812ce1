// Stand-in for the ITConfig type library (the records system's configuration store).
// The store is a plain text file: "[section]" lines open a section, "name=value" lines set a value.
// Its path is the INFORMANT_CONFIG environment variable, default informant.config beside the program.
using System;
using System.IO;
using ConfigFileLib;

namespace ITConfig
{
    public interface InformantConfiguration
    {
        Configuration Root { get; }
        void Save();
    }

    public class InformantConfigurationClass : InformantConfiguration
    {
        private readonly Configuration _root = new Configuration();

        public InformantConfigurationClass()
        {
            if (!File.Exists(FilePath)) return;
            Configuration section = _root;
            foreach (string raw in File.ReadAllLines(FilePath))
            {
                string line = raw.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                    section = _root.GetOrAddSection(line.Substring(1, line.Length - 2));
                else if (line.Contains("="))
                    section.SetProperty(line.Substring(0, line.IndexOf('=')).Trim(), line.Substring(line.IndexOf('=') + 1).Trim());
            }
        }

        public static string FilePath
        {
            get
            {
                return Environment.GetEnvironmentVariable("INFORMANT_CONFIG")
                    ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "informant.config");
            }
        }

        public Configuration Root
        {
            get { return _root; }
        }

        public void Save()
        {
            using (var writer = new StreamWriter(FilePath))
            {
                foreach (var pair in _root.Values) writer.WriteLine(pair.Key + "=" + pair.Value);
                foreach (var section in _root.Sections)
                {
                    writer.WriteLine("[" + section.Key + "]");
                    foreach (var pair in section.Value.Values) writer.WriteLine(pair.Key + "=" + pair.Value);
                }
            }
        }
    }
}
