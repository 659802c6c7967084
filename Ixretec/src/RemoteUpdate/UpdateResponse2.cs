/*
 * Turns a 74-byte type-2 update response into its status and the type-2 request it echoes, and
 * shows both as XML. Parse rebuilds a request frame from the response bytes and hands it to
 * UpdateRequest2.Parse, so the request's own checks and settings layout are reused; ToXElement
 * renames that request's element and strips its password.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace Ixretec.RemoteUpdate
{
    public class UpdateResponse2 : UpdateResponse
    {
        public UpdateResponseStatus Status { get; set; }
        public UpdateRequest2 Request { get; set; }

        public override XElement ToXElement()
        {
            // The password element is removed so the summary never carries it.
            XElement requestElement = Request.ToXElement();

            requestElement.Name = "request";
            requestElement.Element("password").Remove();

            // The status shows as its [Description] text, or as its name when it has none.
            return new XElement("updateResponse2", new XElement("status", Status.GetDescription()), requestElement);
        }

        public static bool Parse(IList<byte> data, out UpdateResponse2 response)
        {
            response = null;

            // Layout: 0x76, bytes 1–9, status at 10, the 62 settings bytes of the request at
            // 11–72, checksum at 73.
            if (data.Count == 74 && data[0] == 0x76 && data[1] == 0x02 && UpdateRequest.GetChecksum(data, 73) == data[73])
            {
                // Rebuild the request the response answers, with a fixed password that ToXElement
                // drops again.
                List<byte> remoteUpdateRequest = new List<byte>();
                remoteUpdateRequest.Add(UpdateRequest.Signature);
                // Bytes 1–9 are the type byte and the 8 time bytes, at the same offsets as in a
                // request after its 0x75.
                remoteUpdateRequest.AddRange(data.Skip(1).Take(9));
                remoteUpdateRequest.AddRange(Encoding.GetEncoding(1252).GetBytes("12345678"));
                // The settings then start at byte 18, and the rebuilt frame is 1 + 9 + 8 + 62 + 1
                // = 81 bytes.
                remoteUpdateRequest.AddRange(data.Skip(11).Take(62));
                // The checksum is computed afresh, because the response's own also covers 0x76 and
                // the status byte.
                remoteUpdateRequest.Add(UpdateRequest.GetChecksum(remoteUpdateRequest, remoteUpdateRequest.Count));

                UpdateRequest2 updateRequest;

                // A status byte outside the enum fails the parse just as a bad request does;
                // response stays null.
                if (UpdateRequest2.Parse(remoteUpdateRequest, out updateRequest) && Enum.IsDefined(typeof(UpdateResponseStatus), (int)data[10]))
                {
                    response = new UpdateResponse2();
                    response.Status = (UpdateResponseStatus)data[10];
                    response.Request = updateRequest;
                }
            }

            return response != null;
        }
    }
}
