// Stand-in for the host program's MediaPortal.Profile: a settings file in the host's XML profile
// format, read when opened and written back on Dispose when something was set:
//   <profile><section name="..."><entry name="...">value</entry></section></profile>
// Booleans are stored as "yes" and "no".
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace MediaPortal.Profile
{
    public class Settings : IDisposable
    {
        private readonly string fileName;
        private readonly XElement profile;
        private bool changed;

        public Settings(string fileName)
        {
            this.fileName = fileName;
            profile = File.Exists(fileName) ? XElement.Load(fileName) : new XElement("profile");
        }

        private XElement Entry(string section, string entry, bool create)
        {
            XElement sectionElement = profile.Elements("section").FirstOrDefault(s => (string)s.Attribute("name") == section);
            if (sectionElement == null && create)
            {
                sectionElement = new XElement("section", new XAttribute("name", section));
                profile.Add(sectionElement);
            }
            XElement entryElement = sectionElement?.Elements("entry").FirstOrDefault(e => (string)e.Attribute("name") == entry);
            if (entryElement == null && create)
            {
                entryElement = new XElement("entry", new XAttribute("name", entry));
                sectionElement.Add(entryElement);
            }
            return entryElement;
        }

        public string GetValueAsString(string section, string entry, string defaultValue)
        {
            XElement value = Entry(section, entry, false);
            return value == null ? defaultValue : value.Value;
        }

        public bool GetValueAsBool(string section, string entry, bool defaultValue)
        {
            string value = GetValueAsString(section, entry, null);
            if (string.IsNullOrEmpty(value))
                return defaultValue;
            return value == "yes" || value == "true" || value == "1";
        }

        public int GetValueAsInt(string section, string entry, int defaultValue)
        {
            int value;
            return int.TryParse(GetValueAsString(section, entry, null), NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : defaultValue;
        }

        public void SetValue(string section, string entry, object value)
        {
            Entry(section, entry, true).Value = Convert.ToString(value, CultureInfo.InvariantCulture) ?? string.Empty;
            changed = true;
        }

        public void SetValueAsBool(string section, string entry, bool value)
        {
            SetValue(section, entry, value ? "yes" : "no");
        }

        public void Dispose()
        {
            if (changed)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(fileName)));
                profile.Save(fileName);
                changed = false;
            }
        }
    }
}
