using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace Ixretec.RemoteUpdate
{
    /// <summary>
    /// A remote update request: 0x75, the type byte, the time (8 bytes), the password (8 bytes,
    /// code page 1252), the settings, then the XOR of every byte before it.
    /// </summary>
    public abstract class UpdateRequest
    {
        internal const byte Signature = 0x75;
        private const int HeadLength = 18;
        private const int PasswordLength = 8;
        /// <summary>
        /// Code page 1252; a character it cannot hold throws EncoderFallbackException, an
        /// ArgumentException.
        /// </summary>
        protected static readonly Encoding TextEncoding = Encoding.GetEncoding(1252, EncoderFallback.ExceptionFallback, DecoderFallback.ReplacementFallback);

        private string password = string.Empty;

        /// <summary>
        /// The time the request is stamped with; it travels as UTC ticks.
        /// </summary>
        public DateTime Time { get; set; }

        /// <summary>
        /// At most 8 characters of code page 1252; any other value throws ArgumentException.
        /// </summary>
        public string Password
        {
            get { return password; }
            set
            {
                if (value == null || value.Length > PasswordLength)
                {
                    throw new ArgumentException("The password must have at most 8 characters.");
                }
                // Throws EncoderFallbackException, an ArgumentException, for a character that
                // code page 1252 cannot hold.
                TextEncoding.GetBytes(value);
                password = value;
            }
        }

        /// <summary>
        /// The type byte, which also names the request in its XML.
        /// </summary>
        protected abstract byte Type { get; }

        /// <summary>
        /// The fixed length of the settings of the request types that set them through
        /// TransferSettings.
        /// </summary>
        protected virtual int SettingsLength
        {
            get { return 0; }
        }

        /// <summary>
        /// Includes nothing any more.
        /// </summary>
        public virtual void ResetValues()
        {
            SettingsCodec.Read(TransferSettings, new byte[SettingsLength]);
        }

        public byte[] GetUpdate()
        {
            List<byte> data = new List<byte> { Signature, Type };
            long ticks = Time.Ticks;
            for (int shift = 56; shift >= 0; shift -= 8)
            {
                data.Add((byte)(ticks >> shift));
            }
            byte[] passwordBytes = TextEncoding.GetBytes(password);
            data.AddRange(passwordBytes);
            data.AddRange(new byte[PasswordLength - passwordBytes.Length]);
            WriteSettings(data);
            data.Add(GetChecksum(data, data.Count));
            return data.ToArray();
        }

        public XElement ToXElement()
        {
            XElement element = new XElement("updateRequest" + Type,
                new XElement("time", Time.ToString("o")),
                new XElement("password", password));
            AddSettingsTo(element);
            return element;
        }

        /// <summary>
        /// The XOR of the first count bytes.
        /// </summary>
        public static byte GetChecksum(IList<byte> data, int count)
        {
            byte checksum = 0x00;
            for (int i = 0; i < count; i++) checksum ^= data[i];
            return checksum;
        }

        /// <summary>
        /// Fills this request from data; false for a wrong first byte, type byte, checksum or
        /// settings.
        /// </summary>
        protected bool ParseData(IList<byte> data)
        {
            if (data.Count <= HeadLength || data[0] != Signature || data[1] != Type || GetChecksum(data, data.Count - 1) != data[data.Count - 1])
            {
                return false;
            }
            try
            {
                long ticks = 0;
                for (int i = 2; i < 10; i++) ticks = (ticks << 8) | data[i];
                Time = new DateTime(ticks, DateTimeKind.Utc);
                password = TextEncoding.GetString(data.Skip(10).Take(PasswordLength).ToArray()).TrimEnd('\0');
                return ReadSettings(data.Skip(HeadLength).Take(data.Count - HeadLength - 1).ToList());
            }
            catch (ArgumentException)
            {
                return false;
            }
        }

        /// <summary>
        /// Lists every setting with its flag and values, in their order on the wire.
        /// </summary>
        protected virtual void TransferSettings(SettingsCodec codec)
        {
        }

        protected virtual void WriteSettings(List<byte> data)
        {
            data.AddRange(SettingsCodec.Write(TransferSettings, SettingsLength));
        }

        protected virtual bool ReadSettings(IList<byte> settings)
        {
            if (settings.Count != SettingsLength)
            {
                return false;
            }
            SettingsCodec.Read(TransferSettings, settings);
            return true;
        }

        protected virtual void AddSettingsTo(XElement element)
        {
            SettingsCodec.List(TransferSettings, element);
        }

        /// <summary>
        /// Moves settings between a request and its bytes, most significant bit first, or lists
        /// the included ones as XML. One list of calls thus serves writing, reading and XML alike.
        /// Each value is sent as a count of its unit in the given number of bits; a value that
        /// does not fit throws ArgumentException.
        /// </summary>
        protected sealed class SettingsCodec
        {
            private readonly IList<byte> bytes;
            private readonly bool reading;
            private readonly XElement element;
            private XElement setting;
            private int position;

            private SettingsCodec(IList<byte> bytes, bool reading, XElement element)
            {
                this.bytes = bytes;
                this.reading = reading;
                this.element = element;
            }

            public static byte[] Write(Action<SettingsCodec> transfer, int length)
            {
                byte[] bytes = new byte[length];
                SettingsCodec codec = new SettingsCodec(bytes, false, null);
                transfer(codec);
                return bytes;
            }

            public static void Read(Action<SettingsCodec> transfer, IList<byte> bytes)
            {
                transfer(new SettingsCodec(bytes, true, null));
            }

            public static void List(Action<SettingsCodec> transfer, XElement element)
            {
                transfer(new SettingsCodec(null, false, element));
            }

            /// <summary>
            /// The flag that tells whether the values after it, up to the next flag, are included.
            /// </summary>
            public void Setting(string name, ref bool included)
            {
                included = Number(null, included ? 1 : 0, 1, 1, null) != 0;
                if (element != null)
                {
                    setting = included ? new XElement(name) : null;
                    if (setting != null) element.Add(setting);
                }
            }

            public void Value(string name, ref bool value)
            {
                value = Number(name, value ? 1 : 0, 1, 1, value) != 0;
            }

            public void Value(string name, ref byte value, int width)
            {
                value = (byte)Number(name, value, 1, width, value);
            }

            public void Value(string name, ref ushort value, int width, decimal unit)
            {
                value = (ushort)Number(name, value, unit, width, value);
            }

            public void Value(string name, ref double value, int width, decimal unit)
            {
                value = (double)Number(name, (decimal)value, unit, width, value);
            }

            public void Value<T>(string name, ref T value, int width) where T : struct, Enum
            {
                value = (T)Enum.ToObject(typeof(T), (long)Number(name, Convert.ToInt64(value), 1, width, value));
            }

            private decimal Number(string name, decimal value, decimal unit, int width, object shown)
            {
                if (element != null)
                {
                    if (name != null && setting != null) setting.Add(new XElement(name, shown));
                    return value;
                }
                long count = 0;
                if (!reading)
                {
                    decimal units = value / unit;
                    if (units != Math.Floor(units) || units < 0 || units >= (1L << width))
                    {
                        throw new ArgumentException(string.Format("{0} cannot be sent: it must be a multiple of {1} below {2}.", value, unit, (1L << width) * unit));
                    }
                    count = (long)units;
                }
                for (int i = width - 1; i >= 0; i--, position++)
                {
                    int mask = 0x80 >> (position % 8);
                    if (reading)
                    {
                        count |= (long)((bytes[position / 8] & mask) != 0 ? 1 : 0) << i;
                    }
                    else if (((count >> i) & 1) != 0)
                    {
                        bytes[position / 8] |= (byte)mask;
                    }
                }
                return reading ? count * unit : value;
            }
        }
    }
}
