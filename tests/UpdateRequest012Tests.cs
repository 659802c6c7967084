/*
 * Drives the update request wrappers for request types 0, 1 and 2. Every offered setting is added
 * and edited through its editors, and the wrapper's bytes are parsed back into a request. A new
 * wrapper built from that request must show the same items. A response is then built from the
 * request bytes by Respond and parsed by UpdateResponse.Parse into the matching type. Its status,
 * echoed settings and XML are checked, and the password never appears in the XML. The last tests
 * check that truncated, mistyped or badly summed packets are refused, and that passwords the
 * request cannot hold throw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Ixretec.RemoteUpdate;
using Ixretec.RemoteUpdateEditor;
using Ixretec.RemoteUpdateEditor.Editors;
using Xunit;

namespace Ixretec.Tests
{
    public class UpdateRequest012Tests
    {
        /// <summary>
        /// Adds every setting the wrapper offers, changes the first number editor of the settings
        /// that have one to its range's top, turns every yes/no value on, and applies it through
        /// UpdateItem.
        /// </summary>
        static void AddEverySetting(UpdateRequestWrapper wrapper)
        {
            foreach (NamedEnum type in wrapper.GetItemTypes(null))
            {
                // A second AddItem of the same type returns -1, so each setting is present once.
                int index = wrapper.AddItem(null, 0, type);
                Assert.Equal(-1, wrapper.AddItem(null, 0, type));
                List<Editor> editors = wrapper.GetItemEditors(index);
                var number = editors.OfType<DecimalEditor>().FirstOrDefault();
                if (number != null)
                {
                    Controls.Field<NumericUpDown>(number, "valueNumericUpDown").Value = 255;
                }
                foreach (var boolean in editors.OfType<BooleanEditor>())
                {
                    Controls.Field<RadioButton>(boolean, "trueRadioButton").Checked = true;
                }
                // UpdateItem must accept the edited values for every setting.
                Assert.True(wrapper.UpdateItem(index, editors));
            }
        }

        static byte[] Respond(byte[] request, byte status, params byte[] inserted)
        {
            // The response keeps request bytes 1 to 9 after its own first byte, then the status
            // byte and the request's settings bytes, and it ends with a checksum over everything
            // before it. For example, a 24-byte type 0 request gives 1 + 9 + 1 + 5 + 1 = 17 bytes.
            var response = new List<byte> { 0x76 };
            response.AddRange(request.Skip(1).Take(9));
            response.Add(status);
            response.AddRange(Settings(request));
            // Type 1 carries the input pin states between its 13th and 14th settings byte.
            if (inserted.Length > 0) response.InsertRange(24, inserted);
            response.Add(UpdateRequest.GetChecksum(response, response.Count));
            return response.ToArray();
        }

        static T ParseResponse<T>(byte[] data) where T : UpdateResponse
        {
            UpdateResponse response;
            Assert.True(UpdateResponse.Parse(data, out response));
            return Assert.IsType<T>(response);
        }

        static IEnumerable<byte> Settings(byte[] request)
        {
            // Drops the 18 bytes before the settings and the final checksum byte, so a 24-byte
            // request leaves 5.
            return request.Skip(18).Take(request.Length - 19);
        }

        static string[] Shown(UpdateRequestWrapper wrapper)
        {
            // Sorting makes item order irrelevant when two wrappers are compared.
            return wrapper.Items.Select(x => x.Type.Name + "=" + x.DisplayString).OrderBy(x => x).ToArray();
        }

        [Fact]
        public void Type0RoundTripsThroughWrapperRequestAndResponse()
        {
            var wrapper = new UpdateRequest0WrapperFor9601Dgs { Password = "secret" };
            AddEverySetting(wrapper);
            byte[] data = wrapper.GetData();

            UpdateRequest0 request;
            Assert.Equal(24, data.Length);
            Assert.True(UpdateRequest0.Parse(data, out request));
            Assert.Equal("secret", request.Password);
            Assert.Equal(255, request.DeliveryShortCode);
            // A wrapper rebuilt from the parsed request must show the same items with the same
            // values.
            Assert.Equal(Shown(wrapper), Shown(new UpdateRequest0WrapperFor9601Dgs(request)));

            // Status byte 2 reads as OldDateTimeStamp here; the later tests read 0 as Success and
            // 1 as InvalidPassword.
            var response = ParseResponse<UpdateResponse0>(Respond(data, 0x02));
            Assert.Equal(UpdateResponseStatus.OldDateTimeStamp, response.Status);
            Assert.Equal(Settings(request.GetUpdate()), Settings(response.Request.GetUpdate()));
            XElement xml = response.ToXElement();
            Assert.Equal("Old Date Time Stamp", (string)xml.Element("status"));
            // The echoed request appears in the XML without its password.
            Assert.Null(xml.Element("request").Element("password"));
            Assert.Equal("255", (string)xml.Element("request").Element("deliveryShortCode").Element("value"));
        }

        [Fact]
        public void Type1RoundTripsThroughWrapperRequestAndResponse()
        {
            var wrapper = new UpdateRequest1WrapperFor9601DgsLP100();
            AddEverySetting(wrapper);
            byte[] data = wrapper.GetData();

            UpdateRequest1 request;
            // 35 bytes leave 16 settings bytes; the response inserts one more byte for the input
            // pins, read back as 0x2A.
            Assert.Equal(35, data.Length);
            Assert.True(UpdateRequest1.Parse(data, out request));
            Assert.Equal(Shown(wrapper), Shown(new UpdateRequest1WrapperFor9601DgsLP100(request)));
            Assert.Equal(0x3F, request.OutputPinStates);
            Assert.True(request.EmergencyMotionSensorAwakes);

            var response = ParseResponse<UpdateResponse1>(Respond(data, 0x00, 0x2A));
            Assert.Equal(UpdateResponseStatus.Success, response.Status);
            Assert.Equal(0x2A, response.InputPinStates);
            Assert.Equal(Settings(request.GetUpdate()), Settings(response.Request.GetUpdate()));
            Assert.Null(response.ToXElement().Element("request").Element("password"));
        }

        [Fact]
        public void Type2RoundTripsThroughWrapperRequestAndResponse()
        {
            var wrapper = new UpdateRequest2WrapperFor9601DgsLP();
            AddEverySetting(wrapper);
            byte[] data = wrapper.GetData();

            UpdateRequest2 request;
            Assert.True(UpdateRequest2.Parse(data, out request));
            Assert.Equal(Shown(wrapper), Shown(new UpdateRequest2WrapperFor9601DgsLP(request)));
            Assert.Equal(0x1F, request.SignalingPins);
            Assert.True(request.IgnoreTestAndEmergencyPins);
            // All 24 offered settings are present, once each.
            Assert.Equal(24, wrapper.Items.Count);

            var response = ParseResponse<UpdateResponse2>(Respond(data, 0x01));
            Assert.Equal(UpdateResponseStatus.InvalidPassword, response.Status);
            Assert.Equal(Settings(request.GetUpdate()), Settings(response.Request.GetUpdate()));
            Assert.Null(response.ToXElement().Element("request").Element("password"));

            // Reset drops every item, so the update flags of a fresh request read false.
            wrapper.Reset();
            Assert.True(UpdateRequest2.Parse(wrapper.GetData(), out request));
            Assert.False(request.UpdateNormalTimings || request.UpdateOutputPinStates);
        }

        [Fact]
        public void BadRequestsAndResponsesAreRefused()
        {
            byte[] data = new UpdateRequest0WrapperFor9601Dgs().GetData();
            UpdateRequest0 request;
            UpdateResponse response;
            UpdateRequest1 request1;

            // One byte short of a type 0 request.
            Assert.False(UpdateRequest0.Parse(data.Take(23).ToArray(), out request));
            // The type 1 parser refuses type 0 bytes.
            Assert.False(UpdateRequest1.Parse(data, out request1));
            byte[] badChecksum = (byte[])data.Clone();
            badChecksum[23] ^= 0xFF;
            Assert.False(UpdateRequest0.Parse(badChecksum, out request));
            byte[] badType = (byte[])data.Clone();
            // Changing the type byte alone would also break the checksum, so the same bit of the
            // last byte is flipped too and the refusal rests on the type.
            badType[1] = 0x01;
            badType[23] ^= 0x01;
            Assert.False(UpdateRequest0.Parse(badType, out request));

            byte[] good = Respond(data, 0x00);
            Assert.True(UpdateResponse.Parse(good, out response));
            // Status byte 7 is not one Parse knows, so the response is refused.
            byte[] unknownStatus = Respond(data, 0x07);
            Assert.False(UpdateResponse.Parse(unknownStatus, out response));
            // Byte 16 lies among the echoed settings; changing it breaks the checksum.
            good[16] ^= 0x01;
            Assert.False(UpdateResponse.Parse(good, out response));
            // 16 bytes is one short of the 17-byte type 0 response.
            Assert.False(UpdateResponse.Parse(Respond(data, 0x00).Take(16).ToArray(), out response));
            // Status 9 is refused for a type 2 response as well.
            Assert.False(UpdateResponse.Parse(Respond(new UpdateRequest2WrapperFor9601DgsLP().GetData(), 0x09), out response));
        }

        [Fact]
        public void PasswordsThatDoNotFitThrow()
        {
            var wrapper = new UpdateRequest1WrapperFor9601DgsLP100();

            // Nine characters are too many, while the seven below are taken.
            Assert.Throws<ArgumentException>(() => wrapper.Password = "123456789");
            // Cyrillic letters throw an ArgumentException or a subclass of it, while the accented
            // Latin letters below survive GetData and Parse.
            Assert.ThrowsAny<ArgumentException>(() => wrapper.Password = "пароль");
            wrapper.Password = "déjà vu";
            UpdateRequest1 request;
            Assert.True(UpdateRequest1.Parse(wrapper.GetData(), out request));
            Assert.Equal("déjà vu", request.Password);
        }
    }
}
