/*
 * Presents one UpdateRequest1 as an editable list of settings, one list entry per setting that the
 * request includes. The class keeps the request and the inherited items list in step. AddItem and
 * UpdateItem call the request's Include methods, RemoveItem calls its Exclude methods, and each of
 * them then changes the matching entry. GetItemEditors builds input controls from the current
 * request values, and UpdateItem reads those controls back by position, so the two methods must
 * agree on editor order. GetData stamps the request with the current UTC time before the base
 * class produces the bytes.
 */
using System.Collections.Generic;
using System.Linq;

namespace Ixretec.RemoteUpdateEditor
{
    using Editors;
    using RemoteUpdate;
    using System;

    /// <summary>
    /// Each entry in items carries a Setting in its Type and a display string built from the
    /// request. At most one entry exists per Setting, because AddItem refuses duplicates.
    /// </summary>
    public class UpdateRequest1WrapperFor9601DgsLP100 : UpdateRequestWrapper
    {
        /// <summary>
        /// This is the request that every Include and Exclude call changes and that Request hands
        /// to the base class.
        /// </summary>
        private UpdateRequest1 request;

        /// <summary>
        /// Starts with a fresh request and an empty items list, so settings appear only as AddItem
        /// includes them.
        /// </summary>
        public UpdateRequest1WrapperFor9601DgsLP100()
        {
            this.request = new UpdateRequest1();
        }

        /// <summary>
        /// Wraps an existing request and rebuilds one entry for each Update flag that is set. Each
        /// display string is read from the request's current values.
        /// </summary>
        public UpdateRequest1WrapperFor9601DgsLP100(UpdateRequest1 request)
        {
            this.request = request;

            // The flags are checked in a fixed order, so entries appear in that order and not in
            // Setting's declaration order. For example, a request with only UpdateOutputPinStates
            // and UpdateNormalTimings set lists NormalTimings first.
            var settings = new List<Setting>();
            if (this.request.UpdateNormalTimings)
            {
                settings.Add(Setting.NormalTimings);
            }
            if (this.request.UpdateTestTimings)
            {
                settings.Add(Setting.TestTimings);
            }
            if (this.request.UpdateEmergencyTimings)
            {
                settings.Add(Setting.EmergencyTimings);
            }
            if (this.request.UpdateNormalCallable)
            {
                settings.Add(Setting.NormalCallable);
            }
            if (this.request.UpdateTestCallable)
            {
                settings.Add(Setting.TestCallable);
            }
            if (this.request.UpdateEmergencyCallable)
            {
                settings.Add(Setting.EmergencyCallable);
            }
            if (this.request.UpdateMotionSensorAwakes)
            {
                settings.Add(Setting.MotionSensorAwakes);
            }
            if (this.request.UpdateDeliveryShortCode)
            {
                settings.Add(Setting.DeliveryShortCode);
            }
            if (this.request.UpdateBlockInvalidGpsReports)
            {
                settings.Add(Setting.BlockInvalidGpsReports);
            }
            if (this.request.UpdateEmergencyReportFlood)
            {
                settings.Add(Setting.EmergencyReportFlood);
            }
            if (this.request.UpdateOutputPinStates)
            {
                settings.Add(Setting.OutputPinStates);
            }

            // The NamedEnum here gets no description, unlike the ones GetItemTypes builds.
            foreach (var setting in settings)
            {
                items.Add(new UpdateRequestWrapperItem(new NamedEnum(setting), GetDisplayString(setting)));
            }
        }

        /// <summary>
        /// The base class works on the request through this property, GetData included.
        /// </summary>
        protected override UpdateRequest Request
        {
            get { return request; }
        }

        /// <summary>
        /// Ignores profileType and returns every Setting value with its description. Enum.GetValues
        /// sorts by underlying value, so the list follows declaration order, which is alphabetical.
        /// </summary>
        public override List<NamedEnum> GetItemTypes(NamedEnum profileType)
        {
            var itemTypes = new List<NamedEnum>();
            foreach (var item in Enum.GetValues(typeof(Setting)))
            {
                itemTypes.Add(new NamedEnum((Enum)item, ((Enum)item).GetDescription()));
            }
            return itemTypes;
        }

