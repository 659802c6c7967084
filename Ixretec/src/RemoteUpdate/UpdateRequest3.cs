/*
 * Builds and reads type 3 remote update requests, whose settings are a run of items, each a tag
 * table byte, a tag value byte, a data length byte and that many data bytes. WriteSettings and
 * ReadSettings turn the Items list into that run and back, LookUpTag and LookUpTagValue map
 * between a tag and its one-based position in TagTable0, and AddSettingsTo renders the items as
 * XML. Each Create method fills a fresh ItemData writer field by field and wraps the bytes in an
 * item. Its Parse…Data partner runs an ItemData reader over the item's data and must read the same
 * fields in the same order. The reader keeps only a running position, and only fixed widths,
 * length bytes and presence bytes mark where one field ends.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace Ixretec.RemoteUpdate
{
    /// <summary>
    /// Remote update request type 3: after the head, each item as its tag table, tag value, data
    /// length and data. Each tag has a Create method that encodes its fields and a Parse…Data
    /// method that decodes them, with one parameter per field in the catalogue's order.
    /// </summary>
    public class UpdateRequest3 : UpdateRequest
    {
        /// <summary>
        /// The tags in table 0, in the order of their tag values 1, 2, 3, ...
        /// </summary>
        private static readonly UpdateRequest3Tag[] TagTable0 =
        {
            UpdateRequest3Tag.AddCallOutSchedule,
            UpdateRequest3Tag.AddGeofence,
            UpdateRequest3Tag.AddModifyCannedMessage,
            UpdateRequest3Tag.AddModifyContact,
            UpdateRequest3Tag.AwakeTimeBetweenReports,
            UpdateRequest3Tag.AwakeTimeToKeepTrying,
            UpdateRequest3Tag.BlockInvalidGpsReports,
            UpdateRequest3Tag.BlockInvalidGpsReportsPerMode,
            UpdateRequest3Tag.BufferAndSendMissedReports,
            UpdateRequest3Tag.Callable,
            UpdateRequest3Tag.ClearCannedMessages,
            UpdateRequest3Tag.ClearContacts,
            UpdateRequest3Tag.ClearLastRemoteUpdateTime,
            UpdateRequest3Tag.DataCallDestination,
            UpdateRequest3Tag.DataLoggingEnabled,
            UpdateRequest3Tag.DecryptionKey,
            UpdateRequest3Tag.DelayFirstReport,
            UpdateRequest3Tag.DelayFirstReportWhileInMotion,
            UpdateRequest3Tag.DeleteCannedMessage,
            UpdateRequest3Tag.DeleteContact,
            UpdateRequest3Tag.EmergencyAcknowledgement,
            UpdateRequest3Tag.EmergencyAwakeTimeBetweenReports,
            UpdateRequest3Tag.EmergencyAwakeTimeToKeepTrying,
            UpdateRequest3Tag.EmergencyCallable,
            UpdateRequest3Tag.EmergencyEnabled,
            UpdateRequest3Tag.EmergencyMailboxChecksBetweenReportCycles,
            UpdateRequest3Tag.EmergencyMotionSensorWait,
            UpdateRequest3Tag.EmergencyReportFlood,
            UpdateRequest3Tag.EmergencySamePlaceSkipReports,
            UpdateRequest3Tag.EmergencyTimeBetweenReports,
            UpdateRequest3Tag.EmergencyTimeToKeepTrying,
            UpdateRequest3Tag.EncryptionKey,
            UpdateRequest3Tag.GeneralProfileHeader,
            UpdateRequest3Tag.GeofenceCheckFrequency,
            UpdateRequest3Tag.GsmSendMethod,
            UpdateRequest3Tag.GsmTcpConnectionType,
            UpdateRequest3Tag.GsmTcpDestination,
            UpdateRequest3Tag.GsmTcpTimeOuts,
            UpdateRequest3Tag.IgnoreTestAndEmergencySwitches,
            UpdateRequest3Tag.IncludeGpsInMessages,
            UpdateRequest3Tag.InputPin,
            UpdateRequest3Tag.Links,
            UpdateRequest3Tag.LinkSwitchTime,
            UpdateRequest3Tag.LockPin,
            UpdateRequest3Tag.MailboxCheckRate,
            UpdateRequest3Tag.MailboxChecksBetweenReportCycles,
            UpdateRequest3Tag.ManDown,
            UpdateRequest3Tag.ManDownTimeDown,
            UpdateRequest3Tag.MapPin,
            UpdateRequest3Tag.ModifyGeofence,
            UpdateRequest3Tag.MotionSensorAwakes,
            UpdateRequest3Tag.MotionSensorAwakesPerMode,
            UpdateRequest3Tag.MotionSensorBegin,
            UpdateRequest3Tag.MotionSensorBeginWithWindowSize,
            UpdateRequest3Tag.MotionSensorEnd,
            UpdateRequest3Tag.MotionSensorWait,
            UpdateRequest3Tag.OutputPinStates,
            UpdateRequest3Tag.PollAntennaStatus,
            UpdateRequest3Tag.PollDeviceState,
            UpdateRequest3Tag.PollEmergencyActivationSource,
            UpdateRequest3Tag.PollGsmLastReportTimes,
            UpdateRequest3Tag.PollIridiumLastReportTimes,
            UpdateRequest3Tag.PollReport,
            UpdateRequest3Tag.PollStatistics,
            UpdateRequest3Tag.PowerUpDelay,
            UpdateRequest3Tag.PowerUpTimeout,
            UpdateRequest3Tag.QueuedReports,
            UpdateRequest3Tag.RemoteUpdateTimeCheckEnabled,
            UpdateRequest3Tag.RemoveCallOutSchedule,
            UpdateRequest3Tag.RemoveGeofence,
            UpdateRequest3Tag.ReportFlood,
            UpdateRequest3Tag.ReportFormat,
            UpdateRequest3Tag.ResponseMethod,
            UpdateRequest3Tag.SamePlaceSkipReports,
            UpdateRequest3Tag.SignalingPins,
            UpdateRequest3Tag.SignalingRepetitions,
            UpdateRequest3Tag.SmsDestination,
            UpdateRequest3Tag.SmsEmailDestination,
            UpdateRequest3Tag.SmsPhoneNumberDestination,
            UpdateRequest3Tag.SmsValidityPeriod,
            UpdateRequest3Tag.StartupProfile,
            UpdateRequest3Tag.SuccessfulSendRequired,
            UpdateRequest3Tag.TestAwakeTimeBetweenReports,
            UpdateRequest3Tag.TestAwakeTimeToKeepTrying,
            UpdateRequest3Tag.TestCallable,
            UpdateRequest3Tag.TestMotionSensorWait,
            UpdateRequest3Tag.TestReportFlood,
            UpdateRequest3Tag.TestSamePlaceSkipReports,
            UpdateRequest3Tag.TestTimeBetweenReports,
            UpdateRequest3Tag.TestTimeToKeepTrying,
            UpdateRequest3Tag.Time,
            UpdateRequest3Tag.TimeBetweenReports,
            UpdateRequest3Tag.TimeToKeepTrying,
            UpdateRequest3Tag.TrackingEnabled,
            UpdateRequest3Tag.TrackingMethod,
            UpdateRequest3Tag.TrackingProfileHeader,
            UpdateRequest3Tag.UseAlternateMotionSettings,
            UpdateRequest3Tag.ZeroizeFirmware,
            UpdateRequest3Tag.ZeroizeKeys
        };

        /// <summary>
        /// Owned by the request: ReadSettings and ResetValues clear it, and WriteSettings and
        /// AddSettingsTo walk it in list order, so the order in which items are added is the order
        /// in which they are written.
        /// </summary>
        private List<UpdateRequest3Item> items = new List<UpdateRequest3Item>();

        /// <summary>
        /// Returns the live list, not a copy, so callers add Create… results straight into it;
        /// there is no setter, so the list instance never changes.
        /// </summary>
        public List<UpdateRequest3Item> Items
        {
            get { return items; }
        }

        /// <summary>
        /// Kept as set for the SHOUT gsm 1.10 to 1.11.
        /// </summary>
        public bool IsForShoutGsm110To111 { get; set; }

        /// <summary>
        /// Overrides the base's request type with 0x03, matching the type 3 named in the class
        /// summary.
        /// </summary>
        protected override byte Type
        {
            get { return 0x03; }
        }

        /// <summary>
        /// Unknown for a table and value no tag has.
        /// </summary>
        public static UpdateRequest3Tag LookUpTag(int tagTable, byte tagValue)
        {
            // A tag's wire value is its one-based position in TagTable0, so the valid values are 1
            // to TagTable0.Length, which is 99. For example, table 0 with value 3 gives
            // TagTable0[2], AddModifyCannedMessage, while value 0, value 100 or any table other
            // than 0 gives Unknown. Because positions are the wire values, inserting or reordering
            // entries in TagTable0 changes the value of every later tag.
            return (tagTable == 0 && tagValue >= 1 && tagValue <= TagTable0.Length) ? TagTable0[tagValue - 1] : UpdateRequest3Tag.Unknown;
        }

        public static int LookUpTagTable(UpdateRequest3Tag tag)
        {
            // Every tag lives in table 0, so this returns 0 for any argument, Unknown included.
            return 0;
        }

        public static byte LookUpTagValue(UpdateRequest3Tag tag)
        {
            // Inverse of LookUpTag: AddCallOutSchedule at index 0 gives 1, and TimeBetweenReports
            // at index 91 gives 92 (0x5C). A tag absent from TagTable0, such as Unknown, makes
            // IndexOf return -1 and so gives 0, which LookUpTag maps back to Unknown.
            return (byte)(Array.IndexOf(TagTable0, tag) + 1);
        }

        public override void ResetValues()
        {
            // Only the item list is reset; no other property of the request is touched.
            items.Clear();
        }

        public static bool Parse(IList<byte> data, out UpdateRequest3 request)
        {
            // A fresh instance is filled by the inherited ParseData. On failure it is discarded,
            // so callers get null rather than a partly read request.
            request = new UpdateRequest3();
            if (!request.ParseData(data))
            {
                request = null;
            }
            // The result reports only whether request survived, so true and a non-null request
            // always go together.
            return request != null;
        }

        protected override void WriteSettings(List<byte> data)
        {
            // Each item goes out as table byte, value byte, length byte, then the data. For
            // example, an item with table 0, value 92 and data 00 00 01 2C is written as 00 5C 04
            // 00 00 01 2C.
            foreach (UpdateRequest3Item item in items)
            {
                data.Add((byte)item.TagTable);
                data.Add(item.TagValue);
                data.Add((byte)item.Data.Count);
                data.AddRange(item.Data);
            }
        }

        /// <summary>
        /// False when an item's length runs past the end.
        /// </summary>
        protected override bool ReadSettings(IList<byte> settings)
        {
            // Clears first so that a reused request holds only the items of this parse.
            items.Clear();
            // The step adds the length byte of the item just read, so i always lands on the next
            // item's table byte, and the loop ends when i reaches settings.Count. Empty settings
            // give no items and return true.
            for (int i = 0; i < settings.Count; i += 3 + settings[i + 2])
            {
                // The first test runs before settings[i + 2] is read, so a tail of one or two
                // bytes returns false instead of indexing past the end. The second rejects a
                // length longer than the bytes left. Trace: 00 5C 04 00 00 01 2C 00 0B 00 gives an
                // item at 0 with four data bytes and one at 7 (value 0x0B, ClearCannedMessages)
                // with none; i then becomes 10 and the loop stops. Cut to 00 5C 04 00 00, it fails
                // because 0 + 3 + 4 exceeds 5.
                if (i + 3 > settings.Count || i + 3 + settings[i + 2] > settings.Count)
                {
                    return false;
                }
                // Data is the slice after the three header bytes, built as a new list. Table and
                // value are passed on as raw bytes, and this method never rejects a table or value
                // that LookUpTag does not know.
                items.Add(new UpdateRequest3Item(settings[i], settings[i + 1], settings.Skip(i + 3).Take(settings[i + 2]).ToList()));
            }
            return true;
        }

        protected override void AddSettingsTo(XElement element)
        {
            foreach (UpdateRequest3Item item in items)
            {
                // One item element per item, holding the tag and the data as two uppercase hex
                // digits per byte, so data 01 2C appears as 012C.
                element.Add(new XElement("item",
                    new XElement("tag", item.Tag),
                    new XElement("data", string.Concat(item.Data.Select(x => x.ToString("X2"))))));
            }
        }

        #region Items

        /// <summary>
        /// Layout: four bytes of seconds since midnight taken from time, with its date dropped,
        /// then one byte for link. 13:30:00 gives 48600 seconds, written as 00 00 BD D8.
        /// </summary>
        public static UpdateRequest3Item CreateAddCallOutSchedule(DateTime time, UpdateRequest3AddCallOutScheduleLink link)
        {
            ItemData data = new ItemData();
            data.TimeOfDay(time);
            data.Enum(link);
            return data.ToItem(UpdateRequest3Tag.AddCallOutSchedule);
        }

        /// <summary>
        /// Reads in the written order. The time comes back on DateTime.MinValue's day through
        /// ReadTimeOfDay, so only its time of day matches the value passed to
        /// CreateAddCallOutSchedule.
        /// </summary>
        public static void ParseAddCallOutScheduleData(IList<byte> data, out DateTime time, out UpdateRequest3AddCallOutScheduleLink link)
        {
            ItemData reader = new ItemData(data);
            time = reader.ReadTimeOfDay();
            link = reader.ReadEnum<UpdateRequest3AddCallOutScheduleLink>();
        }

        /// <summary>
        /// Layout: a length-prefixed name, an options byte, the profile byte, then a point count
        /// and eight bytes per point. A name over 255 encoded bytes, more than 255 points or a
        /// coordinate with more than six decimal places throws ArgumentException before any item
        /// exists.
        /// </summary>
        public static UpdateRequest3Item CreateAddGeofence(string name, UpdateRequest3GeofenceOptions options, byte profile, IEnumerable<Coordinate> coordinates)
        {
            ItemData data = new ItemData();
            data.Text(name);
            data.Enum(options);
            data.Byte(profile);
            data.Coordinates(coordinates);
            return data.ToItem(UpdateRequest3Tag.AddGeofence);
        }

        /// <summary>
        /// coordinates is the List built by ReadCoordinates, so it can be enumerated more than
        /// once.
        /// </summary>
        public static void ParseAddGeofenceData(IList<byte> data, out string name, out UpdateRequest3GeofenceOptions options, out byte profile, out IEnumerable<Coordinate> coordinates)
        {
            ItemData reader = new ItemData(data);
            name = reader.ReadText();
            options = reader.ReadEnum<UpdateRequest3GeofenceOptions>();
            profile = reader.ReadByte();
            coordinates = reader.ReadCoordinates();
        }

        /// <summary>
        /// Layout: a code byte, a two-byte big-endian index, then two length-prefixed texts.
        /// Because each text carries its own length, label and text can sit one after the other. An
        /// index of 300 writes 01 2C.
        /// </summary>
        public static UpdateRequest3Item CreateAddModifyCannedMessage(byte code, UInt16 index, string label, string text)
        {
            ItemData data = new ItemData();
            data.Byte(code);
            data.UInt16(index);
            data.Text(label);
            data.Text(text);
            return data.ToItem(UpdateRequest3Tag.AddModifyCannedMessage);
        }

        public static void ParseAddModifyCannedMessageData(IList<byte> data, out byte code, out UInt16 index, out string label, out string text)
        {
            ItemData reader = new ItemData(data);
            code = reader.ReadByte();
            index = reader.ReadUInt16();
            label = reader.ReadText();
            text = reader.ReadText();
        }

        /// <summary>
        /// Layout: a two-byte code followed by the entries written by Strings. These carry no
        /// count, so they must be the last thing in the item, since the parser reads entries until
        /// the data runs out.
        /// </summary>
        public static UpdateRequest3Item CreateAddModifyContact(UInt16 code, IDictionary<int, string> fields)
        {
            ItemData data = new ItemData();
            data.UInt16(code);
            data.Strings(fields);
            return data.ToItem(UpdateRequest3Tag.AddModifyContact);
        }

        public static void ParseAddModifyContactData(IList<byte> data, out UInt16 code, out IDictionary<int, string> fields)
        {
            ItemData reader = new ItemData(data);
            code = reader.ReadUInt16();
            // An item holding only the two code bytes yields an empty dictionary.
            fields = reader.ReadStrings();
        }

        /// <summary>
        /// Durations are stored as whole seconds in four bytes: 300 seconds writes 00 00 01 2C, and
        /// 1.9 seconds is cut to 1. A negative duration, or one of 2^32 seconds or more, throws
        /// ArgumentException.
        /// </summary>
        public static UpdateRequest3Item CreateAwakeTimeBetweenReports(TimeSpan duration)
        {
            ItemData data = new ItemData();
            data.Seconds(duration);
            return data.ToItem(UpdateRequest3Tag.AwakeTimeBetweenReports);
        }

        public static void ParseAwakeTimeBetweenReportsData(IList<byte> data, out TimeSpan duration)
        {
            ItemData reader = new ItemData(data);
            duration = reader.ReadSeconds();
        }

        public static UpdateRequest3Item CreateAwakeTimeToKeepTrying(TimeSpan duration)
        {
            ItemData data = new ItemData();
            data.Seconds(duration);
            return data.ToItem(UpdateRequest3Tag.AwakeTimeToKeepTrying);
        }

        public static void ParseAwakeTimeToKeepTryingData(IList<byte> data, out TimeSpan duration)
        {
            ItemData reader = new ItemData(data);
            duration = reader.ReadSeconds();
        }

        /// <summary>
        /// One byte, 1 for true and 0 for false.
        /// </summary>
        public static UpdateRequest3Item CreateBlockInvalidGpsReports(bool value)
        {
            ItemData data = new ItemData();
            data.Bool(value);
            return data.ToItem(UpdateRequest3Tag.BlockInvalidGpsReports);
        }

        public static void ParseBlockInvalidGpsReportsData(IList<byte> data, out bool value)
        {
            ItemData reader = new ItemData(data);
            // Any non-zero byte reads as true, not just 1.
            value = reader.ReadBool();
        }

        /// <summary>
        /// Three flag bytes in the fixed order normal, test, emergency; the parser relies on the
        /// same order.
        /// </summary>
        public static UpdateRequest3Item CreateBlockInvalidGpsReportsPerMode(bool inNormalMode, bool inTestMode, bool inEmergencyMode)
        {
            ItemData data = new ItemData();
            data.Bool(inNormalMode);
            data.Bool(inTestMode);
            data.Bool(inEmergencyMode);
            return data.ToItem(UpdateRequest3Tag.BlockInvalidGpsReportsPerMode);
        }

        public static void ParseBlockInvalidGpsReportsPerModeData(IList<byte> data, out bool inNormalMode, out bool inTestMode, out bool inEmergencyMode)
        {
            ItemData reader = new ItemData(data);
            inNormalMode = reader.ReadBool();
            inTestMode = reader.ReadBool();
            inEmergencyMode = reader.ReadBool();
        }

        /// <summary>
        /// Four bytes: the enable flag, the skip byte, then the buffer count big-endian, so true, 2
        /// and 500 write 01 02 01 F4.
        /// </summary>
        public static UpdateRequest3Item CreateBufferAndSendMissedReports(bool enable, byte maxToSkipBetweenBuffering, UInt16 maxBufferCount)
        {
            ItemData data = new ItemData();
            data.Bool(enable);
            data.Byte(maxToSkipBetweenBuffering);
            data.UInt16(maxBufferCount);
            return data.ToItem(UpdateRequest3Tag.BufferAndSendMissedReports);
        }

        public static void ParseBufferAndSendMissedReportsData(IList<byte> data, out bool enable, out byte maxToSkipBetweenBuffering, out UInt16 maxBufferCount)
        {
            ItemData reader = new ItemData(data);
            enable = reader.ReadBool();
            maxToSkipBetweenBuffering = reader.ReadByte();
            maxBufferCount = reader.ReadUInt16();
        }

        /// <summary>
        /// Enums are written as one byte, so the enum's numeric value must lie between 0 and 255 or
        /// ArgumentException is thrown.
        /// </summary>
        public static UpdateRequest3Item CreateCallable(UpdateRequest3CallableValue value)
        {
            ItemData data = new ItemData();
            data.Enum(value);
            return data.ToItem(UpdateRequest3Tag.Callable);
        }

        public static void ParseCallableData(IList<byte> data, out UpdateRequest3CallableValue value)
        {
            ItemData reader = new ItemData(data);
            // ReadEnum does not check the byte against the enum's defined members, so an
            // unexpected byte comes back as an undefined UpdateRequest3CallableValue rather than
            // failing.
            value = reader.ReadEnum<UpdateRequest3CallableValue>();
        }

        /// <summary>
        /// Tags without fields carry empty data, so WriteSettings emits only the three header bytes
        /// with a length of 0.
        /// </summary>
        public static UpdateRequest3Item CreateClearCannedMessages()
        {
            ItemData data = new ItemData();
            return data.ToItem(UpdateRequest3Tag.ClearCannedMessages);
        }

        /// <summary>
        /// The data is not examined, so any bytes an item of this tag happens to carry are ignored.
        /// </summary>
        public static void ParseClearCannedMessagesData(IList<byte> data)
        {
        }

        public static UpdateRequest3Item CreateClearContacts()
        {
            ItemData data = new ItemData();
            return data.ToItem(UpdateRequest3Tag.ClearContacts);
        }

        public static void ParseClearContactsData(IList<byte> data)
        {
        }

        public static UpdateRequest3Item CreateClearLastRemoteUpdateTime()
        {
            ItemData data = new ItemData();
            return data.ToItem(UpdateRequest3Tag.ClearLastRemoteUpdateTime);
        }

        public static void ParseClearLastRemoteUpdateTimeData(IList<byte> data)
        {
        }

        /// <summary>
        /// The type byte comes first, and value takes all remaining bytes with no length byte, so
        /// no field can follow it.
        /// </summary>
        public static UpdateRequest3Item CreateDataCallDestination(UpdateRequest3DataCallDestinationType type, string value)
        {
            ItemData data = new ItemData();
            data.Enum(type);
            data.Rest(value);
            return data.ToItem(UpdateRequest3Tag.DataCallDestination);
        }

        public static void ParseDataCallDestinationData(IList<byte> data, out UpdateRequest3DataCallDestinationType type, out string value)
        {
            ItemData reader = new ItemData(data);
            type = reader.ReadEnum<UpdateRequest3DataCallDestinationType>();
            // ReadRest(0) takes every byte after the type byte as the value.
            value = reader.ReadRest(0);
        }

        public static UpdateRequest3Item CreateDataLoggingEnabled(bool value)
        {
            ItemData data = new ItemData();
            data.Bool(value);
            return data.ToItem(UpdateRequest3Tag.DataLoggingEnabled);
        }

        public static void ParseDataLoggingEnabledData(IList<byte> data, out bool value)
        {
            ItemData reader = new ItemData(data);
            value = reader.ReadBool();
        }

        /// <summary>
        /// The password has no length byte, so the key must be exactly 32 bytes, which Bytes
        /// enforces by throwing. The parser finds the boundary by counting 32 bytes back from the
        /// end.
        /// </summary>
        public static UpdateRequest3Item CreateDecryptionKey(string cryptoOfficerPassword, IEnumerable<byte> key)
        {
            ItemData data = new ItemData();
            data.Rest(cryptoOfficerPassword);
            data.Bytes(key, 32);
            return data.ToItem(UpdateRequest3Tag.DecryptionKey);
        }

        public static void ParseDecryptionKeyData(IList<byte> data, out string cryptoOfficerPassword, out IEnumerable<byte> key)
        {
            ItemData reader = new ItemData(data);
            // ReadRest(32) takes everything except the final 32 bytes; with 40 data bytes the
            // password is the first 8, and ReadBytes(32) returns the remaining 32.
            cryptoOfficerPassword = reader.ReadRest(32);
            key = reader.ReadBytes(32);
        }

        public static UpdateRequest3Item CreateDelayFirstReport(bool value)
        {
            ItemData data = new ItemData();
            data.Bool(value);
            return data.ToItem(UpdateRequest3Tag.DelayFirstReport);
        }

        public static void ParseDelayFirstReportData(IList<byte> data, out bool value)
        {
            ItemData reader = new ItemData(data);
            value = reader.ReadBool();
        }

        public static UpdateRequest3Item CreateDelayFirstReportWhileInMotion(bool value)
        {
            ItemData data = new ItemData();
            data.Bool(value);
            return data.ToItem(UpdateRequest3Tag.DelayFirstReportWhileInMotion);
        }

        public static void ParseDelayFirstReportWhileInMotionData(IList<byte> data, out bool value)
        {
            ItemData reader = new ItemData(data);
            value = reader.ReadBool();
        }

        /// <summary>
        /// One code byte, whereas DeleteContact and AddModifyContact use two-byte codes.
        /// </summary>
        public static UpdateRequest3Item CreateDeleteCannedMessage(byte code)
        {
            ItemData data = new ItemData();
            data.Byte(code);
            return data.ToItem(UpdateRequest3Tag.DeleteCannedMessage);
        }

        public static void ParseDeleteCannedMessageData(IList<byte> data, out byte code)
        {
            ItemData reader = new ItemData(data);
            code = reader.ReadByte();
        }

        /// <summary>
        /// Two bytes, big-endian, the same width as the code in AddModifyContact.
        /// </summary>
        public static UpdateRequest3Item CreateDeleteContact(UInt16 code)
        {
            ItemData data = new ItemData();
            data.UInt16(code);
            return data.ToItem(UpdateRequest3Tag.DeleteContact);
        }

        public static void ParseDeleteContactData(IList<byte> data, out UInt16 code)
        {
            ItemData reader = new ItemData(data);
            code = reader.ReadUInt16();
        }

        public static UpdateRequest3Item CreateEmergencyAcknowledgement(UpdateRequest3EmergencyAcknowledgementValue value)
        {
            ItemData data = new ItemData();
            data.Enum(value);
            return data.ToItem(UpdateRequest3Tag.EmergencyAcknowledgement);
        }

        public static void ParseEmergencyAcknowledgementData(IList<byte> data, out UpdateRequest3EmergencyAcknowledgementValue value)
        {
            ItemData reader = new ItemData(data);
            value = reader.ReadEnum<UpdateRequest3EmergencyAcknowledgementValue>();
        }

        /// <summary>
        /// Same four-byte whole-second layout as AwakeTimeBetweenReports; only the tag differs.
        /// </summary>
        public static UpdateRequest3Item CreateEmergencyAwakeTimeBetweenReports(TimeSpan duration)
        {
            ItemData data = new ItemData();
            data.Seconds(duration);
            return data.ToItem(UpdateRequest3Tag.EmergencyAwakeTimeBetweenReports);
        }

        public static void ParseEmergencyAwakeTimeBetweenReportsData(IList<byte> data, out TimeSpan duration)
        {
            ItemData reader = new ItemData(data);
            duration = reader.ReadSeconds();
        }

        public static UpdateRequest3Item CreateEmergencyAwakeTimeToKeepTrying(TimeSpan duration)
        {
            ItemData data = new ItemData();
            data.Seconds(duration);
            return data.ToItem(UpdateRequest3Tag.EmergencyAwakeTimeToKeepTrying);
        }

        public static void ParseEmergencyAwakeTimeToKeepTryingData(IList<byte> data, out TimeSpan duration)
        {
            ItemData reader = new ItemData(data);
            duration = reader.ReadSeconds();
        }

        public static UpdateRequest3Item CreateEmergencyCallable(UpdateRequest3CallableValue value)
        {
            ItemData data = new ItemData();
            data.Enum(value);
            return data.ToItem(UpdateRequest3Tag.EmergencyCallable);
        }

        public static void ParseEmergencyCallableData(IList<byte> data, out UpdateRequest3CallableValue value)
        {
            ItemData reader = new ItemData(data);
            value = reader.ReadEnum<UpdateRequest3CallableValue>();
        }

        public static UpdateRequest3Item CreateEmergencyEnabled(bool value)
        {
            ItemData data = new ItemData();
            data.Bool(value);
            return data.ToItem(UpdateRequest3Tag.EmergencyEnabled);
        }

        public static void ParseEmergencyEnabledData(IList<byte> data, out bool value)
        {
            ItemData reader = new ItemData(data);
            value = reader.ReadBool();
        }

        /// <summary>
        /// A single raw byte written unchanged, so every value from 0 to 255 is accepted.
        /// </summary>
        public static UpdateRequest3Item CreateEmergencyMailboxChecksBetweenReportCycles(byte value)
        {
            ItemData data = new ItemData();
            data.Byte(value);
            return data.ToItem(UpdateRequest3Tag.EmergencyMailboxChecksBetweenReportCycles);
        }

        public static void ParseEmergencyMailboxChecksBetweenReportCyclesData(IList<byte> data, out byte value)
        {
            ItemData reader = new ItemData(data);
            value = reader.ReadByte();
        }

        public static UpdateRequest3Item CreateEmergencyMotionSensorWait(TimeSpan duration)
        {
            ItemData data = new ItemData();
            data.Seconds(duration);
            return data.ToItem(UpdateRequest3Tag.EmergencyMotionSensorWait);
        }

        public static void ParseEmergencyMotionSensorWaitData(IList<byte> data, out TimeSpan duration)
        {
            ItemData reader = new ItemData(data);
            duration = reader.ReadSeconds();
        }

        public static UpdateRequest3Item CreateEmergencyReportFlood(byte value)
        {
            ItemData data = new ItemData();
            data.Byte(value);
            return data.ToItem(UpdateRequest3Tag.EmergencyReportFlood);
        }

        public static void ParseEmergencyReportFloodData(IList<byte> data, out byte value)
        {
            ItemData reader = new ItemData(data);
            value = reader.ReadByte();
        }

        /// <summary>
        /// Seven bytes: a mode byte, then radius, cycles before skipping and cycles to skip as
        /// big-endian 16-bit numbers. SamePlaceSkipReports and TestSamePlaceSkipReports use the
        /// same layout under their own tags.
        /// </summary>
        public static UpdateRequest3Item CreateEmergencySamePlaceSkipReports(UpdateRequest3SamePlaceSkipReportsMode mode, UInt16 radius, UInt16 cyclesBeforeSkipping, UInt16 cyclesToSkip)
        {
            ItemData data = new ItemData();
            data.Enum(mode);
            data.UInt16(radius);
            data.UInt16(cyclesBeforeSkipping);
            data.UInt16(cyclesToSkip);
            return data.ToItem(UpdateRequest3Tag.EmergencySamePlaceSkipReports);
        }

        public static void ParseEmergencySamePlaceSkipReportsData(IList<byte> data, out UpdateRequest3SamePlaceSkipReportsMode mode, out UInt16 radius, out UInt16 cyclesBeforeSkipping, out UInt16 cyclesToSkip)
        {
            ItemData reader = new ItemData(data);
            mode = reader.ReadEnum<UpdateRequest3SamePlaceSkipReportsMode>();
            radius = reader.ReadUInt16();
            cyclesBeforeSkipping = reader.ReadUInt16();
            cyclesToSkip = reader.ReadUInt16();
        }

        public static UpdateRequest3Item CreateEmergencyTimeBetweenReports(TimeSpan duration)
        {
            ItemData data = new ItemData();
            data.Seconds(duration);
            return data.ToItem(UpdateRequest3Tag.EmergencyTimeBetweenReports);
        }

        public static void ParseEmergencyTimeBetweenReportsData(IList<byte> data, out TimeSpan duration)
        {
            ItemData reader = new ItemData(data);
            duration = reader.ReadSeconds();
        }

        public static UpdateRequest3Item CreateEmergencyTimeToKeepTrying(TimeSpan duration)
        {
            ItemData data = new ItemData();
            data.Seconds(duration);
            return data.ToItem(UpdateRequest3Tag.EmergencyTimeToKeepTrying);
        }

        public static void ParseEmergencyTimeToKeepTryingData(IList<byte> data, out TimeSpan duration)
        {
            ItemData reader = new ItemData(data);
            duration = reader.ReadSeconds();
        }

        /// <summary>
        /// Same layout as DecryptionKey: the password text fills all but the last 32 bytes, then
        /// come the 32 key bytes.
        /// </summary>
        public static UpdateRequest3Item CreateEncryptionKey(string cryptoOfficerPassword, IEnumerable<byte> key)
        {
            ItemData data = new ItemData();
            data.Rest(cryptoOfficerPassword);
            data.Bytes(key, 32);
            return data.ToItem(UpdateRequest3Tag.EncryptionKey);
        }

        public static void ParseEncryptionKeyData(IList<byte> data, out string cryptoOfficerPassword, out IEnumerable<byte> key)
        {
            ItemData reader = new ItemData(data);
            cryptoOfficerPassword = reader.ReadRest(32);
            key = reader.ReadBytes(32);
        }

        /// <summary>
        /// One byte holding the profile number; TrackingProfileHeader has the same layout under its
        /// own tag.
        /// </summary>
        public static UpdateRequest3Item CreateGeneralProfileHeader(byte profileNumber)
        {
            ItemData data = new ItemData();
            data.Byte(profileNumber);
            return data.ToItem(UpdateRequest3Tag.GeneralProfileHeader);
        }

        public static void ParseGeneralProfileHeaderData(IList<byte> data, out byte profileNumber)
        {
            ItemData reader = new ItemData(data);
            profileNumber = reader.ReadByte();
        }

        /// <summary>
        /// Two four-byte second counts, search duration first: 60 and 3600 seconds write 00 00 00
        /// 3C 00 00 0E 10.
        /// </summary>
        public static UpdateRequest3Item CreateGeofenceCheckFrequency(TimeSpan searchDuration, TimeSpan frequency)
        {
            ItemData data = new ItemData();
            data.Seconds(searchDuration);
            data.Seconds(frequency);
            return data.ToItem(UpdateRequest3Tag.GeofenceCheckFrequency);
        }

        public static void ParseGeofenceCheckFrequencyData(IList<byte> data, out TimeSpan searchDuration, out TimeSpan frequency)
        {
            ItemData reader = new ItemData(data);
            searchDuration = reader.ReadSeconds();
            frequency = reader.ReadSeconds();
        }

        public static UpdateRequest3Item CreateGsmSendMethod(UpdateRequest3GsmSendMethodValue value)
        {
            ItemData data = new ItemData();
            data.Enum(value);
            return data.ToItem(UpdateRequest3Tag.GsmSendMethod);
        }

        public static void ParseGsmSendMethodData(IList<byte> data, out UpdateRequest3GsmSendMethodValue value)
        {
            ItemData reader = new ItemData(data);
            value = reader.ReadEnum<UpdateRequest3GsmSendMethodValue>();
        }

        public static UpdateRequest3Item CreateGsmTcpConnectionType(UpdateRequest3GsmTcpConnectionTypeValue value)
        {
            ItemData data = new ItemData();
            data.Enum(value);
            return data.ToItem(UpdateRequest3Tag.GsmTcpConnectionType);
        }

        public static void ParseGsmTcpConnectionTypeData(IList<byte> data, out UpdateRequest3GsmTcpConnectionTypeValue value)
        {
            ItemData reader = new ItemData(data);
            value = reader.ReadEnum<UpdateRequest3GsmTcpConnectionTypeValue>();
        }

        /// <summary>
        /// The address text fills the data up to the two port bytes at the end; port 8080 writes 1F
        /// 90.
        /// </summary>
        public static UpdateRequest3Item CreateGsmTcpDestination(string ipAddress, UInt16 port)
        {
            ItemData data = new ItemData();
            data.Rest(ipAddress);
            data.UInt16(port);
            return data.ToItem(UpdateRequest3Tag.GsmTcpDestination);
        }

        public static void ParseGsmTcpDestinationData(IList<byte> data, out string ipAddress, out UInt16 port)
        {
            ItemData reader = new ItemData(data);
            // ReadRest(2) stops two bytes before the end so the port can follow; with 11 data
            // bytes the text is the first 9.
            ipAddress = reader.ReadRest(2);
            port = reader.ReadUInt16();
        }

        /// <summary>
        /// Two four-byte second counts, inactivity first, then closing.
        /// </summary>
        public static UpdateRequest3Item CreateGsmTcpTimeOuts(TimeSpan inactivity, TimeSpan closing)
        {
            ItemData data = new ItemData();
            data.Seconds(inactivity);
            data.Seconds(closing);
            return data.ToItem(UpdateRequest3Tag.GsmTcpTimeOuts);
        }

        public static void ParseGsmTcpTimeOutsData(IList<byte> data, out TimeSpan inactivity, out TimeSpan closing)
        {
            ItemData reader = new ItemData(data);
            inactivity = reader.ReadSeconds();
            closing = reader.ReadSeconds();
        }

        public static UpdateRequest3Item CreateIgnoreTestAndEmergencySwitches(bool value)
        {
            ItemData data = new ItemData();
            data.Bool(value);
            return data.ToItem(UpdateRequest3Tag.IgnoreTestAndEmergencySwitches);
        }

        public static void ParseIgnoreTestAndEmergencySwitchesData(IList<byte> data, out bool value)
        {
            ItemData reader = new ItemData(data);
            value = reader.ReadBool();
        }

        public static UpdateRequest3Item CreateIncludeGpsInMessages(bool value)
        {
            ItemData data = new ItemData();
            data.Bool(value);
            return data.ToItem(UpdateRequest3Tag.IncludeGpsInMessages);
        }

        public static void ParseIncludeGpsInMessagesData(IList<byte> data, out bool value)
        {
            ItemData reader = new ItemData(data);
            value = reader.ReadBool();
        }

        /// <summary>
        /// Three bytes: the pin number, the type and the options. An options value above 255 throws
        /// because Enum allows only one byte.
        /// </summary>
        public static UpdateRequest3Item CreateInputPin(byte number, UpdateRequest3InputPinType type, UpdateRequest3InputPinOptions options)
        {
            ItemData data = new ItemData();
            data.Byte(number);
            data.Enum(type);
            data.Enum(options);
            return data.ToItem(UpdateRequest3Tag.InputPin);
        }

        public static void ParseInputPinData(IList<byte> data, out byte number, out UpdateRequest3InputPinType type, out UpdateRequest3InputPinOptions options)
        {
            ItemData reader = new ItemData(data);
            number = reader.ReadByte();
            type = reader.ReadEnum<UpdateRequest3InputPinType>();
            options = reader.ReadEnum<UpdateRequest3InputPinOptions>();
        }

        /// <summary>
        /// Two enum bytes, allowed links first and primary link second.
        /// </summary>
        public static UpdateRequest3Item CreateLinks(UpdateRequest3LinksAllowedLinks allowed, UpdateRequest3LinksPrimaryLink primary)
        {
            ItemData data = new ItemData();
            data.Enum(allowed);
            data.Enum(primary);
            return data.ToItem(UpdateRequest3Tag.Links);
        }

        public static void ParseLinksData(IList<byte> data, out UpdateRequest3LinksAllowedLinks allowed, out UpdateRequest3LinksPrimaryLink primary)
        {
            ItemData reader = new ItemData(data);
            allowed = reader.ReadEnum<UpdateRequest3LinksAllowedLinks>();
            primary = reader.ReadEnum<UpdateRequest3LinksPrimaryLink>();
        }

        public static UpdateRequest3Item CreateLinkSwitchTime(TimeSpan duration)
        {
            ItemData data = new ItemData();
            data.Seconds(duration);
            return data.ToItem(UpdateRequest3Tag.LinkSwitchTime);
        }

        public static void ParseLinkSwitchTimeData(IList<byte> data, out TimeSpan duration)
        {
            ItemData reader = new ItemData(data);
            duration = reader.ReadSeconds();
        }

        /// <summary>
        /// A nullable field begins with a presence byte: null writes just 00, while a pin of 1234
        /// writes 01 04 D2.
        /// </summary>
        public static UpdateRequest3Item CreateLockPin(UInt16? pin)
        {
            ItemData data = new ItemData();
            if (data.Present(pin != null)) data.UInt16(pin.Value);
            return data.ToItem(UpdateRequest3Tag.LockPin);
        }

        public static void ParseLockPinData(IList<byte> data, out UInt16? pin)
        {
            ItemData reader = new ItemData(data);
            // The presence byte decides whether two more bytes are read; 00 gives null without
            // reading further.
            pin = reader.ReadPresent() ? reader.ReadUInt16() : (UInt16?)null;
        }

        public static UpdateRequest3Item CreateMailboxCheckRate(TimeSpan frequency)
        {
            ItemData data = new ItemData();
            data.Seconds(frequency);
            return data.ToItem(UpdateRequest3Tag.MailboxCheckRate);
        }

        public static void ParseMailboxCheckRateData(IList<byte> data, out TimeSpan frequency)
        {
            ItemData reader = new ItemData(data);
            frequency = reader.ReadSeconds();
        }

        public static UpdateRequest3Item CreateMailboxChecksBetweenReportCycles(byte value)
        {
            ItemData data = new ItemData();
            data.Byte(value);
            return data.ToItem(UpdateRequest3Tag.MailboxChecksBetweenReportCycles);
        }

        public static void ParseMailboxChecksBetweenReportCyclesData(IList<byte> data, out byte value)
        {
            ItemData reader = new ItemData(data);
            value = reader.ReadByte();
        }

        /// <summary>
        /// Layout: the enable byte, a four-byte countdown in seconds, then the flags byte. Enable
        /// true, 30 seconds and flags 0 write 01 00 00 00 1E 00.
        /// </summary>
        public static UpdateRequest3Item CreateManDown(bool enable, TimeSpan countdownDuration, UpdateRequest3ManDownFlags flags)
        {
            ItemData data = new ItemData();
            data.Bool(enable);
            data.Seconds(countdownDuration);
            data.Enum(flags);
            return data.ToItem(UpdateRequest3Tag.ManDown);
        }

        public static void ParseManDownData(IList<byte> data, out bool enable, out TimeSpan countdownDuration, out UpdateRequest3ManDownFlags flags)
        {
            ItemData reader = new ItemData(data);
            enable = reader.ReadBool();
            countdownDuration = reader.ReadSeconds();
            flags = reader.ReadEnum<UpdateRequest3ManDownFlags>();
        }

        public static UpdateRequest3Item CreateManDownTimeDown(TimeSpan duration)
        {
            ItemData data = new ItemData();
            data.Seconds(duration);
            return data.ToItem(UpdateRequest3Tag.ManDownTimeDown);
        }

        public static void ParseManDownTimeDownData(IList<byte> data, out TimeSpan duration)
        {
            ItemData reader = new ItemData(data);
            duration = reader.ReadSeconds();
        }

        public static UpdateRequest3Item CreateMapPin(UInt16 pin)
        {
            ItemData data = new ItemData();
            data.UInt16(pin);
            return data.ToItem(UpdateRequest3Tag.MapPin);
        }

        public static void ParseMapPinData(IList<byte> data, out UInt16 pin)
        {
            ItemData reader = new ItemData(data);
            pin = reader.ReadUInt16();
        }

        /// <summary>
        /// identifier is always written with its length. Each optional field then gets its own
        /// presence byte, in the order new identifier, options, profile. With identifier "A" and
        /// only newProfile set to 5, the data is 01 41 00 00 01 05.
        /// </summary>
        public static UpdateRequest3Item CreateModifyGeofence(string identifier, string newIdentifier, UpdateRequest3GeofenceOptions? newOptions, byte? newProfile)
        {
            ItemData data = new ItemData();
            data.Text(identifier);
            if (data.Present(newIdentifier != null)) data.Text(newIdentifier);
            if (data.Present(newOptions != null)) data.Enum(newOptions.Value);
            if (data.Present(newProfile != null)) data.Byte(newProfile.Value);
            return data.ToItem(UpdateRequest3Tag.ModifyGeofence);
        }

        public static void ParseModifyGeofenceData(IList<byte> data, out string identifier, out string newIdentifier, out UpdateRequest3GeofenceOptions? newOptions, out byte? newProfile)
        {
            ItemData reader = new ItemData(data);
            identifier = reader.ReadText();
            // Each presence byte is consumed even when its field is absent, so the three flags
            // must be read in the order they were written.
            newIdentifier = reader.ReadPresent() ? reader.ReadText() : null;
            newOptions = reader.ReadPresent() ? reader.ReadEnum<UpdateRequest3GeofenceOptions>() : (UpdateRequest3GeofenceOptions?)null;
            newProfile = reader.ReadPresent() ? reader.ReadByte() : (byte?)null;
        }

        public static UpdateRequest3Item CreateMotionSensorAwakes(bool value)
        {
            ItemData data = new ItemData();
            data.Bool(value);
            return data.ToItem(UpdateRequest3Tag.MotionSensorAwakes);
        }

        public static void ParseMotionSensorAwakesData(IList<byte> data, out bool value)
        {
            ItemData reader = new ItemData(data);
            value = reader.ReadBool();
        }

        public static UpdateRequest3Item CreateMotionSensorAwakesPerMode(bool inNormalMode, bool inTestMode, bool inEmergencyMode)
        {
            ItemData data = new ItemData();
            data.Bool(inNormalMode);
            data.Bool(inTestMode);
            data.Bool(inEmergencyMode);
            return data.ToItem(UpdateRequest3Tag.MotionSensorAwakesPerMode);
        }

        public static void ParseMotionSensorAwakesPerModeData(IList<byte> data, out bool inNormalMode, out bool inTestMode, out bool inEmergencyMode)
        {
            ItemData reader = new ItemData(data);
            inNormalMode = reader.ReadBool();
            inTestMode = reader.ReadBool();
            inEmergencyMode = reader.ReadBool();
        }

        /// <summary>
        /// Two bytes, window count then sensitivity, with no window size.
        /// </summary>
        public static UpdateRequest3Item CreateMotionSensorBegin(byte windowCount, byte sensitivity)
        {
            ItemData data = new ItemData();
            data.Byte(windowCount);
            data.Byte(sensitivity);
            return data.ToItem(UpdateRequest3Tag.MotionSensorBegin);
        }

        public static void ParseMotionSensorBeginData(IList<byte> data, out byte windowCount, out byte sensitivity)
        {
            ItemData reader = new ItemData(data);
            windowCount = reader.ReadByte();
            sensitivity = reader.ReadByte();
        }

        /// <summary>
        /// Differs from MotionSensorBegin only by the leading four-byte window size in seconds.
        /// </summary>
        public static UpdateRequest3Item CreateMotionSensorBeginWithWindowSize(TimeSpan windowSize, byte windowCount, byte sensitivity)
        {
            ItemData data = new ItemData();
            data.Seconds(windowSize);
            data.Byte(windowCount);
            data.Byte(sensitivity);
            return data.ToItem(UpdateRequest3Tag.MotionSensorBeginWithWindowSize);
        }

        public static void ParseMotionSensorBeginWithWindowSizeData(IList<byte> data, out TimeSpan windowSize, out byte windowCount, out byte sensitivity)
        {
            ItemData reader = new ItemData(data);
            windowSize = reader.ReadSeconds();
            windowCount = reader.ReadByte();
            sensitivity = reader.ReadByte();
        }

        public static UpdateRequest3Item CreateMotionSensorEnd(TimeSpan duration)
        {
            ItemData data = new ItemData();
            data.Seconds(duration);
            return data.ToItem(UpdateRequest3Tag.MotionSensorEnd);
        }

        public static void ParseMotionSensorEndData(IList<byte> data, out TimeSpan duration)
        {
            ItemData reader = new ItemData(data);
            duration = reader.ReadSeconds();
        }

        public static UpdateRequest3Item CreateMotionSensorWait(TimeSpan duration)
        {
            ItemData data = new ItemData();
            data.Seconds(duration);
            return data.ToItem(UpdateRequest3Tag.MotionSensorWait);
        }

        public static void ParseMotionSensorWaitData(IList<byte> data, out TimeSpan duration)
        {
            ItemData reader = new ItemData(data);
            duration = reader.ReadSeconds();
        }

        /// <summary>
        /// Eight bytes, one per pin from pin 0 to pin 7, each 1 or 0, not packed into bits.
        /// </summary>
        public static UpdateRequest3Item CreateOutputPinStates(bool pin0, bool pin1, bool pin2, bool pin3, bool pin4, bool pin5, bool pin6, bool pin7)
        {
            ItemData data = new ItemData();
            data.Bool(pin0);
            data.Bool(pin1);
            data.Bool(pin2);
            data.Bool(pin3);
            data.Bool(pin4);
            data.Bool(pin5);
            data.Bool(pin6);
            data.Bool(pin7);
            return data.ToItem(UpdateRequest3Tag.OutputPinStates);
        }

        public static void ParseOutputPinStatesData(IList<byte> data, out bool pin0, out bool pin1, out bool pin2, out bool pin3, out bool pin4, out bool pin5, out bool pin6, out bool pin7)
        {
            ItemData reader = new ItemData(data);
            pin0 = reader.ReadBool();
            pin1 = reader.ReadBool();
            pin2 = reader.ReadBool();
            pin3 = reader.ReadBool();
            pin4 = reader.ReadBool();
            pin5 = reader.ReadBool();
            pin6 = reader.ReadBool();
            pin7 = reader.ReadBool();
        }

        /// <summary>
        /// Poll items carry no fields, so the item's data is empty.
        /// </summary>
        public static UpdateRequest3Item CreatePollAntennaStatus()
        {
            ItemData data = new ItemData();
            return data.ToItem(UpdateRequest3Tag.PollAntennaStatus);
        }

        public static void ParsePollAntennaStatusData(IList<byte> data)
        {
        }

        public static UpdateRequest3Item CreatePollDeviceState()
        {
            ItemData data = new ItemData();
            return data.ToItem(UpdateRequest3Tag.PollDeviceState);
        }

        public static void ParsePollDeviceStateData(IList<byte> data)
        {
        }

        public static UpdateRequest3Item CreatePollEmergencyActivationSource()
        {
            ItemData data = new ItemData();
            return data.ToItem(UpdateRequest3Tag.PollEmergencyActivationSource);
        }

        public static void ParsePollEmergencyActivationSourceData(IList<byte> data)
        {
        }

        public static UpdateRequest3Item CreatePollGsmLastReportTimes()
        {
            ItemData data = new ItemData();
            return data.ToItem(UpdateRequest3Tag.PollGsmLastReportTimes);
        }

        public static void ParsePollGsmLastReportTimesData(IList<byte> data)
        {
        }

        public static UpdateRequest3Item CreatePollIridiumLastReportTimes()
        {
            ItemData data = new ItemData();
            return data.ToItem(UpdateRequest3Tag.PollIridiumLastReportTimes);
        }

        public static void ParsePollIridiumLastReportTimesData(IList<byte> data)
        {
        }

        public static UpdateRequest3Item CreatePollReport()
        {
            ItemData data = new ItemData();
            return data.ToItem(UpdateRequest3Tag.PollReport);
        }

        public static void ParsePollReportData(IList<byte> data)
        {
        }

        public static UpdateRequest3Item CreatePollStatistics()
        {
            ItemData data = new ItemData();
            return data.ToItem(UpdateRequest3Tag.PollStatistics);
        }

        public static void ParsePollStatisticsData(IList<byte> data)
        {
        }

        /// <summary>
        /// Absent writes a single 00; present writes 01 followed by four bytes of whole seconds
        /// since UnixEpoch, from Time.
        /// </summary>
        public static UpdateRequest3Item CreatePowerUpDelay(DateTime? dateTime)
        {
            ItemData data = new ItemData();
            if (data.Present(dateTime != null)) data.Time(dateTime.Value);
            return data.ToItem(UpdateRequest3Tag.PowerUpDelay);
        }

        public static void ParsePowerUpDelayData(IList<byte> data, out DateTime? dateTime)
        {
            ItemData reader = new ItemData(data);
            // When present, the value comes from ReadTime and is always a UTC DateTime.
            dateTime = reader.ReadPresent() ? reader.ReadTime() : (DateTime?)null;
        }

        /// <summary>
        /// Two four-byte second counts, GPS search time first, then retry time.
        /// </summary>
        public static UpdateRequest3Item CreatePowerUpTimeout(TimeSpan gpsSearchTime, TimeSpan retryTime)
        {
            ItemData data = new ItemData();
            data.Seconds(gpsSearchTime);
            data.Seconds(retryTime);
            return data.ToItem(UpdateRequest3Tag.PowerUpTimeout);
        }

        public static void ParsePowerUpTimeoutData(IList<byte> data, out TimeSpan gpsSearchTime, out TimeSpan retryTime)
        {
            ItemData reader = new ItemData(data);
            gpsSearchTime = reader.ReadSeconds();
            retryTime = reader.ReadSeconds();
        }

        /// <summary>
        /// Two flag bytes, restricted first, then failed.
        /// </summary>
        public static UpdateRequest3Item CreateQueuedReports(bool restricted, bool failed)
        {
            ItemData data = new ItemData();
            data.Bool(restricted);
            data.Bool(failed);
            return data.ToItem(UpdateRequest3Tag.QueuedReports);
        }

        public static void ParseQueuedReportsData(IList<byte> data, out bool restricted, out bool failed)
        {
            ItemData reader = new ItemData(data);
            restricted = reader.ReadBool();
            failed = reader.ReadBool();
        }

        public static UpdateRequest3Item CreateRemoteUpdateTimeCheckEnabled(bool value)
        {
            ItemData data = new ItemData();
            data.Bool(value);
            return data.ToItem(UpdateRequest3Tag.RemoteUpdateTimeCheckEnabled);
        }

        public static void ParseRemoteUpdateTimeCheckEnabledData(IList<byte> data, out bool value)
        {
            ItemData reader = new ItemData(data);
            value = reader.ReadBool();
        }

        /// <summary>
        /// Only the time of day is stored, in the same four-byte seconds form as
        /// AddCallOutSchedule, so DateTime values on different days with the same time of day
        /// encode identically.
        /// </summary>
        public static UpdateRequest3Item CreateRemoveCallOutSchedule(DateTime time)
        {
            ItemData data = new ItemData();
            data.TimeOfDay(time);
            return data.ToItem(UpdateRequest3Tag.RemoveCallOutSchedule);
        }

        public static void ParseRemoveCallOutScheduleData(IList<byte> data, out DateTime time)
        {
            ItemData reader = new ItemData(data);
            time = reader.ReadTimeOfDay();
        }

        /// <summary>
        /// The identifier has no length byte and fills the whole data, unlike AddGeofence and
        /// ModifyGeofence, which prefix their texts with a length.
        /// </summary>
        public static UpdateRequest3Item CreateRemoveGeofence(string identifier)
        {
            ItemData data = new ItemData();
            data.Rest(identifier);
            return data.ToItem(UpdateRequest3Tag.RemoveGeofence);
        }

        public static void ParseRemoveGeofenceData(IList<byte> data, out string identifier)
        {
            ItemData reader = new ItemData(data);
            identifier = reader.ReadRest(0);
        }

        /// <summary>
        /// One raw byte; EmergencyReportFlood and TestReportFlood share this layout.
        /// </summary>
        public static UpdateRequest3Item CreateReportFlood(byte value)
        {
            ItemData data = new ItemData();
            data.Byte(value);
            return data.ToItem(UpdateRequest3Tag.ReportFlood);
        }

        public static void ParseReportFloodData(IList<byte> data, out byte value)
        {
            ItemData reader = new ItemData(data);
            value = reader.ReadByte();
        }

        public static UpdateRequest3Item CreateReportFormat(UpdateRequest3ReportFormatValue format)
        {
            ItemData data = new ItemData();
            data.Enum(format);
            return data.ToItem(UpdateRequest3Tag.ReportFormat);
        }

        public static void ParseReportFormatData(IList<byte> data, out UpdateRequest3ReportFormatValue format)
        {
            ItemData reader = new ItemData(data);
            format = reader.ReadEnum<UpdateRequest3ReportFormatValue>();
        }

        public static UpdateRequest3Item CreateResponseMethod(UpdateRequest3ResponseMethodValue method)
        {
            ItemData data = new ItemData();
            data.Enum(method);
            return data.ToItem(UpdateRequest3Tag.ResponseMethod);
        }

        public static void ParseResponseMethodData(IList<byte> data, out UpdateRequest3ResponseMethodValue method)
        {
            ItemData reader = new ItemData(data);
            method = reader.ReadEnum<UpdateRequest3ResponseMethodValue>();
        }

        public static UpdateRequest3Item CreateSamePlaceSkipReports(UpdateRequest3SamePlaceSkipReportsMode mode, UInt16 radius, UInt16 cyclesBeforeSkipping, UInt16 cyclesToSkip)
        {
            ItemData data = new ItemData();
            data.Enum(mode);
            data.UInt16(radius);
            data.UInt16(cyclesBeforeSkipping);
            data.UInt16(cyclesToSkip);
            return data.ToItem(UpdateRequest3Tag.SamePlaceSkipReports);
        }

        public static void ParseSamePlaceSkipReportsData(IList<byte> data, out UpdateRequest3SamePlaceSkipReportsMode mode, out UInt16 radius, out UInt16 cyclesBeforeSkipping, out UInt16 cyclesToSkip)
        {
            ItemData reader = new ItemData(data);
            mode = reader.ReadEnum<UpdateRequest3SamePlaceSkipReportsMode>();
            radius = reader.ReadUInt16();
            cyclesBeforeSkipping = reader.ReadUInt16();
            cyclesToSkip = reader.ReadUInt16();
        }

        /// <summary>
        /// One enum byte, so the pins value must fit in 0 to 255.
        /// </summary>
        public static UpdateRequest3Item CreateSignalingPins(UpdateRequest3SignalingPinsValue pins)
        {
            ItemData data = new ItemData();
            data.Enum(pins);
            return data.ToItem(UpdateRequest3Tag.SignalingPins);
        }

        public static void ParseSignalingPinsData(IList<byte> data, out UpdateRequest3SignalingPinsValue pins)
        {
            ItemData reader = new ItemData(data);
            pins = reader.ReadEnum<UpdateRequest3SignalingPinsValue>();
        }

        public static UpdateRequest3Item CreateSignalingRepetitions(byte count)
        {
            ItemData data = new ItemData();
            data.Byte(count);
            return data.ToItem(UpdateRequest3Tag.SignalingRepetitions);
        }

        public static void ParseSignalingRepetitionsData(IList<byte> data, out byte count)
        {
            ItemData reader = new ItemData(data);
            count = reader.ReadByte();
        }

        /// <summary>
        /// A type byte, then the destination text filling the rest of the data with no length byte.
        /// </summary>
        public static UpdateRequest3Item CreateSmsDestination(UpdateRequest3SmsDestinationType type, string value)
        {
            ItemData data = new ItemData();
            data.Enum(type);
            data.Rest(value);
            return data.ToItem(UpdateRequest3Tag.SmsDestination);
        }

        public static void ParseSmsDestinationData(IList<byte> data, out UpdateRequest3SmsDestinationType type, out string value)
        {
            ItemData reader = new ItemData(data);
            type = reader.ReadEnum<UpdateRequest3SmsDestinationType>();
            value = reader.ReadRest(0);
        }

        public static UpdateRequest3Item CreateSmsEmailDestination(string value)
        {
            ItemData data = new ItemData();
            data.Rest(value);
            return data.ToItem(UpdateRequest3Tag.SmsEmailDestination);
        }

        public static void ParseSmsEmailDestinationData(IList<byte> data, out string value)
        {
            ItemData reader = new ItemData(data);
            value = reader.ReadRest(0);
        }

        /// <summary>
        /// A raw type byte rather than an enum, then the text filling the rest.
        /// </summary>
        public static UpdateRequest3Item CreateSmsPhoneNumberDestination(byte type, string value)
        {
            ItemData data = new ItemData();
            data.Byte(type);
            data.Rest(value);
            return data.ToItem(UpdateRequest3Tag.SmsPhoneNumberDestination);
        }

        public static void ParseSmsPhoneNumberDestinationData(IList<byte> data, out byte type, out string value)
        {
            ItemData reader = new ItemData(data);
            type = reader.ReadByte();
            value = reader.ReadRest(0);
        }

        public static UpdateRequest3Item CreateSmsValidityPeriod(byte value)
        {
            ItemData data = new ItemData();
            data.Byte(value);
            return data.ToItem(UpdateRequest3Tag.SmsValidityPeriod);
        }

        public static void ParseSmsValidityPeriodData(IList<byte> data, out byte value)
        {
            ItemData reader = new ItemData(data);
            value = reader.ReadByte();
        }

        /// <summary>
        /// One raw byte holding the profile number.
        /// </summary>
        public static UpdateRequest3Item CreateStartupProfile(byte value)
        {
            ItemData data = new ItemData();
            data.Byte(value);
            return data.ToItem(UpdateRequest3Tag.StartupProfile);
        }

        public static void ParseStartupProfileData(IList<byte> data, out byte value)
        {
            ItemData reader = new ItemData(data);
            value = reader.ReadByte();
        }

        public static UpdateRequest3Item CreateSuccessfulSendRequired(UpdateRequest3SuccessfulSendRequiredValue value)
        {
            ItemData data = new ItemData();
            data.Enum(value);
            return data.ToItem(UpdateRequest3Tag.SuccessfulSendRequired);
        }

        public static void ParseSuccessfulSendRequiredData(IList<byte> data, out UpdateRequest3SuccessfulSendRequiredValue value)
        {
            ItemData reader = new ItemData(data);
            value = reader.ReadEnum<UpdateRequest3SuccessfulSendRequiredValue>();
        }

        public static UpdateRequest3Item CreateTestAwakeTimeBetweenReports(TimeSpan duration)
        {
            ItemData data = new ItemData();
            data.Seconds(duration);
            return data.ToItem(UpdateRequest3Tag.TestAwakeTimeBetweenReports);
        }

        public static void ParseTestAwakeTimeBetweenReportsData(IList<byte> data, out TimeSpan duration)
        {
            ItemData reader = new ItemData(data);
            duration = reader.ReadSeconds();
        }

        public static UpdateRequest3Item CreateTestAwakeTimeToKeepTrying(TimeSpan duration)
        {
            ItemData data = new ItemData();
            data.Seconds(duration);
            return data.ToItem(UpdateRequest3Tag.TestAwakeTimeToKeepTrying);
        }

        public static void ParseTestAwakeTimeToKeepTryingData(IList<byte> data, out TimeSpan duration)
        {
            ItemData reader = new ItemData(data);
            duration = reader.ReadSeconds();
        }

        public static UpdateRequest3Item CreateTestCallable(UpdateRequest3CallableValue value)
        {
            ItemData data = new ItemData();
            data.Enum(value);
            return data.ToItem(UpdateRequest3Tag.TestCallable);
        }

        public static void ParseTestCallableData(IList<byte> data, out UpdateRequest3CallableValue value)
        {
            ItemData reader = new ItemData(data);
            value = reader.ReadEnum<UpdateRequest3CallableValue>();
        }

        public static UpdateRequest3Item CreateTestMotionSensorWait(TimeSpan duration)
        {
            ItemData data = new ItemData();
            data.Seconds(duration);
            return data.ToItem(UpdateRequest3Tag.TestMotionSensorWait);
        }

        public static void ParseTestMotionSensorWaitData(IList<byte> data, out TimeSpan duration)
        {
            ItemData reader = new ItemData(data);
            duration = reader.ReadSeconds();
        }

        public static UpdateRequest3Item CreateTestReportFlood(byte value)
        {
            ItemData data = new ItemData();
            data.Byte(value);
            return data.ToItem(UpdateRequest3Tag.TestReportFlood);
        }

        public static void ParseTestReportFloodData(IList<byte> data, out byte value)
        {
            ItemData reader = new ItemData(data);
            value = reader.ReadByte();
        }

        public static UpdateRequest3Item CreateTestSamePlaceSkipReports(UpdateRequest3SamePlaceSkipReportsMode mode, UInt16 radius, UInt16 cyclesBeforeSkipping, UInt16 cyclesToSkip)
        {
            ItemData data = new ItemData();
            data.Enum(mode);
            data.UInt16(radius);
            data.UInt16(cyclesBeforeSkipping);
            data.UInt16(cyclesToSkip);
            return data.ToItem(UpdateRequest3Tag.TestSamePlaceSkipReports);
        }

        public static void ParseTestSamePlaceSkipReportsData(IList<byte> data, out UpdateRequest3SamePlaceSkipReportsMode mode, out UInt16 radius, out UInt16 cyclesBeforeSkipping, out UInt16 cyclesToSkip)
        {
            ItemData reader = new ItemData(data);
            mode = reader.ReadEnum<UpdateRequest3SamePlaceSkipReportsMode>();
            radius = reader.ReadUInt16();
            cyclesBeforeSkipping = reader.ReadUInt16();
            cyclesToSkip = reader.ReadUInt16();
        }

        public static UpdateRequest3Item CreateTestTimeBetweenReports(TimeSpan duration)
        {
            ItemData data = new ItemData();
            data.Seconds(duration);
            return data.ToItem(UpdateRequest3Tag.TestTimeBetweenReports);
        }

        public static void ParseTestTimeBetweenReportsData(IList<byte> data, out TimeSpan duration)
        {
            ItemData reader = new ItemData(data);
            duration = reader.ReadSeconds();
        }

        public static UpdateRequest3Item CreateTestTimeToKeepTrying(TimeSpan duration)
        {
            ItemData data = new ItemData();
            data.Seconds(duration);
            return data.ToItem(UpdateRequest3Tag.TestTimeToKeepTrying);
        }

        public static void ParseTestTimeToKeepTryingData(IList<byte> data, out TimeSpan duration)
        {
            ItemData reader = new ItemData(data);
            duration = reader.ReadSeconds();
        }

        /// <summary>
        /// An absolute time as whole seconds since UnixEpoch in four bytes, so values before
        /// UnixEpoch, or 2^32 seconds or more after it, throw. Only the ticks are subtracted, so
        /// the DateTime's Kind does not change the bytes.
        /// </summary>
        public static UpdateRequest3Item CreateTime(DateTime value)
        {
            ItemData data = new ItemData();
            data.Time(value);
            return data.ToItem(UpdateRequest3Tag.Time);
        }

        public static void ParseTimeData(IList<byte> data, out DateTime value)
        {
            ItemData reader = new ItemData(data);
            // Always a UTC DateTime at a whole second, since ReadTime adds whole seconds to
            // UnixEpoch.
            value = reader.ReadTime();
        }

        public static UpdateRequest3Item CreateTimeBetweenReports(TimeSpan duration)
        {
            ItemData data = new ItemData();
            data.Seconds(duration);
            return data.ToItem(UpdateRequest3Tag.TimeBetweenReports);
        }

        public static void ParseTimeBetweenReportsData(IList<byte> data, out TimeSpan duration)
        {
            ItemData reader = new ItemData(data);
            duration = reader.ReadSeconds();
        }

        public static UpdateRequest3Item CreateTimeToKeepTrying(TimeSpan duration)
        {
            ItemData data = new ItemData();
            data.Seconds(duration);
            return data.ToItem(UpdateRequest3Tag.TimeToKeepTrying);
        }

        public static void ParseTimeToKeepTryingData(IList<byte> data, out TimeSpan duration)
        {
            ItemData reader = new ItemData(data);
            duration = reader.ReadSeconds();
        }

        public static UpdateRequest3Item CreateTrackingEnabled(bool value)
        {
            ItemData data = new ItemData();
            data.Bool(value);
            return data.ToItem(UpdateRequest3Tag.TrackingEnabled);
        }

        public static void ParseTrackingEnabledData(IList<byte> data, out bool value)
        {
            ItemData reader = new ItemData(data);
            value = reader.ReadBool();
        }

        /// <summary>
        /// One enum byte; ReadEnum passes back whatever byte is stored.
        /// </summary>
        public static UpdateRequest3Item CreateTrackingMethod(UpdateRequest3TrackingMethodValue method)
        {
            ItemData data = new ItemData();
            data.Enum(method);
            return data.ToItem(UpdateRequest3Tag.TrackingMethod);
        }

        public static void ParseTrackingMethodData(IList<byte> data, out UpdateRequest3TrackingMethodValue method)
        {
            ItemData reader = new ItemData(data);
            method = reader.ReadEnum<UpdateRequest3TrackingMethodValue>();
        }

        public static UpdateRequest3Item CreateTrackingProfileHeader(byte profileNumber)
        {
            ItemData data = new ItemData();
            data.Byte(profileNumber);
            return data.ToItem(UpdateRequest3Tag.TrackingProfileHeader);
        }

        public static void ParseTrackingProfileHeaderData(IList<byte> data, out byte profileNumber)
        {
            ItemData reader = new ItemData(data);
            profileNumber = reader.ReadByte();
        }

        public static UpdateRequest3Item CreateUseAlternateMotionSettings(bool value)
        {
            ItemData data = new ItemData();
            data.Bool(value);
            return data.ToItem(UpdateRequest3Tag.UseAlternateMotionSettings);
        }

        public static void ParseUseAlternateMotionSettingsData(IList<byte> data, out bool value)
        {
            ItemData reader = new ItemData(data);
            value = reader.ReadBool();
        }

        /// <summary>
        /// Field-less like the Poll tags: the item carries empty data.
        /// </summary>
        public static UpdateRequest3Item CreateZeroizeFirmware()
        {
            ItemData data = new ItemData();
            return data.ToItem(UpdateRequest3Tag.ZeroizeFirmware);
        }

        public static void ParseZeroizeFirmwareData(IList<byte> data)
        {
        }

        /// <summary>
        /// The password is the whole data, with no length byte, and is read back with ReadRest(0).
        /// </summary>
        public static UpdateRequest3Item CreateZeroizeKeys(string cryptoOfficerPassword)
        {
            ItemData data = new ItemData();
            data.Rest(cryptoOfficerPassword);
            return data.ToItem(UpdateRequest3Tag.ZeroizeKeys);
        }

        public static void ParseZeroizeKeysData(IList<byte> data, out string cryptoOfficerPassword)
        {
            ItemData reader = new ItemData(data);
            cryptoOfficerPassword = reader.ReadRest(0);
        }
        #endregion

        /// <summary>
        /// Writes or reads the fields of one item. Numbers are big-endian; times and durations
        /// are whole seconds in 4 bytes, a time counted from 1970 (UTC); texts are code page 1252,
        /// after a length byte unless the text takes the rest of the data; a nullable field has a
        /// presence byte first. A value its bytes cannot hold throws ArgumentException.
        /// </summary>
        private sealed class ItemData
        {
            /// <summary>
            /// Zero point for Time and ReadTime; writing uses only its ticks.
            /// </summary>
            private static readonly DateTime UnixEpoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            /// <summary>
            /// The item's data: the writer appends to it, and the reader reads from it without
            /// changing it.
            /// </summary>
            private readonly List<byte> bytes;
            /// <summary>
            /// Index of the next byte to read. Only the Read methods advance it, and writing never
            /// moves it.
            /// </summary>
            private int position;

            public ItemData()
            {
                bytes = new List<byte>();
            }

            public ItemData(IList<byte> data)
            {
                // Copies the caller's bytes into a new list, so reading cannot change the list
                // passed in.
                bytes = new List<byte>(data);
            }

            public UpdateRequest3Item ToItem(UpdateRequest3Tag tag)
            {
                // Wraps the bytes written so far under the given tag; nothing here checks that the
                // fields match the tag's layout.
                return new UpdateRequest3Item(tag, bytes);
            }

            public bool Present(bool present)
            {
                // Writes the flag and returns it unchanged, so one call in an if condition both
                // records presence and decides whether the value follows.
                Bool(present);
                return present;
            }

            public void Bool(bool value)
            {
                bytes.Add(value ? (byte)1 : (byte)0);
            }

            public void Byte(byte value)
            {
                bytes.Add(value);
            }

            public void UInt16(ushort value)
            {
                // Two bytes, high byte first: 0x1234 writes 12 34.
                Number(value, 2);
            }

            public void Enum(Enum value)
            {
                // Convert.ToInt64 takes the enum's numeric value whatever its underlying type, and
                // the one-byte width limits it to 0 to 255.
                Number(Convert.ToInt64(value), 1);
            }

            public void Seconds(TimeSpan value)
            {
                // Integer division by TicksPerSecond drops the fraction: 90.7 seconds becomes 90,
                // written as 00 00 00 5A.
                Number(value.Ticks / TimeSpan.TicksPerSecond, 4);
            }

            public void Time(DateTime value)
            {
                // The tick difference divided by TicksPerSecond gives whole seconds since
                // UnixEpoch, truncated.
                Number((value.Ticks - UnixEpoch.Ticks) / TimeSpan.TicksPerSecond, 4);
            }

            public void TimeOfDay(DateTime value)
            {
                // Keeps only value.TimeOfDay, between 0 and 86399 seconds, so it always fits the
                // four bytes.
                Seconds(value.TimeOfDay);
            }

            public void Text(string value)
            {
                // The text is encoded before it is measured, so the 255 limit counts encoded
                // bytes, not characters. Number throws before anything is appended, leaving the
                // data unchanged.
                byte[] text = TextEncoding.GetBytes(value);
                Number(text.Length, 1);
                bytes.AddRange(text);
            }

            public void Rest(string value)
            {
                // No length prefix: the reader recovers the length only through ReadRest and the
                // widths of the fields after it.
                bytes.AddRange(TextEncoding.GetBytes(value));
            }

            public void Bytes(IEnumerable<byte> value, int length)
            {
                // value is enumerated twice, once to count it and once to copy it.
                if (value.Count() != length)
                {
                    throw new ArgumentException(string.Format("The value must be {0} bytes long.", length));
                }
                bytes.AddRange(value);
            }

            /// <summary>
            /// A count, then each point's latitude and longitude in millionths of a degree.
            /// </summary>
            public void Coordinates(IEnumerable<Coordinate> value)
            {
                // One count byte, so at most 255 points. Each point is a latitude then a
                // longitude, four bytes each.
                Number(value.Count(), 1);
                foreach (Coordinate coordinate in value)
                {
                    Degrees(coordinate.Latitude);
                    Degrees(coordinate.Longitude);
                }
            }

            /// <summary>
            /// Each entry's index, then its text.
            /// </summary>
            public void Strings(IDictionary<int, string> value)
            {
                // Entries go out in ascending key order whatever the dictionary's own order, each
                // as a key byte then a length-prefixed text, and keys outside 0 to 255 throw. Keys
                // 2 and 1 are written with key 1 first.
                foreach (KeyValuePair<int, string> entry in value.OrderBy(x => x.Key))
                {
                    Number(entry.Key, 1);
                    Text(entry.Value);
                }
            }

            public bool ReadPresent()
            {
                // A presence byte is an ordinary flag byte, read with ReadBool.
                return ReadBool();
            }

            public bool ReadBool()
            {
                return ReadNumber(1) != 0;
            }

            public byte ReadByte()
            {
                // One byte read as a number and narrowed back to byte without loss.
                return (byte)ReadNumber(1);
            }

            public ushort ReadUInt16()
            {
                // Two bytes combined high byte first, so the result always fits ushort.
                return (ushort)ReadNumber(2);
            }

            public T ReadEnum<T>() where T : struct, Enum
            {
                // Enum.ToObject accepts any number, so the byte is not checked against T's defined
                // values.
                return (T)System.Enum.ToObject(typeof(T), ReadNumber(1));
            }

            public TimeSpan ReadSeconds()
            {
                // Four bytes of seconds scaled back to ticks, always a non-negative whole-second
                // TimeSpan.
                return new TimeSpan(ReadNumber(4) * TimeSpan.TicksPerSecond);
            }

            public DateTime ReadTime()
            {
                // AddSeconds on a UTC zero point gives a UTC result.
                return UnixEpoch.AddSeconds(ReadNumber(4));
            }

            public DateTime ReadTimeOfDay()
            {
                // Builds a DateTime from the duration's ticks alone, so the date is
                // DateTime.MinValue's day and Kind is Unspecified.
                return new DateTime(ReadSeconds().Ticks);
            }

            public string ReadText()
            {
                // The length byte is read first, then exactly that many bytes are decoded.
                return ReadString((int)ReadNumber(1));
            }

            /// <summary>
            /// The text that fills the data up to the given number of bytes before its end.
            /// </summary>
            public string ReadRest(int bytesAfter)
            {
                // The length is every byte from position to the end, minus bytesAfter: with 10
                // data bytes, position 0 and bytesAfter 2, the text is 8 bytes. If fewer than
                // bytesAfter bytes remain, the length is negative and GetRange throws.
                return ReadString(bytes.Count - position - bytesAfter);
            }

            public IEnumerable<byte> ReadBytes(int length)
            {
                // Advances position first, then slices the bytes just passed over into a new list
                // from GetRange.
                position += length;
                return bytes.GetRange(position - length, length);
            }

            public IEnumerable<Coordinate> ReadCoordinates()
            {
                List<Coordinate> coordinates = new List<Coordinate>();
                // The count byte is read once, as the loop's starting value, and then counted
                // down.
                for (long count = ReadNumber(1); count > 0; count--)
                {
                    // The cast to int reads the four bytes as a signed 32-bit number in the
                    // default unchecked context, so FF FF FF FF gives -1 and then -0.000001.
                    // Latitude is read before longitude, matching Coordinates.
                    decimal latitude = (int)ReadNumber(4) / 1000000m;
                    coordinates.Add(new Coordinate(latitude, (int)ReadNumber(4) / 1000000m));
                }
                return coordinates;
            }

            public IDictionary<int, string> ReadStrings()
            {
                Dictionary<int, string> strings = new Dictionary<int, string>();
                // Reads key and text pairs until the data runs out, so these entries must end the
                // item; a repeated key keeps the later text.
                while (position < bytes.Count)
                {
                    int key = (int)ReadNumber(1);
                    strings[key] = ReadText();
                }
                return strings;
            }

            private void Degrees(decimal value)
            {
                // Scaling by a million and testing for a whole number allows at most six decimal
                // places: 51.5 becomes 51500000, while 1.2345678 gives 1234567.8 and throws.
                decimal millionths = value * 1000000m;
                // The absolute-value test also rejects -2147483648 millionths, so the accepted
                // range is ±2147.483647 degrees.
                if (millionths != Math.Floor(millionths) || Math.Abs(millionths) > int.MaxValue)
                {
                    throw new ArgumentException(string.Format("{0} cannot be sent: at most 6 decimal places.", value));
                }
                // Casting through int and then uint keeps the two's-complement bits, so negative
                // values fit Number's non-negative range. 51.5 writes 03 11 D3 E0, and -0.000001
                // writes FF FF FF FF.
                Number((uint)(int)millionths, 4);
            }

            private void Number(long value, int length)
            {
                // Accepts 0 up to 2^(8×length) − 1, so one byte holds 0 to 255 and four bytes hold
                // 0 to 4294967295. Anything else throws before a byte is appended.
                if (value < 0 || value >= (1L << (8 * length)))
                {
                    throw new ArgumentException(string.Format("{0} does not fit in {1} byte(s).", value, length));
                }
                for (int shift = 8 * (length - 1); shift >= 0; shift -= 8)
                {
                    // Emits the most significant byte first: 300 in four bytes is 00 00 01 2C.
                    bytes.Add((byte)(value >> shift));
                }
            }

            private long ReadNumber(int length)
            {
                long value = 0;
                for (int i = 0; i < length; i++)
                {
                    // Builds the value big-endian, advancing position once per byte; reading past
                    // the end throws from the list indexer.
                    value = (value << 8) | bytes[position++];
                }
                return value;
            }

            private string ReadString(int length)
            {
                // Advances position before slicing, then decodes exactly length bytes with
                // TextEncoding.
                position += length;
                return TextEncoding.GetString(bytes.GetRange(position - length, length).ToArray());
            }
        }
    }
}
