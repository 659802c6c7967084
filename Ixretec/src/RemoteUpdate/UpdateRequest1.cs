/*
 * Models a type-1 remote update request: eleven optional settings covering timings, callable and
 * motion-sensor wake-up for the normal, test and emergency modes, plus a few single-value
 * settings. Every setting is an update flag followed by its values. Include methods store the
 * values and set the flag; Exclude methods clear only the flag. Parse checks the 35-byte length
 * and then runs the inherited ParseData. TransferSettings walks flags and values in one fixed
 * order for the SettingsCodec, so that order and the argument widths define how each field is read
 * and written.
 */
using System.Collections.Generic;

namespace Ixretec.RemoteUpdate
{
    /// <summary>
    /// Remote update request type 1 (35 bytes), for the 9601-DGS-LP 1.0.0. Its 16 bytes of
    /// settings hold, for each setting, whether it is included and its values. Times between
    /// reports are minutes in half-minute steps, times to keep trying seconds in 5 second steps.
    /// </summary>
    public class UpdateRequest1 : UpdateRequest
    {
        /// <summary>
        /// Every update flag starts false, so a freshly constructed request includes nothing until
        /// an Include method is called. A flag and the fields listed after it form one setting.
        /// </summary>
        private bool updateNormalTimings;
        /// <summary>
        /// A double, so a half minute such as 7.5 can be held; the test and emergency times between
        /// reports use the same units.
        /// </summary>
        private double normalTimeBetweenReports;
        /// <summary>
        /// Whole seconds; the class summary gives them in 5-second steps, so 60 seconds is 12
        /// steps.
        /// </summary>
        private ushort normalTimeToKeepTrying;
        private bool updateTestTimings;
        private double testTimeBetweenReports;
        private ushort testTimeToKeepTrying;
        private bool updateEmergencyTimings;
        private double emergencyTimeBetweenReports;
        private ushort emergencyTimeToKeepTrying;
        private bool updateNormalCallable;
        private bool normalCallable;
        private bool updateTestCallable;
        private bool testCallable;
        private bool updateEmergencyCallable;
        private bool emergencyCallable;
        /// <summary>
        /// One flag covers all three per-mode wake-up booleans below, so they are always included
        /// together or not at all.
        /// </summary>
        private bool updateMotionSensorAwakes;
        private bool normalMotionSensorAwakes;
        private bool testMotionSensorAwakes;
        private bool emergencyMotionSensorAwakes;
        private bool updateDeliveryShortCode;
        private byte deliveryShortCode;
        private bool updateBlockInvalidGpsReports;
        private UpdateRequest1BlockInvalidGpsReportsValue blockInvalidGpsReports;
        private bool updateEmergencyReportFlood;
        private byte emergencyReportFlood;
        private bool updateOutputPinStates;
        private byte outputPinStates;

        public bool UpdateNormalTimings { get { return updateNormalTimings; } }
        public double NormalTimeBetweenReports { get { return normalTimeBetweenReports; } }
        public ushort NormalTimeToKeepTrying { get { return normalTimeToKeepTrying; } }
        public bool UpdateTestTimings { get { return updateTestTimings; } }
        public double TestTimeBetweenReports { get { return testTimeBetweenReports; } }
        public ushort TestTimeToKeepTrying { get { return testTimeToKeepTrying; } }
        public bool UpdateEmergencyTimings { get { return updateEmergencyTimings; } }
        public double EmergencyTimeBetweenReports { get { return emergencyTimeBetweenReports; } }
        public ushort EmergencyTimeToKeepTrying { get { return emergencyTimeToKeepTrying; } }
        public bool UpdateNormalCallable { get { return updateNormalCallable; } }
        public bool NormalCallable { get { return normalCallable; } }
        public bool UpdateTestCallable { get { return updateTestCallable; } }
        public bool TestCallable { get { return testCallable; } }
        public bool UpdateEmergencyCallable { get { return updateEmergencyCallable; } }
        public bool EmergencyCallable { get { return emergencyCallable; } }
        public bool UpdateMotionSensorAwakes { get { return updateMotionSensorAwakes; } }
        public bool NormalMotionSensorAwakes { get { return normalMotionSensorAwakes; } }
        public bool TestMotionSensorAwakes { get { return testMotionSensorAwakes; } }
        public bool EmergencyMotionSensorAwakes { get { return emergencyMotionSensorAwakes; } }
        public bool UpdateDeliveryShortCode { get { return updateDeliveryShortCode; } }
        public byte DeliveryShortCode { get { return deliveryShortCode; } }
        public bool UpdateBlockInvalidGpsReports { get { return updateBlockInvalidGpsReports; } }
        public UpdateRequest1BlockInvalidGpsReportsValue BlockInvalidGpsReports { get { return blockInvalidGpsReports; } }
        public bool UpdateEmergencyReportFlood { get { return updateEmergencyReportFlood; } }
        public byte EmergencyReportFlood { get { return emergencyReportFlood; } }
        public bool UpdateOutputPinStates { get { return updateOutputPinStates; } }
        public byte OutputPinStates { get { return outputPinStates; } }