        public override string GetItemHelpString(int index)
        {
            // The ranges in this text match the limits GetItemEditors sets. Time between reports
            // has a 64801-minute maximum and a 30-second step. Time to keep trying has a maximum
            // of 255 × 5 = 1275 seconds and a 5-second step.
            var helpFormat =
                "The timings for {0} state.\n\n" +
                "Time Between Reports\n" +
                "Range: 0 to 10080 or 64801 minutes in 30 second increments.\n" +
                "The frequency at which to send reports. 0 minutes means send continuously.\n\n" +
                "Time to Keep Trying\n" +
                "Range: 0 or 60 to 1275 seconds in 5 second increments.\n" +
                "The time to try to send a report before giving up. 0 seconds means try once. 1275 seconds means try until next report.";

            // Only the three timing settings get specific help, with the state name filled into
            // {0}; every other setting falls back to the base text.
            switch ((Setting)items[index].Type.Value)
            {
                case Setting.NormalTimings:
                    return string.Format(helpFormat, "normal");
                case Setting.TestTimings:
                    return string.Format(helpFormat, "test");
                case Setting.EmergencyTimings:
                    return string.Format(helpFormat, "emergency");
                default:
                    return base.GetItemHelpString(index);
            }
        }

        /// <summary>
        /// Returns -1 and changes nothing if the setting is already listed. Otherwise it includes
        /// the setting in the request with default values and returns the index of the new entry.
        /// </summary>
        public override int AddItem(NamedEnum profileType, byte profileNum, NamedEnum type)
        {
            var setting = (Setting)type.Value;

            // The scan compares Setting values, so a second NormalTimings is refused even if its
            // NamedEnum instance differs.
            foreach (var item in items)
            {
                if ((Setting)item.Type.Value == setting)
                {
                    return -1;
                }
            }

            // The defaults are written into the request first, so the display string built below
            // reflects them.
            switch (setting)
            {
                case Setting.NormalTimings:
                    // The first argument is in minutes, as UpdateItem passes TotalMinutes. The
                    // default is therefore 5 minutes between reports, with 1275 seconds to keep
                    // trying.
                    request.IncludeNormalTimings(5, 1275);
                    break;
                case Setting.TestTimings:
                    request.IncludeTestTimings(5, 1275);
                    break;
                case Setting.EmergencyTimings:
                    request.IncludeEmergencyTimings(5, 1275);
                    break;
                case Setting.NormalCallable:
                    request.IncludeNormalCallable(true);
                    break;
                case Setting.TestCallable:
                    request.IncludeTestCallable(true);
                    break;
                case Setting.EmergencyCallable:
                    request.IncludeEmergencyCallable(true);
                    break;
                case Setting.MotionSensorAwakes:
                    // All three states start as false, which is the same value the display string
                    // and editors will show.
                    request.IncludeMotionSensorAwakes(false, false, false);
                    break;
                case Setting.DeliveryShortCode:
                    request.IncludeDeliveryShortCode(0);
                    break;
                case Setting.BlockInvalidGpsReports:
                    request.IncludeBlockInvalidGpsReports(UpdateRequest1BlockInvalidGpsReportsValue.NoBlocking);
                    break;
                case Setting.EmergencyReportFlood:
                    request.IncludeEmergencyReportFlood(0);
                    break;
                case Setting.OutputPinStates:
                    request.IncludeOutputPinStates(0);
                    break;
            }

            // The type argument is stored as given, so its description is the one the caller chose
            // from GetItemTypes.
            items.Add(new UpdateRequestWrapperItem(type, GetDisplayString(setting)));

            // The new entry is always last, so Count - 1 is its index.
            return items.Count - 1;
        }

