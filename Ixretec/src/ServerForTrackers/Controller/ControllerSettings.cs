/*
 * Holds the controller's settings in memory and moves them to and from an XML file. Save writes a
 * settings root with a numberList of entry elements (description and number), the service
 * directory and host, the two ports, the two connect-on-startup flags as 1 or 0, and an optional
 * activityFont. Load reads the whole file into an XmlDocument, checks settingsFileVersion, and
 * hands the document to Version1Load, which fills the same fields from the same element paths. The
 * number list is a dictionary keyed by description, so descriptions must be unique.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Drawing;

using Ixretec.ServerForTrackers.Common;

namespace Ixretec.ServerForTrackers.Controller
{
    public class ControllerSettings
    {

        /// <summary>
        /// Maps each modem description to its number; Save writes the key as description and the
        /// value as number. The NumberList setter swaps in the caller's dictionary reference as it
        /// is.
        /// </summary>
        private Dictionary<String, String> numberList;
        private String serviceDirectory;
        private String serviceHost;
        private int controlServerPort;
        /// <summary>
        /// Saved as 1 for true and 0 for false, and read back with GetElementAsBoolean; the data
        /// server flag below is handled the same way.
        /// </summary>
        private Boolean connectToControlServerOnStartup;
        private int dataServerPort;
        private Boolean connectToDataServerOnStartup;
        
        /// <summary>
        /// Only the number list is created here; the strings stay null, the ports 0, the flags
        /// false and ActivityFont null until they are set or loaded.
        /// </summary>
        public ControllerSettings()
        {
            numberList = new Dictionary<String, String>();
        }

        public Dictionary<String, String> NumberList
        {
            get { return numberList; }
            set { numberList = value; }
        }

        public String ServiceDirectory
        {
            get { return serviceDirectory; }
            set { serviceDirectory = value; }
        }

        public String ServiceHost
        {
            get { return serviceHost; }
            set { serviceHost = value; }
        }

        public int ControlServerPort
        {
            get { return controlServerPort; }
            set { controlServerPort = value; }
        }

        public Boolean ConnectToControlServerOnStartup
        {
            get { return connectToControlServerOnStartup; }
            set { connectToControlServerOnStartup = value; }
        }

        public int DataServerPort
        {
            get { return dataServerPort; }
            set { dataServerPort = value; }
        }

        public Boolean ConnectToDataServerOnStartup
        {
            get { return connectToDataServerOnStartup; }
            set { connectToDataServerOnStartup = value; }
        }

        public Font ActivityFont { get; set; }

        /// <summary>
        /// Reads the file as text and parses it with XmlResolver set to null, so external resources
        /// such as a DTD named in the file are not fetched. Load adds to the current number list
        /// rather than clearing it, so loading into an instance that already holds one of the
        /// file's descriptions throws from Dictionary.Add.
        /// </summary>
        public void Load(string fileName)
        {
            string fileText = File.ReadAllText(fileName);
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.LoadXml(fileText);
            // Every version value takes the same path: both branches call Version1Load, so the
            // number read here does not change how the file is parsed.
            int version = xmlDoc.GetElementAsInt32("/settings/settingsFileVersion", 1);
            if (version == 1)
            {
                Version1Load(xmlDoc);
            }
            else
            {
                Version1Load(xmlDoc);
            }
        }

        /// <summary>
        /// Writes every field under a settings root in a fixed order. No settingsFileVersion
        /// element is written, although Load looks for one.
        /// </summary>
        public void Save(string fileName)
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;

            // XmlWriter.Create overwrites an existing file. The writer is closed even if a write
            // below throws.
            using (XmlWriter xmlWriter = XmlWriter.Create(fileName, settings))
            {
                xmlWriter.WriteStartElement("settings");

                // the numbers of the modems to contact
                xmlWriter.WriteStartElement("numberList");
                {
                    // Dictionary enumeration order sets the order of the entry elements; an empty
                    // dictionary gives an empty numberList element.
                    foreach (KeyValuePair<String, String> numberEntry in numberList)
                    {
                        xmlWriter.WriteStartElement("entry");
                        
                        xmlWriter.WriteStartElement("description");
                        xmlWriter.WriteString(numberEntry.Key);
                        xmlWriter.WriteEndElement();

                        xmlWriter.WriteStartElement("number");
                        xmlWriter.WriteString(numberEntry.Value);
                        xmlWriter.WriteEndElement(); // "number"

                        xmlWriter.WriteEndElement(); // "entry"
                    }
                }
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("serviceDirectory");
                xmlWriter.WriteString(this.serviceDirectory);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("serviceHost");
                xmlWriter.WriteString(this.serviceHost);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("controlServerPort");
                xmlWriter.WriteString(this.controlServerPort.ToString());
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("connectToControlServerOnStartup");
                xmlWriter.WriteString(this.connectToControlServerOnStartup ? "1" : "0");
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("dataServerPort");
                xmlWriter.WriteString(this.dataServerPort.ToString());
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("connectToDataServerOnStartup");
                xmlWriter.WriteString(this.connectToDataServerOnStartup ? "1" : "0");
                xmlWriter.WriteEndElement();

                // With no activity font, no activityFont element is written.
                if (this.ActivityFont != null)
                {
                    xmlWriter.WriteStartElement("activityFont");
                    {
                        xmlWriter.WriteStartElement("name");
                        xmlWriter.WriteString(this.ActivityFont.Name);
                        xmlWriter.WriteEndElement(); // "name"

                        xmlWriter.WriteStartElement("size");
                        xmlWriter.WriteString(this.ActivityFont.Size.ToString());
                        xmlWriter.WriteEndElement(); // "size"
                    }
                    xmlWriter.WriteEndElement(); // "activityFont"
                }

                // Closes the settings root opened at the start of the method.
                xmlWriter.WriteEndElement();

                xmlWriter.Flush();
            }
        }

        /// <summary>
        /// Fills the fields from the element paths that Save writes. Entries are added to the
        /// number list, while every other field read here is overwritten.
        /// </summary>
        private void Version1Load(XmlDocument xmlDoc)
        {
            XmlNodeList numberListSettings = xmlDoc.SelectNodes("/settings/numberList/entry");
            foreach (XmlNode numberEntrySetting in numberListSettings)
            {
                // Dictionary.Add throws ArgumentException when two entries give the same
                // description. The load then stops part way, with the earlier entries already
                // added and the later fields not yet read.
                this.numberList.Add(
                    numberEntrySetting.GetElementAsString("description", String.Empty),
                    numberEntrySetting.GetElementAsString("number", String.Empty));
            }

            this.serviceDirectory = xmlDoc.GetElementAsString("/settings/serviceDirectory", String.Empty);
            if (this.serviceDirectory == String.Empty)
            { // if blank, set it to the default
                this.serviceDirectory = Utils.GetServiceDataDirectory(null);
            }

            this.serviceHost = xmlDoc.GetElementAsString("/settings/serviceHost", String.Empty);
            this.controlServerPort = xmlDoc.GetElementAsInt32("/settings/controlServerPort", 0);
            this.connectToControlServerOnStartup = xmlDoc.GetElementAsBoolean("/settings/connectToControlServerOnStartup", false);
            this.dataServerPort = xmlDoc.GetElementAsInt32("/settings/dataServerPort", 0);
            this.connectToDataServerOnStartup = xmlDoc.GetElementAsBoolean("/settings/connectToDataServerOnStartup", false);

            XmlNode activityFontSetting = xmlDoc.SelectSingleNode("/settings/activityFont");
            // With no activityFont element, ActivityFont keeps its earlier value, which may be
            // null; Save then writes no activityFont element.
            if (activityFontSetting != null)
            {
                // A present activityFont element builds a new Font from its name and size; for
                // example, name Arial and size 10 gives a 10-point Arial font.
                String fontName = activityFontSetting.GetElementAsString("name", "Courier New");
                float fontSize = activityFontSetting.GetElementAsSingle("size", 8.0f);
                this.ActivityFont = new System.Drawing.Font(fontName, fontSize);
            }
        }

    }
}
