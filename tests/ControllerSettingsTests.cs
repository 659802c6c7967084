/*
 * Checks that ControllerSettings writes every property to an XML file and reads it back, what Load
 * gives for elements that are missing or empty, and that the XmlDocument readers throw on text
 * that cannot be converted instead of falling back.
 */
using System;
using System.Drawing;
using System.IO;
using System.Xml;
using Ixretec.ServerForTrackers.Common;
using Ixretec.ServerForTrackers.Controller;
using Xunit;

namespace Ixretec.Tests
{
    public class ControllerSettingsTests
    {
        [Fact]
        public void SavedSettingsLoadBackTheSame()
        {
            var settings = new ControllerSettings();
            settings.NumberList.Add("Truck 1", "+15551230001");
            settings.NumberList.Add("Boat", "300234010753370");
            settings.ServiceDirectory = "/tmp/service";
            settings.ServiceHost = "127.0.0.1";
            settings.ControlServerPort = 5001;
            settings.ConnectToControlServerOnStartup = true;
            settings.DataServerPort = 5002;
            settings.ConnectToDataServerOnStartup = false;
            settings.ActivityFont = new Font("Courier New", 10.5f);
            // GetTempFileName creates an empty file, which Save then overwrites.
            string file = Path.GetTempFileName();

            settings.Save(file);
            var loaded = new ControllerSettings();
            loaded.Load(file);

            // The number list is compared as a whole, so names, numbers and their order must all
            // survive.
            Assert.Equal(settings.NumberList, loaded.NumberList);
            Assert.Equal("/tmp/service", loaded.ServiceDirectory);
            Assert.Equal("127.0.0.1", loaded.ServiceHost);
            Assert.Equal(5001, loaded.ControlServerPort);
            Assert.True(loaded.ConnectToControlServerOnStartup);
            Assert.Equal(5002, loaded.DataServerPort);
            Assert.False(loaded.ConnectToDataServerOnStartup);
            Assert.Equal(10.5f, loaded.ActivityFont.Size);
            Assert.Equal(settings.ActivityFont.Name, loaded.ActivityFont.Name);
        }

        [Fact]
        public void MissingElementsTakeTheirFallbacks()
        {
            string file = Path.GetTempFileName();
            // Only the host and an empty font element are present; every other value must come
            // from a fallback.
            File.WriteAllText(file, "<settings><serviceHost>localhost</serviceHost><activityFont /></settings>");

            var loaded = new ControllerSettings();
            loaded.Load(file);

            // A missing service directory falls back to the default data directory, an empty font
            // element to an 8 point font, and a missing port to 0.
            Assert.Equal(Utils.GetServiceDataDirectory(null), loaded.ServiceDirectory);
            Assert.Equal(8.0f, loaded.ActivityFont.Size);
            Assert.Equal(0, loaded.ControlServerPort);

            File.WriteAllText(file, "<settings />");
            loaded = new ControllerSettings();
            loaded.Load(file);
            // With no font element at all, the font stays null, unlike the empty element above.
            Assert.Null(loaded.ActivityFont);

            // Such settings save, and load back still without a font.
            loaded.Save(file);
            // Loads into the same instance whose font is already null.
            loaded.Load(file);
            Assert.Null(loaded.ActivityFont);
        }

        [Fact]
        public void TextThatDoesNotConvertThrows()
        {
            var document = new XmlDocument();
            document.LoadXml("<settings><port>fifty</port><flag>yes</flag><size>big</size></settings>");

            // Fallbacks apply only where an element is missing; text that is present but does not
            // parse throws, for integers, booleans and singles alike.
            Assert.Throws<GetElementAsException>(() => document.GetElementAsInt32("/settings/port", 0));
            Assert.Throws<GetElementAsException>(() => document.GetElementAsBoolean("/settings/flag", false));
            Assert.Throws<GetElementAsException>(() => document.GetElementAsSingle("/settings/size", 1f));
        }
    }
}
