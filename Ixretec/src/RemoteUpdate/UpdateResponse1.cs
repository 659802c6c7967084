/*
 * Decodes a response of variant 0x01, which adds a byte of input pin states to what variant 0x00
 * carries. Parse checks the header and an XOR checksum over bytes 0 to 27. It then rebuilds
 * request bytes from the response with a fixed password and a new checksum, and hands them to
 * UpdateRequest1.Parse. Only if that succeeds are the status byte and pin states read into the
 * result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace Ixretec.RemoteUpdate
{
    public class UpdateResponse1 : UpdateResponse
    {
        public UpdateResponseStatus Status { get; set; }
        public UpdateRequest1 Request { get; set; }
        public byte InputPinStates { get; set; }

        public override XElement ToXElement()
        {
            // The nested request element is renamed and loses its password element, so the fixed
            // password inserted by Parse stays out of the output.
            XElement requestElement = Request.ToXElement();

            requestElement.Name = "request";
            requestElement.Element("password").Remove();

            return new XElement("updateResponse1", new XElement("status", Status.GetDescription()),
                                                   new XElement("inputPinStates", InputPinStates),
                                                   requestElement);
        }

        public static bool Parse(IList<byte> data, out UpdateResponse1 response)
        {
            response = null;

            // A 32-byte input also passes, but only bytes 0 to 28 are read, so bytes 29 to 31 are
            // ignored.
            if (data.Count == 29 || data.Count == 32) // #8.6.5.0; allow remote update request with the optional password when password is disabled
            {
                if (data[0] == 0x76 && data[1] == 0x01)
                {
                    // Verify the checksum correctness for the 29 bytes of remote update response

                    byte checksum = 0x00;

                    // The XOR of bytes 0 to 27 must equal byte 28, or nothing further is parsed
                    // and Parse returns false.
                    for (int i = 0; i < 28; i++) checksum ^= data[i];

                    if (checksum == data[28])
                    {
                        // Checksum is correct; proceed with parsing the remote update response

                        try
                        {
                            // Reconstruct the remote update request from the response data

                            List<byte> remoteUpdateRequest = new List<byte>();
                            remoteUpdateRequest.Add(UpdateRequest.Signature);
                            // Response bytes 1 to 9 are copied, so the variant byte 0x01 follows
                            // the signature, then bytes 2 to 9; byte 10, the status, is left out.
                            remoteUpdateRequest.AddRange(data.Skip(1).Take(9)); // Current timestamp; always 9 bytes
                            remoteUpdateRequest.AddRange(Encoding.GetEncoding(1252).GetBytes("12345678")); // Fixed password
                            // These are bytes 11 to 23; byte 24 holds the input pin states and is
                            // not part of the rebuilt request.
                            remoteUpdateRequest.AddRange(data.Skip(11).Take(13)); // OP parameters, IP address
                            // These are bytes 25 to 27, giving 1 + 9 + 8 + 13 + 3 = 34 bytes
                            // before the checksum and 35 after it.
                            remoteUpdateRequest.AddRange(data.Skip(25).Take(3)); // RO and PO parameters

                            checksum = 0x00;

                            // The checksum is recomputed because the response's own checksum at
                            // index 28 covers a different byte sequence.
                            for (int i = 0; i < remoteUpdateRequest.Count; i++) checksum ^= remoteUpdateRequest[i];

                            remoteUpdateRequest.Add(checksum); // Checksum

                            // Call UpdateRequest1.Parse() with the reconstructed data

                            UpdateRequest1 updateRequest;

                            if (UpdateRequest1.Parse(remoteUpdateRequest.ToArray(), out updateRequest))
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
                                        // An unknown status byte throws here and is caught below,
                                        // so Parse returns false with response still null.
                                        throw new ArgumentException();
                                }

                                // The pin states are read only after the request and status are
                                // accepted, and are stored as the raw byte.
                                byte inputPinStates = data[24];

                                response = new UpdateResponse1();
                                response.Status = status;
                                response.Request = updateRequest;
                                response.InputPinStates = inputPinStates;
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
