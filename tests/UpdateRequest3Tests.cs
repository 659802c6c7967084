/*
 * Tests for UpdateRequest3 messages, their per-model item lists, the editor wrapper and the
 * parsing of responses. Each test builds a message or wrapper directly, or from a model's item
 * list, and then checks the result through its bytes, its items or its XML form. Bytes written by
 * the wrapper are parsed back and compared with the wrapper's items. Parsing is also expected to
 * reject tampered bytes, values the bytes cannot hold, and unrecognised responses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Ixretec.RemoteUpdate;
using Ixretec.RemoteUpdateEditor;
using Xunit;

namespace Ixretec.Tests
{
    public class UpdateRequest3Tests
    {
        [Fact]
        public void EveryModelBuilderMatchesTheCreateMethods()
        {
            // Every public static method returning UpdateRequest3Info counts as a model builder;
            // each is invoked with no arguments.
            var builders = typeof(UpdateRequest3Info).GetMethods(BindingFlags.Public | BindingFlags.Static)
                .Where(x => x.ReturnType == typeof(UpdateRequest3Info)).ToList();

            // Pins the number of builders, so adding or removing a model builder must update this
            // count.
            Assert.Equal(16, builders.Count);
            foreach (MethodInfo builder in builders)
            {
                Assert.NotEmpty(((UpdateRequest3Info)builder.Invoke(null, null)).Items);
            }
        }

        [Fact]
        public void LowPowerModelsOfferEveryReportFloodAndAWaitOfHours()
        {
            var tags = UpdateRequest3Info.Get9602LP100To120().Items.Select(x => x.Tag).ToList();
            Assert.Contains(UpdateRequest3Tag.ReportFlood, tags);
            Assert.Contains(UpdateRequest3Tag.EmergencyReportFlood, tags);
            Assert.Contains(UpdateRequest3Tag.TestReportFlood, tags);

            // The wait field's range must contain 7200 exactly, because Nearest returns the value
            // unchanged.
            var wait = UpdateRequest3Info.Get9602LP130To144().LookUpItemInfo(UpdateRequest3Tag.MotionSensorWait).Fields[0].Range;
            Assert.Equal(7200m, wait.Nearest(7200));
        }

        [Fact]
        public void EveryGenericItemRoundTripsThroughItsEditorsAndTheBytes()
        {
            var wrapper = new UpdateRequest3Wrapper(UpdateRequest3Info.GetGeneric()) { Password = "pw" };
            // Passing null asks for the item types outside any profile; each type is added at
            // position 0 and then saved through its own default editors.
            foreach (NamedEnum type in wrapper.GetItemTypes(null))
            {
                int index = wrapper.AddItem(null, 0, type);
                Assert.True(wrapper.UpdateItem(index, wrapper.GetItemEditors(index)), type.Name);
            }
            byte[] data = wrapper.GetData();

            UpdateRequest3 request;
            Assert.True(UpdateRequest3.Parse(data, out request));
            var reloaded = new UpdateRequest3Wrapper(request);
            // The generic model yields 97 items here, one for each type added in the loop above.
            Assert.Equal(97, reloaded.Items.Count);
            Assert.Equal(wrapper.Items.Select(x => x.Type.Value), reloaded.Items.Select(x => x.Type.Value));
            Assert.Equal(wrapper.Items.Select(x => x.DisplayString), reloaded.Items.Select(x => x.DisplayString));
            // The comparison starts at byte 18, so only the bytes from that offset on must match
            // the re-encoded update.
            Assert.Equal(data.Skip(18), request.GetUpdate().Skip(18));
            Assert.Equal("pw", request.ToXElement().Element("password").Value);

            // Flipping the low bit of the final byte must make Parse fail, so any corruption of
            // the tail is detected.
            data[data.Length - 1] ^= 0x01;
            Assert.False(UpdateRequest3.Parse(data, out request));
        }

        [Fact]
        public void ProfileItemsFollowTheirHeaderAndGoWithIt()
        {
            var wrapper = new UpdateRequest3Wrapper(UpdateRequest3Info.Get9602Gsm100());
            NamedEnum tracking = wrapper.GetProfileTypes().Single(x => (UpdateRequest3Tag)x.Value == UpdateRequest3Tag.TrackingProfileHeader);
            NamedEnum other = wrapper.GetItemTypes(null).First();
            List<NamedEnum> trackingItems = wrapper.GetItemTypes(tracking);

            wrapper.AddItem(null, 0, other);
            // Adding the first item of a profile also inserts the profile header, which is why
            // four items follow from three calls.
            wrapper.AddItem(tracking, 2, trackingItems[0]);
            wrapper.AddItem(tracking, 2, trackingItems[1]);
            Assert.Equal(new object[] { other.Value, tracking.Value, trackingItems[0].Value, trackingItems[1].Value }, wrapper.Items.Select(x => x.Type.Value));

            // Removing a header at index 1 removes its profile items as well, leaving only the
            // unrelated item.
            wrapper.RemoveItem(1);
            Assert.Single(wrapper.Items);

            wrapper.AddItem(tracking, 1, trackingItems[0]);
            // Removing the last item under a header also removes the now-empty header.
            wrapper.RemoveItem(2);
            Assert.Single(wrapper.Items);
        }

        [Fact]
        public void ValuesTheBytesCannotHoldThrow()
        {
            // Each value lies outside what its encoding can hold: a date too early, a
            // 256-character string, a negative interval, an enum above a byte, a 31-byte key, and
            // a coordinate with seven decimal places.
            Assert.Throws<ArgumentException>(() => UpdateRequest3.CreateTime(new DateTime(1960, 1, 1)));
            Assert.Throws<ArgumentException>(() => UpdateRequest3.CreateZeroizeKeys(new string('x', 256)));
            Assert.Throws<ArgumentException>(() => UpdateRequest3.CreateTimeBetweenReports(TimeSpan.FromSeconds(-30)));
            Assert.Throws<ArgumentException>(() => UpdateRequest3.CreateReportFormat((UpdateRequest3ReportFormatValue)300));
            Assert.Throws<ArgumentException>(() => UpdateRequest3.CreateDecryptionKey("officer", new byte[31]));
            Assert.Throws<ArgumentException>(() => UpdateRequest3.CreateAddGeofence("fence", UpdateRequest3GeofenceOptions.Enabled, 1, new[] { new Coordinate(1.0000001m, 2) }));
        }

        [Fact]
        public void ResponsesGiveTheValidationAndEachItemsResult()
        {
            // The response is a fixed header followed by three-byte item records and a trailing
            // checksum byte.
            var data = new List<byte> { 0x76, 0x03, 0, 0, 0, 0, 0, 0, 0, 0, 0x00 };
            data.AddRange(new byte[] { 0, UpdateRequest3.LookUpTagValue(UpdateRequest3Tag.Callable), 0x00 });
            data.AddRange(new byte[] { 0, UpdateRequest3.LookUpTagValue(UpdateRequest3Tag.ManDown), 0x04 });
            // The checksum covers every byte added so far and is appended as the final byte.
            data.Add(UpdateRequest.GetChecksum(data, data.Count));

            UpdateResponse response;
            Assert.True(UpdateResponse.Parse(data, out response));
            XElement xml = response.ToXElement();
            Assert.Equal("Valid", (string)xml.Element("validation"));
            Assert.Equal(new[] { "Callable", "ManDown" }, xml.Elements("item").Select(x => (string)x.Element("tag")));
            // Result byte 0x00 reads as "Success" and 0x04 as "Not Supported".
            Assert.Equal(new[] { "Success", "Not Supported" }, xml.Elements("item").Select(x => (string)x.Element("result")));

            data[data.Count - 1] ^= 0x01;
            Assert.False(UpdateResponse.Parse(data, out response));
            data[data.Count - 1] ^= 0x01;
            // The checksum is recomputed after changing the last result byte to 0x09, so Parse
            // fails on that result value and not on the checksum.
            data[data.Count - 2] = 0x09;
            data[data.Count - 1] = UpdateRequest.GetChecksum(data, data.Count - 1);
            Assert.False(UpdateResponse.Parse(data, out response));
            // A twelve-byte message that differs in its third byte is rejected too.
            Assert.False(UpdateResponse.Parse(new byte[] { 0x76, 0x03, 0x80, 0, 0, 0, 0, 0, 0, 0, 0, 0xF5 }, out response));
        }
    }
}
