/*
 * Picks the response variant from raw bytes: the first byte must be 0x76 and the second selects
 * one of four subclass parsers, 0x00 through 0x03. Each subclass parser makes its own length and
 * checksum checks, and the outer Parse returns true only when that parser produced an object.
 */
using System.Collections.Generic;
using System.Xml.Linq;

namespace Ixretec.RemoteUpdate
{
    public abstract class UpdateResponse
    {
        public abstract XElement ToXElement();

        public static bool Parse(IList<byte> data, out UpdateResponse response)
        {
            response = null;

            // Fewer than two bytes, a different first byte, or a second byte above 0x03 leave
            // response null, so Parse returns false without throwing.
            if (data.Count >= 2 && data[0] == 0x76)
            {
                switch (data[1])
                {
                    case 0x00:
                        UpdateResponse0 updateResponse0;
                        if (UpdateResponse0.Parse(data, out updateResponse0))
                            response = updateResponse0;
                        break;
                    case 0x01:
                        UpdateResponse1 updateResponse1;
                        if (UpdateResponse1.Parse(data, out updateResponse1))
                            response = updateResponse1;
                        break;
                    case 0x02:
                        UpdateResponse2 updateResponse2;
                        if (UpdateResponse2.Parse(data, out updateResponse2))
                            response = updateResponse2;
                        break;
                    case 0x03:
                        UpdateResponse3 updateResponse3;
                        if (UpdateResponse3.Parse(data, out updateResponse3))
                            response = updateResponse3;
                        break;
                }
            }

            return response != null;
        }
    }
}