        /// <summary>
        /// Builds the short summary shown for an entry, reading the request's current values each
        /// time. An unknown setting yields an empty string.
        /// </summary>
        private string GetDisplayString(Setting setting)
        {
            string displayString = string.Empty;
            switch (setting)
            {
                case Setting.NormalTimings:
                    displayString = FormatTimings(request.NormalTimeBetweenReports, request.NormalTimeToKeepTrying);
                    break;
                case Setting.TestTimings:
                    displayString = FormatTimings(request.TestTimeBetweenReports, request.TestTimeToKeepTrying);
                    break;
                case Setting.EmergencyTimings:
                    displayString = FormatTimings(request.EmergencyTimeBetweenReports, request.EmergencyTimeToKeepTrying);
                    break;
                case Setting.NormalCallable:
                    displayString = request.NormalCallable.ToString();
                    break;
                case Setting.TestCallable:
                    displayString = request.TestCallable.ToString();
                    break;
                case Setting.EmergencyCallable:
                    displayString = request.EmergencyCallable.ToString();
                    break;
                case Setting.MotionSensorAwakes:
                    // N, T and E stand for the normal, test and emergency states, in the order the
                    // editors list them.
                    displayString = string.Format("N: {0}, T: {1}, E: {2}",
                        request.NormalMotionSensorAwakes,
                        request.TestMotionSensorAwakes,
                        request.EmergencyMotionSensorAwakes);
                    break;
                case Setting.DeliveryShortCode:
                    displayString = request.DeliveryShortCode.ToString();
                    break;
                case Setting.BlockInvalidGpsReports:
                    displayString = request.BlockInvalidGpsReports.GetDescription();
                    break;
                case Setting.EmergencyReportFlood:
                    displayString = request.EmergencyReportFlood.ToString();
                    break;
                case Setting.OutputPinStates:
                    // Shows bits 0 to 5 as 0 or 1. For example, OutputPinStates = 0x05 displays
                    // "0: 1, 1: 0, 2: 1, 3: 0, 4: 0, 5: 0". Bits 6 and 7 are not shown.
                    displayString = string.Format("0: {0}, 1: {1}, 2: {2}, 3: {3}, 4: {4}, 5: {5}",
                        (request.OutputPinStates & 0x01) == 0 ? 0 : 1,
                        (request.OutputPinStates & 0x02) == 0 ? 0 : 1,
                        (request.OutputPinStates & 0x04) == 0 ? 0 : 1,
                        (request.OutputPinStates & 0x08) == 0 ? 0 : 1,
                        (request.OutputPinStates & 0x10) == 0 ? 0 : 1,
                        (request.OutputPinStates & 0x20) == 0 ? 0 : 1);
                    break;
            }
            return displayString;
        }

        /// <summary>
        /// Returns the controls for one entry, seeded from the request. UpdateItem casts editors by
        /// position, so adding, removing or reordering controls here requires the same change
        /// there.
        /// </summary>
        public override List<Editor> GetItemEditors(int index)
        {
            var editors = new List<Editor>();
            switch ((Setting)items[index].Type.Value)
            {
                case Setting.NormalTimings:
                    // The request stores minutes as a double while the editor works in seconds,
                    // hence × 60. For example, 7.5 minutes seeds 450 seconds, and the cast drops
                    // any part of a second.
                    editors.Add(new TimeSpanEditor("Time Between Reports", (int)(request.NormalTimeBetweenReports * 60), 0, 64801 * 60, 30));
                    // The upper limit 255 × 5 is 1275 seconds, which matches the step of 5
                    // seconds.
                    editors.Add(new TimeSpanEditor("Time to Keep Trying", request.NormalTimeToKeepTrying, 0, 255 * 5, 5));
                    break;
                case Setting.TestTimings:
                    editors.Add(new TimeSpanEditor("Time Between Reports", (int)(request.TestTimeBetweenReports * 60), 0, 64801 * 60, 30));
                    editors.Add(new TimeSpanEditor("Time to Keep Trying", request.TestTimeToKeepTrying, 0, 255 * 5, 5));
                    break;
                case Setting.EmergencyTimings:
                    editors.Add(new TimeSpanEditor("Time Between Reports", (int)(request.EmergencyTimeBetweenReports * 60), 0, 64801 * 60, 30));
                    editors.Add(new TimeSpanEditor("Time to Keep Trying", request.EmergencyTimeToKeepTrying, 0, 255 * 5, 5));
                    break;
                case Setting.NormalCallable:
                    editors.Add(new BooleanEditor("Callable", request.NormalCallable));
                    break;
                case Setting.TestCallable:
                    editors.Add(new BooleanEditor("Callable", request.TestCallable));
                    break;
                case Setting.EmergencyCallable:
                    editors.Add(new BooleanEditor("Callable", request.EmergencyCallable));
                    break;
                case Setting.MotionSensorAwakes:
                    editors.Add(new BooleanEditor("In Normal State", request.NormalMotionSensorAwakes));
                    editors.Add(new BooleanEditor("In Test State", request.TestMotionSensorAwakes));
                    editors.Add(new BooleanEditor("In Emergency State", request.EmergencyMotionSensorAwakes));
                    break;
                case Setting.DeliveryShortCode:
                    // The range 0 to 255 keeps the later (byte) cast in UpdateItem from losing
                    // data.
                    editors.Add(new DecimalEditor("Value", request.DeliveryShortCode, new Range(0, 255)));
                    break;
                case Setting.BlockInvalidGpsReports:
                    // The dropdown options are every UpdateRequest1BlockInvalidGpsReportsValue,
                    // built by GetOptions.
                    editors.Add(new DropDownEditor<UpdateRequest1BlockInvalidGpsReportsValue>("Value", request.BlockInvalidGpsReports, GetOptions<UpdateRequest1BlockInvalidGpsReportsValue>()));
                    break;
                case Setting.EmergencyReportFlood:
                    editors.Add(new DecimalEditor("Value", request.EmergencyReportFlood, new Range(0, 255)));
                    break;
                case Setting.OutputPinStates:
                    editors.Add(new BooleanEditor("Pin 0", (request.OutputPinStates & 0x01) != 0));
                    editors.Add(new BooleanEditor("Pin 1", (request.OutputPinStates & 0x02) != 0));
                    editors.Add(new BooleanEditor("Pin 2", (request.OutputPinStates & 0x04) != 0));
                    editors.Add(new BooleanEditor("Pin 3", (request.OutputPinStates & 0x08) != 0));
                    editors.Add(new BooleanEditor("Pin 4", (request.OutputPinStates & 0x10) != 0));
                    editors.Add(new BooleanEditor("Pin 5", (request.OutputPinStates & 0x20) != 0));
                    break;
            }
            return editors;
        }