        protected override byte Type
        {
            get { return 0x01; }
        }

        /// <summary>
        /// The 35-byte request minus these 16 setting bytes leaves the same 19 bytes outside the
        /// settings as the 24-byte type 0.
        /// </summary>
        protected override int SettingsLength
        {
            get { return 16; }
        }

        /// <summary>
        /// Overwrites any earlier normal timings and marks them included. The values are stored
        /// exactly as given, so callers pass minutes in half-minute steps, e.g. 7.5, and seconds in
        /// 5-second steps, e.g. 60.
        /// </summary>
        public void IncludeNormalTimings(double timeBetweenReports, ushort timeToKeepTrying)
        {
            normalTimeBetweenReports = timeBetweenReports;
            normalTimeToKeepTrying = timeToKeepTrying;
            updateNormalTimings = true;
        }

        /// <summary>
        /// Clears only the flag; the earlier normal timing values remain readable through the
        /// properties.
        /// </summary>
        public void ExcludeNormalTimings() { updateNormalTimings = false; }

        public void IncludeTestTimings(double timeBetweenReports, ushort timeToKeepTrying)
        {
            testTimeBetweenReports = timeBetweenReports;
            testTimeToKeepTrying = timeToKeepTrying;
            updateTestTimings = true;
        }

        public void ExcludeTestTimings() { updateTestTimings = false; }

        public void IncludeEmergencyTimings(double timeBetweenReports, ushort timeToKeepTrying)
        {
            emergencyTimeBetweenReports = timeBetweenReports;
            emergencyTimeToKeepTrying = timeToKeepTrying;
            updateEmergencyTimings = true;
        }

        public void ExcludeEmergencyTimings() { updateEmergencyTimings = false; }

        public void IncludeNormalCallable(bool callable)
        {
            normalCallable = callable;
            updateNormalCallable = true;
        }

        public void ExcludeNormalCallable() { updateNormalCallable = false; }

        public void IncludeTestCallable(bool callable)
        {
            testCallable = callable;
            updateTestCallable = true;
        }

        public void ExcludeTestCallable() { updateTestCallable = false; }

        public void IncludeEmergencyCallable(bool callable)
        {
            emergencyCallable = callable;
            updateEmergencyCallable = true;
        }

        public void ExcludeEmergencyCallable() { updateEmergencyCallable = false; }

        /// <summary>
        /// A single call sets all three modes at once; there is no way to include the wake-up
        /// setting for one mode alone.
        /// </summary>
        public void IncludeMotionSensorAwakes(bool inNormal, bool inTest, bool inEmergency)
        {
            normalMotionSensorAwakes = inNormal;
            testMotionSensorAwakes = inTest;
            emergencyMotionSensorAwakes = inEmergency;
            updateMotionSensorAwakes = true;
        }

        public void ExcludeMotionSensorAwakes() { updateMotionSensorAwakes = false; }

        public void IncludeDeliveryShortCode(byte value)
        {
            deliveryShortCode = value;
            updateDeliveryShortCode = true;
        }

        public void ExcludeDeliveryShortCode() { updateDeliveryShortCode = false; }

