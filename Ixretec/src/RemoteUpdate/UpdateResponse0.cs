/*
 * Decodes a response of variant 0x00 and rebuilds the request it answers. After checking the
 * header and an XOR checksum over the first 16 bytes, Parse assembles request bytes from the
 * response's bytes plus a fixed password and appends a fresh XOR checksum. It then lets
 * UpdateRequest0.Parse validate those bytes before mapping the status byte.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace Ixretec.RemoteUpdate
{
    public class UpdateResponse0 : UpdateResponse
    {
        public UpdateResponseStatus Status { get; set; }
        public UpdateRequest0 Request { get; set; }

        public override XElement ToXElement()
        {
            // The request's element is renamed and its password element removed before nesting, so
            // the fixed password inserted by Parse never appears in the output.
            XElement requestElement = Request.ToXElement();

            requestElement.Name = "request";
            requestElement.Element("password").Remove();

            return new XElement("updateResponse0", new XElement("status", Status.GetDescription()), requestElement);
        }

        public static bool Parse(IList<byte> data, out UpdateResponse0 response)
        {
            response = null;

            // A 32-byte input also passes, but only bytes 0 to 16 are read, so anything after the
            // checksum byte is ignored.
            if (data.Count == 17 || data.Count == 32) // #8.6.5.0; allow remote update request with the optional password when password is disabled
            {
                if (data[0] == 0x76 && data[1] == 0x00)
                {
                    // Verify the checksum correctness for the 17 bytes of remote update response

                    byte checksum = 0x00;

                    // The XOR of bytes 0 to 15 must equal byte 16; a single flipped bit anywhere
                    // in them makes the values differ and Parse returns false.
                    for (int i = 0; i < 16; i++) checksum ^= data[i];

                    if (checksum == data[16])
                    {
                        // Checksum is correct; proceed with parsing the remote update response

                        try
                        {
                            // Reconstruct the remote update request from the response data

                            List<byte> remoteUpdateRequest = new List<byte>();
                            remoteUpdateRequest.Add(UpdateRequest.Signature);
                            // Taking response bytes 1 to 9 puts the variant byte 0x00 directly
                            // after the signature, followed by bytes 2 to 9.
                            remoteUpdateRequest.AddRange(data.Skip(1).Take(9)); // Current timestamp; always 9 bytes
                            // Code page 1252 gives one byte per character, so this adds 8 bytes;
                            // byte 10, the status, is left out and read separately below.
                            remoteUpdateRequest.AddRange(Encoding.GetEncoding(1252).GetBytes("12345678")); // Fixed password
                            // These are bytes 11 to 15, so the rebuilt list holds 1 + 9 + 8 + 5 =
                            // 23 bytes before its checksum and 24 after.
                            remoteUpdateRequest.AddRange(data.Skip(11).Take(5)); // IP address

                            checksum = 0x00;

                            // A new checksum is needed because the rebuilt bytes differ from the
                            // bytes that the response checksum at index 16 covered.
                            for (int i = 0; i < remoteUpdateRequest.Count; i++) checksum ^= remoteUpdateRequest[i];

                            remoteUpdateRequest.Add(checksum); // Checksum

                            // Call UpdateRequest0.Parse() with the reconstructed data

                            UpdateRequest0 updateRequest;

                            // If the rebuilt bytes are rejected, response stays null and the
                            // status byte is never examined.
                            if (UpdateRequest0.Parse(remoteUpdateRequest.ToArray(), out updateRequest))
                            {
                                byte statusByte = data[10];

                                UpdateResponseStatus status;

                                switch (statusByte)
                                {
                                    case 0x00:
                                        status = UpdateResponseStatus.Success;
                                        break;
                                    case 0x01:
                                        status = UpdateResponseStatus.InvalidPassword;
                                        break;
                                    case 0x02:
                                        status = UpdateResponseStatus.OldDateTimeStamp;
                                        break;
                                    default:
                                        // A status byte outside 0x00 to 0x02 throws here and is
                                        // caught below, so an unknown status makes Parse return
                                        // false instead of throwing.
                                        throw new ArgumentException();
                                }

                                response = new UpdateResponse0();
                                response.Status = status;
                                response.Request = updateRequest;
                            }
                        }
                        catch (ArgumentOutOfRangeException)
                        {
                        }
                        catch (ArgumentException)
                        {
                        }
                    }
                }
            }

            return response != null;
        }
    }
}