        /// <summary>
        /// Writes the edited values back with the same Include calls AddItem uses, then refreshes
        /// the entry's display string. It always returns true.
        /// </summary>
        public override bool UpdateItem(int index, IList<Editor> editors)
        {
            Setting setting = (Setting)items[index].Type.Value;
            switch (setting)
            {
                case Setting.NormalTimings:
                    // TotalMinutes keeps fractions, so a 30-second step survives. For example, 90
                    // seconds becomes 1.5 minutes.
                    double normalTimeBetweenReports = ((TimeSpanEditor)editors[0]).Value.TotalMinutes;
                    // The cast truncates any fraction of a second. The editor's limit of 1275 fits
                    // easily in a ushort.
                    ushort normalTimeToKeepTrying = (ushort)((TimeSpanEditor)editors[1]).Value.TotalSeconds;
                    request.IncludeNormalTimings(normalTimeBetweenReports, normalTimeToKeepTrying);
                    break;
                case Setting.TestTimings:
                    double testTimeBetweenReports = ((TimeSpanEditor)editors[0]).Value.TotalMinutes;
                    ushort testTimeToKeepTrying = (ushort)((TimeSpanEditor)editors[1]).Value.TotalSeconds;
                    request.IncludeTestTimings(testTimeBetweenReports, testTimeToKeepTrying);
                    break;
                case Setting.EmergencyTimings:
                    double emergencyTimeBetweenReports = ((TimeSpanEditor)editors[0]).Value.TotalMinutes;
                    ushort emergencyTimeToKeepTrying = (ushort)((TimeSpanEditor)editors[1]).Value.TotalSeconds;
                    request.IncludeEmergencyTimings(emergencyTimeBetweenReports, emergencyTimeToKeepTrying);
                    break;
                case Setting.NormalCallable:
                    request.IncludeNormalCallable(((BooleanEditor)editors[0]).Value);
                    break;
                case Setting.TestCallable:
                    request.IncludeTestCallable(((BooleanEditor)editors[0]).Value);
                    break;
                case Setting.EmergencyCallable:
                    request.IncludeEmergencyCallable(((BooleanEditor)editors[0]).Value);
                    break;
                case Setting.MotionSensorAwakes:
                    bool awakeInNormal = ((BooleanEditor)editors[0]).Value;
                    bool awakeInTest = ((BooleanEditor)editors[1]).Value;
                    bool awakeInEmergency = ((BooleanEditor)editors[2]).Value;
                    request.IncludeMotionSensorAwakes(awakeInNormal, awakeInTest, awakeInEmergency);
                    break;
                case Setting.DeliveryShortCode:
                    // The editor's 0 to 255 range makes this narrowing cast lossless for whole
                    // values.
                    request.IncludeDeliveryShortCode((byte)((DecimalEditor)editors[0]).Value);
                    break;
                case Setting.BlockInvalidGpsReports:
                    request.IncludeBlockInvalidGpsReports(((DropDownEditor<UpdateRequest1BlockInvalidGpsReportsValue>)editors[0]).Value);
                    break;
                case Setting.EmergencyReportFlood:
                    request.IncludeEmergencyReportFlood((byte)((DecimalEditor)editors[0]).Value);
                    break;
                case Setting.OutputPinStates:
                    // Rebuilds the mask from scratch, so pins 6 and 7 always end up 0. For
                    // example, pins 1 and 4 checked give 0x02 | 0x10 = 0x12.
                    byte outputPinStates = 0;
                    if (((BooleanEditor)editors[0]).Value)
                        outputPinStates |= 0x01;
                    if (((BooleanEditor)editors[1]).Value)
                        outputPinStates |= 0x02;
                    if (((BooleanEditor)editors[2]).Value)
                        outputPinStates |= 0x04;
                    if (((BooleanEditor)editors[3]).Value)
                        outputPinStates |= 0x08;
                    if (((BooleanEditor)editors[4]).Value)
                        outputPinStates |= 0x10;
                    if (((BooleanEditor)editors[5]).Value)
                        outputPinStates |= 0x20;
                    request.IncludeOutputPinStates(outputPinStates);
                    break;
            }
            // This refresh is needed because the display string is stored on the entry and is not
            // recomputed on read.
            items[index].DisplayString = GetDisplayString(setting);
            return true;
        }