        public void IncludeBlockInvalidGpsReports(UpdateRequest1BlockInvalidGpsReportsValue value)
        {
            blockInvalidGpsReports = value;
            updateBlockInvalidGpsReports = true;
        }

        public void ExcludeBlockInvalidGpsReports() { updateBlockInvalidGpsReports = false; }

        public void IncludeEmergencyReportFlood(byte value)
        {
            emergencyReportFlood = value;
            updateEmergencyReportFlood = true;
        }

        public void ExcludeEmergencyReportFlood() { updateEmergencyReportFlood = false; }

        /// <summary>
        /// The pin states travel as one whole byte, set and read without any per-pin handling here.
        /// </summary>
        public void IncludeOutputPinStates(byte value)
        {
            outputPinStates = value;
            updateOutputPinStates = true;
        }

        public void ExcludeOutputPinStates() { updateOutputPinStates = false; }

        /// <summary>
        /// An empty or wrongly sized list fails the Count check before ParseData runs. For example,
        /// 34 bytes gives a null request and false.
        /// </summary>
        public static bool Parse(IList<byte> data, out UpdateRequest1 request)
        {
            request = new UpdateRequest1();
            if (data.Count != 35 || !request.ParseData(data))
            {
                request = null;
            }
            return request != null;
        }

        /// <summary>
        /// The order of these calls is the order in which the codec handles the fields. Each
        /// Setting flag comes before the values it governs, and names such as timeBetweenReports or
        /// value recur under several settings, so the position in this list, not the name, tells
        /// the groups apart.
        /// </summary>
        protected override void TransferSettings(SettingsCodec codec)
        {
            codec.Setting("normalTimings", ref updateNormalTimings);
            // The half-minute step is passed as the decimal 0.5m while the field is a double. The
            // width of 17 is one more than the 16 that type 0 gives its whole-minute ushort.
            codec.Value("timeBetweenReports", ref normalTimeBetweenReports, 17, 0.5m);
            // The 8 and 5 match a byte-wide field in 5-second steps, as in type 0.
            codec.Value("timeToKeepTrying", ref normalTimeToKeepTrying, 8, 5);
            codec.Setting("testTimings", ref updateTestTimings);
            codec.Value("timeBetweenReports", ref testTimeBetweenReports, 17, 0.5m);
            codec.Value("timeToKeepTrying", ref testTimeToKeepTrying, 8, 5);
            codec.Setting("emergencyTimings", ref updateEmergencyTimings);
            codec.Value("timeBetweenReports", ref emergencyTimeBetweenReports, 17, 0.5m);
            codec.Value("timeToKeepTrying", ref emergencyTimeToKeepTrying, 8, 5);
            codec.Setting("normalCallable", ref updateNormalCallable);
            // Boolean values are passed with no width or step, unlike the numeric values around
            // them.
            codec.Value("value", ref normalCallable);
            codec.Setting("testCallable", ref updateTestCallable);
            codec.Value("value", ref testCallable);
            codec.Setting("emergencyCallable", ref updateEmergencyCallable);
            codec.Value("value", ref emergencyCallable);
            codec.Setting("motionSensorAwakes", ref updateMotionSensorAwakes);
            // Three values follow the single motionSensorAwakes flag, mirroring
            // IncludeMotionSensorAwakes.
            codec.Value("inNormal", ref normalMotionSensorAwakes);
            codec.Value("inTest", ref testMotionSensorAwakes);
            codec.Value("inEmergency", ref emergencyMotionSensorAwakes);
            codec.Setting("deliveryShortCode", ref updateDeliveryShortCode);
            codec.Value("value", ref deliveryShortCode, 8);
            codec.Setting("blockInvalidGpsReports", ref updateBlockInvalidGpsReports);
            // The enum is given a width of 3, narrower than the 8 used for the byte settings
            // nearby; request type 2 gives its own enum a width of 8.
            codec.Value("value", ref blockInvalidGpsReports, 3);
            codec.Setting("emergencyReportFlood", ref updateEmergencyReportFlood);
            codec.Value("value", ref emergencyReportFlood, 8);
            codec.Setting("outputPinStates", ref updateOutputPinStates);
            codec.Value("value", ref outputPinStates, 8);
        }
    }
}
