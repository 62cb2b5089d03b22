// Stand-in for MediaPortal's Settings: named sections of named entries in an XML file
// (MediaPortal.xml), written back when the instance is disposed if a value was set.
using System;
using System.IO;
using System.Xml;

namespace MediaPortal.Profile
{
    public class Settings : IDisposable
    {
        private readonly string fileName;
        private readonly XmlDocument document = new XmlDocument();
        private bool changed;

        public Settings(string fileName)
        {
            this.fileName = fileName;
            if (File.Exists(fileName))
                document.Load(fileName);
            else
                document.AppendChild(document.CreateElement("profile"));
        }

        public string GetValueAsString(string section, string entry, string defaultValue)
        {
            XmlElement element = Find(Find(document.DocumentElement, "section", section, false), "entry", entry, false);
            return element == null ? defaultValue : element.InnerText;
        }

        public bool GetValueAsBool(string section, string entry, bool defaultValue)
        {
            string value = GetValueAsString(section, entry, null);
            return value == null ? defaultValue : value == "yes";
        }

        public void SetValue(string section, string entry, object value)
        {
            Find(Find(document.DocumentElement, "section", section, true), "entry", entry, true).InnerText = value.ToString();
            changed = true;
        }

        public void Dispose()
        {
            if (changed)
                document.Save(fileName);
        }

        private XmlElement Find(XmlElement parent, string tag, string name, bool create)
        {
            if (parent == null)
                return null;
            foreach (XmlElement child in parent.SelectNodes(tag))
            {
                if (child.GetAttribute("name") == name)
                    return child;
            }
            if (!create)
                return null;
            XmlElement element = document.CreateElement(tag);
            element.SetAttribute("name", name);
            return (XmlElement)parent.AppendChild(element);
        }
    }
}