        /// <summary>
        /// Excludes the setting from the request before dropping its entry, so the request and the
        /// list stay matched. Later entries shift down by one index.
        /// </summary>
        public override void RemoveItem(int index)
        {
            switch ((Setting)items[index].Type.Value)
            {
                case Setting.NormalTimings:
                    request.ExcludeNormalTimings();
                    break;
                case Setting.TestTimings:
                    request.ExcludeTestTimings();
                    break;
                case Setting.EmergencyTimings:
                    request.ExcludeEmergencyTimings();
                    break;
                case Setting.NormalCallable:
                    request.ExcludeNormalCallable();
                    break;
                case Setting.TestCallable:
                    request.ExcludeTestCallable();
                    break;
                case Setting.EmergencyCallable:
                    request.ExcludeEmergencyCallable();
                    break;
                case Setting.MotionSensorAwakes:
                    request.ExcludeMotionSensorAwakes();
                    break;
                case Setting.DeliveryShortCode:
                    request.ExcludeDeliveryShortCode();
                    break;
                case Setting.BlockInvalidGpsReports:
                    request.ExcludeBlockInvalidGpsReports();
                    break;
                case Setting.EmergencyReportFlood:
                    request.ExcludeEmergencyReportFlood();
                    break;
                case Setting.OutputPinStates:
                    request.ExcludeOutputPinStates();
                    break;
            }
            items.RemoveAt(index);
        }

        /// <summary>
        /// Sets Time just before encoding, so each call sends the moment of serialization rather
        /// than the moment of creation.
        /// </summary>
        public override byte[] GetData()
        {
            request.Time = DateTime.UtcNow;
            return base.GetData();
        }

        /// <summary>
        /// Converts minutes to a day, hour, minute and second split for display. For example, tbr =
        /// 1530.5 gives days 1, hours (1530 % 1440) / 60 = 1, minutes 1530 % 60 = 30 and seconds 60
        /// × 0.5 = 30. The value ttkt = 1275 seconds becomes 21 minutes 15 seconds.
        /// </summary>
        private string FormatTimings(double tbr, ushort ttkt)
        {
            // The (int) cast applies before each operator, so the whole minutes are split first
            // and the fraction is handled separately.
            int days = (int)tbr / 1440;
            int hours = ((int)tbr % 1440) / 60;
            int minutes = (int)tbr % 60;
            // tbr % 1 is the fractional minute, and 0.5 becomes 30 seconds. The cast truncates
            // anything finer.
            int seconds = (int)(60 * (tbr % 1));
            // The TimeSpan constructors normalise their parts. So 1275 / 60 = 21 hours' worth is
            // passed as minutes, and 1275 % 60 = 15 is passed as seconds.
            return string.Format("TBR: {0}, TTKT: {1}", new TimeSpan(days, hours, minutes, seconds).ToDisplayString(), new TimeSpan(0, ttkt / 60, ttkt % 60).ToDisplayString());
        }

        /// <summary>
        /// Lists every value of enum T with its description as dropdown options, in Enum.GetValues
        /// order.
        /// </summary>
        private List<NamedValue<T>> GetOptions<T>()
        {
            // The value is converted to Enum so that GetDescription, which is called on Enum, can
            // be reached from the generic T.
            return Enum.GetValues(typeof(T)).OfType<T>().Select(x => new NamedValue<T>(x, ((Enum)Convert.ChangeType(x, typeof(Enum))).GetDescription())).ToList();
        }

        /// <summary>
        /// Names the request fields that can be listed. Items store these values in NamedEnum, and
        /// every switch in the class casts back to this type.
        /// </summary>
        private enum Setting
        {
            BlockInvalidGpsReports,
            DeliveryShortCode,
            EmergencyCallable,
            EmergencyReportFlood,
            EmergencyTimings,
            MotionSensorAwakes,
            NormalCallable,
            NormalTimings,
            OutputPinStates,
            TestCallable,
            TestTimings
        }
    }
}
