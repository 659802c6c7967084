/*
 * Turns a type 3 update response from raw bytes into an UpdateResponse3, and writes one out as
 * XML. Parse hands back an object only when the header, length, checksum, validation code, time
 * and every item result all check out. ToXElement renders the time, the validation and each
 * tag/result pair in list order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Ixretec.RemoteUpdate
{
    /// <summary>
    /// The answer to a type 3 request: how the request as a whole was validated, and the result of
    /// each of its items.
    /// </summary>
    public class UpdateResponse3 : UpdateResponse
    {
        public UpdateResponse3()
        {
            // ItemResults is never null, so Parse can add to it straight away and ToXElement can
            // enumerate an empty list.
            ItemResults = new List<KeyValuePair<UpdateRequest3Tag, UpdateResponse3ItemResult>>();
        }

        public DateTime Time { get; set; }
        public UpdateResponse3Validation Validation { get; set; }
        public List<KeyValuePair<UpdateRequest3Tag, UpdateResponse3ItemResult>> ItemResults { get; private set; }

        public override XElement ToXElement()
        {
            return new XElement("updateResponse3",
                new XElement("time", Time.ToString("o")),
                new XElement("validation", Validation.GetDescription()),
                ItemResults.Select(x => new XElement("item", new XElement("tag", x.Key), new XElement("result", x.Value.GetDescription()))));
        }

        /// <summary>
        /// The length must be 12 plus a multiple of 3. The two header bytes, eight time bytes, one
        /// validation byte and one checksum byte make 12, and each item adds 3, so 15 bytes hold
        /// one item at 11-13 with the checksum at 14.
        /// </summary>
        public static bool Parse(IList<byte> data, out UpdateResponse3 response)
        {
            // Every failure path leaves response null, so the return value and the out value
            // always agree.
            response = null;

            // Layout: 0x76, 0x03, the request's time at 2–9, validation at 10, then for each item
            // its tag table, tag value and result, then the checksum.
            if (data.Count >= 12 && (data.Count - 12) % 3 == 0 && data[0] == 0x76 && data[1] == 0x03 && UpdateRequest.GetChecksum(data, data.Count - 1) == data[data.Count - 1]
                && Enum.IsDefined(typeof(UpdateResponse3Validation), (int)data[10]))
            {
                UpdateResponse3 parsed = new UpdateResponse3();
                long ticks = 0;
                // Big-endian, with byte 2 most significant. The eight shifts fill all 64 bits, so
                // a first byte of 0x80 or more gives a negative count, which the next check
                // rejects.
                for (int i = 2; i < 10; i++) ticks = (ticks << 8) | data[i];
                // new DateTime would throw on ticks outside this range; checking first keeps Parse
                // returning false instead.
                if (ticks < DateTime.MinValue.Ticks || ticks > DateTime.MaxValue.Ticks)
                {
                    return false;
                }
                parsed.Time = new DateTime(ticks, DateTimeKind.Utc);
                parsed.Validation = (UpdateResponse3Validation)data[10];
                // i visits 11, 14, and so on, and stops before the last index, which holds the
                // checksum.
                for (int i = 11; i < data.Count - 1; i += 3)
                {
                    // One unknown result code rejects the whole response.
                    if (!Enum.IsDefined(typeof(UpdateResponse3ItemResult), (int)data[i + 2]))
                    {
                        return false;
                    }
                    parsed.ItemResults.Add(new KeyValuePair<UpdateRequest3Tag, UpdateResponse3ItemResult>(
                        UpdateRequest3.LookUpTag(data[i], data[i + 1]), (UpdateResponse3ItemResult)data[i + 2]));
                }
                // Assigned only after every item has passed, so a caller never sees a half-built
                // response.
                response = parsed;
            }

            return response != null;
        }
    }
}
