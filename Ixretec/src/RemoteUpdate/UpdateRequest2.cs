/*
 * Models a type-2 remote update request: the type-1 settings extended with awake timings,
 * motion-sensor begin, end and wait values, per-mode same-place report skipping, output-pin setup
 * and signaling repetitions. Every setting is an update flag followed by its values. Include
 * methods store the values and raise the flag; Exclude methods lower the flag and leave the values
 * alone. Parse accepts only 81 bytes and defers to the inherited ParseData, while TransferSettings
 * hands every flag and value, in one fixed order, to the SettingsCodec. Changing that order or any
 * width changes how the 62 setting bytes map onto fields.
 */
using System.Collections.Generic;

namespace Ixretec.RemoteUpdate
{
    /// <summary>
    /// Remote update request type 2 (81 bytes), for the 9601-DGS-LP 1.1.0 to 1.2.5. Its 62 bytes of
    /// settings hold, for each setting, whether it is included and its values. Times between
    /// reports are minutes in half-minute steps, times to keep trying seconds in 5 second steps.
    /// </summary>
    public class UpdateRequest2 : UpdateRequest
    {
        /// <summary>
        /// All update flags start false, so a request built without Include calls carries no
        /// setting. Each flag governs the fields declared after it up to the next flag.
        /// </summary>
        private bool updateNormalTimings;
        private double normalTimeBetweenReports;
        private ushort normalTimeToKeepTrying;
        private bool updateTestTimings;
        private double testTimeBetweenReports;
        private ushort testTimeToKeepTrying;
        private bool updateEmergencyTimings;
        private double emergencyTimeBetweenReports;
        private ushort emergencyTimeToKeepTrying;
        /// <summary>
        /// A second set of per-mode timings, in the same units as the timings above: minutes in
        /// half-minute steps and seconds in 5-second steps.
        /// </summary>
        private bool updateNormalAwakeTimings;
        private double normalAwakeTimeBetweenReports;
        private ushort normalAwakeTimeToKeepTrying;
        private bool updateTestAwakeTimings;
        private double testAwakeTimeBetweenReports;
        private ushort testAwakeTimeToKeepTrying;
        private bool updateEmergencyAwakeTimings;
        private double emergencyAwakeTimeBetweenReports;
        private ushort emergencyAwakeTimeToKeepTrying;
        private bool updateNormalCallable;
        /// <summary>
        /// Callable is an enum here rather than the bool it is in request type 1, and it is
        /// transferred 8 bits wide.
        /// </summary>
        private UpdateRequest2CallableValue normalCallable;
        private bool updateTestCallable;
        private UpdateRequest2CallableValue testCallable;
        private bool updateEmergencyCallable;
        private UpdateRequest2CallableValue emergencyCallable;
        private bool updateMotionSensorAwakes;
        private bool normalMotionSensorAwakes;
        private bool testMotionSensorAwakes;
        private bool emergencyMotionSensorAwakes;
        /// <summary>
        /// Window count and sensitivity share one flag, so they are always included or left out
        /// together.
        /// </summary>
        private bool updateMotionSensorBegin;
        private byte motionSensorBeginWindowCount;
        private byte motionSensorBeginSensitivity;
        /// <summary>
        /// One byte that IncludeMotionSensorEnd takes as a sensitivity.
        /// </summary>
        private bool updateMotionSensorEnd;
        private byte motionSensorEnd;
        /// <summary>
        /// Per-mode wait values, each a ushort under its own flag, so the modes can be included
        /// independently.
        /// </summary>
        private bool updateNormalMotionSensorWait;
        private ushort normalMotionSensorWait;
        private bool updateTestMotionSensorWait;
        private ushort testMotionSensorWait;
        private bool updateEmergencyMotionSensorWait;
        private ushort emergencyMotionSensorWait;
        /// <summary>
        /// Each mode's skip setting bundles a mode, a radius and two cycle counts under one flag.
        /// </summary>
        private bool updateNormalSamePlaceSkipReports;
        private UpdateRequest2SamePlaceSkipReportsMode normalSamePlaceSkipReportsMode;
        private ushort normalSamePlaceSkipReportsRadius;
        private ushort normalSamePlaceSkipReportsCyclesBeforeSkipping;
        private ushort normalSamePlaceSkipReportsCyclesToSkip;
        private bool updateTestSamePlaceSkipReports;
        private UpdateRequest2SamePlaceSkipReportsMode testSamePlaceSkipReportsMode;
        private ushort testSamePlaceSkipReportsRadius;
        private ushort testSamePlaceSkipReportsCyclesBeforeSkipping;
        private ushort testSamePlaceSkipReportsCyclesToSkip;
        private bool updateEmergencySamePlaceSkipReports;
        private UpdateRequest2SamePlaceSkipReportsMode emergencySamePlaceSkipReportsMode;
        private ushort emergencySamePlaceSkipReportsRadius;
        private ushort emergencySamePlaceSkipReportsCyclesBeforeSkipping;
        private ushort emergencySamePlaceSkipReportsCyclesToSkip;
        private bool updateDeliveryShortCode;
        private byte deliveryShortCode;
        /// <summary>
        /// The signaling-pin byte and the ignore flag below it are included together through
        /// IncludeOutputPinsSetup.
        /// </summary>
        private bool updateOutputPinsSetup;
        private byte signalingPins;
        private bool ignoreTestAndEmergencyPins;
        private bool updateSignalingRepetitions;
        private byte signalingRepetitions;
        /// <summary>
        /// A separate enum type from the one in request type 1, and it is transferred 8 bits wide
        /// instead of 3.
        /// </summary>
        private bool updateBlockInvalidGpsReports;
        private UpdateRequest2BlockInvalidGpsReportsValue blockInvalidGpsReports;
        private bool updateEmergencyReportFlood;
        private byte emergencyReportFlood;
        private bool updateOutputPinStates;
        private byte outputPinStates;

        /// <summary>
        /// The properties are read-only. The fields change only through the Include methods, and
        /// through the codec while a parse runs.
        /// </summary>
        public bool UpdateNormalTimings { get { return updateNormalTimings; } }
        public double NormalTimeBetweenReports { get { return normalTimeBetweenReports; } }
        public ushort NormalTimeToKeepTrying { get { return normalTimeToKeepTrying; } }
        public bool UpdateTestTimings { get { return updateTestTimings; } }
        public double TestTimeBetweenReports { get { return testTimeBetweenReports; } }
        public ushort TestTimeToKeepTrying { get { return testTimeToKeepTrying; } }
        public bool UpdateEmergencyTimings { get { return updateEmergencyTimings; } }
        public double EmergencyTimeBetweenReports { get { return emergencyTimeBetweenReports; } }
        public ushort EmergencyTimeToKeepTrying { get { return emergencyTimeToKeepTrying; } }
        public bool UpdateNormalAwakeTimings { get { return updateNormalAwakeTimings; } }
        public double NormalAwakeTimeBetweenReports { get { return normalAwakeTimeBetweenReports; } }
        public ushort NormalAwakeTimeToKeepTrying { get { return normalAwakeTimeToKeepTrying; } }
        public bool UpdateTestAwakeTimings { get { return updateTestAwakeTimings; } }
        public double TestAwakeTimeBetweenReports { get { return testAwakeTimeBetweenReports; } }
        public ushort TestAwakeTimeToKeepTrying { get { return testAwakeTimeToKeepTrying; } }
        public bool UpdateEmergencyAwakeTimings { get { return updateEmergencyAwakeTimings; } }
        public double EmergencyAwakeTimeBetweenReports { get { return emergencyAwakeTimeBetweenReports; } }
        public ushort EmergencyAwakeTimeToKeepTrying { get { return emergencyAwakeTimeToKeepTrying; } }
        public bool UpdateNormalCallable { get { return updateNormalCallable; } }
        public UpdateRequest2CallableValue NormalCallable { get { return normalCallable; } }
        public bool UpdateTestCallable { get { return updateTestCallable; } }
        public UpdateRequest2CallableValue TestCallable { get { return testCallable; } }
        public bool UpdateEmergencyCallable { get { return updateEmergencyCallable; } }
        public UpdateRequest2CallableValue EmergencyCallable { get { return emergencyCallable; } }
        public bool UpdateMotionSensorAwakes { get { return updateMotionSensorAwakes; } }
        public bool NormalMotionSensorAwakes { get { return normalMotionSensorAwakes; } }
        public bool TestMotionSensorAwakes { get { return testMotionSensorAwakes; } }
        public bool EmergencyMotionSensorAwakes { get { return emergencyMotionSensorAwakes; } }
        public bool UpdateMotionSensorBegin { get { return updateMotionSensorBegin; } }
        public byte MotionSensorBeginWindowCount { get { return motionSensorBeginWindowCount; } }
        public byte MotionSensorBeginSensitivity { get { return motionSensorBeginSensitivity; } }
        public bool UpdateMotionSensorEnd { get { return updateMotionSensorEnd; } }
        public byte MotionSensorEnd { get { return motionSensorEnd; } }
        public bool UpdateNormalMotionSensorWait { get { return updateNormalMotionSensorWait; } }
        public ushort NormalMotionSensorWait { get { return normalMotionSensorWait; } }
        public bool UpdateTestMotionSensorWait { get { return updateTestMotionSensorWait; } }
        public ushort TestMotionSensorWait { get { return testMotionSensorWait; } }
        public bool UpdateEmergencyMotionSensorWait { get { return updateEmergencyMotionSensorWait; } }
        public ushort EmergencyMotionSensorWait { get { return emergencyMotionSensorWait; } }
        public bool UpdateNormalSamePlaceSkipReports { get { return updateNormalSamePlaceSkipReports; } }
        public UpdateRequest2SamePlaceSkipReportsMode NormalSamePlaceSkipReportsMode { get { return normalSamePlaceSkipReportsMode; } }
        public ushort NormalSamePlaceSkipReportsRadius { get { return normalSamePlaceSkipReportsRadius; } }
        public ushort NormalSamePlaceSkipReportsCyclesBeforeSkipping { get { return normalSamePlaceSkipReportsCyclesBeforeSkipping; } }
        public ushort NormalSamePlaceSkipReportsCyclesToSkip { get { return normalSamePlaceSkipReportsCyclesToSkip; } }
        public bool UpdateTestSamePlaceSkipReports { get { return updateTestSamePlaceSkipReports; } }
        public UpdateRequest2SamePlaceSkipReportsMode TestSamePlaceSkipReportsMode { get { return testSamePlaceSkipReportsMode; } }
        public ushort TestSamePlaceSkipReportsRadius { get { return testSamePlaceSkipReportsRadius; } }
        public ushort TestSamePlaceSkipReportsCyclesBeforeSkipping { get { return testSamePlaceSkipReportsCyclesBeforeSkipping; } }
        public ushort TestSamePlaceSkipReportsCyclesToSkip { get { return testSamePlaceSkipReportsCyclesToSkip; } }
        public bool UpdateEmergencySamePlaceSkipReports { get { return updateEmergencySamePlaceSkipReports; } }
        public UpdateRequest2SamePlaceSkipReportsMode EmergencySamePlaceSkipReportsMode { get { return emergencySamePlaceSkipReportsMode; } }
        public ushort EmergencySamePlaceSkipReportsRadius { get { return emergencySamePlaceSkipReportsRadius; } }
        public ushort EmergencySamePlaceSkipReportsCyclesBeforeSkipping { get { return emergencySamePlaceSkipReportsCyclesBeforeSkipping; } }
        public ushort EmergencySamePlaceSkipReportsCyclesToSkip { get { return emergencySamePlaceSkipReportsCyclesToSkip; } }
        public bool UpdateDeliveryShortCode { get { return updateDeliveryShortCode; } }
        public byte DeliveryShortCode { get { return deliveryShortCode; } }
        public bool UpdateOutputPinsSetup { get { return updateOutputPinsSetup; } }
        public byte SignalingPins { get { return signalingPins; } }
        public bool IgnoreTestAndEmergencyPins { get { return ignoreTestAndEmergencyPins; } }
        public bool UpdateSignalingRepetitions { get { return updateSignalingRepetitions; } }
        public byte SignalingRepetitions { get { return signalingRepetitions; } }
        public bool UpdateBlockInvalidGpsReports { get { return updateBlockInvalidGpsReports; } }
        public UpdateRequest2BlockInvalidGpsReportsValue BlockInvalidGpsReports { get { return blockInvalidGpsReports; } }
        public bool UpdateEmergencyReportFlood { get { return updateEmergencyReportFlood; } }
        public byte EmergencyReportFlood { get { return emergencyReportFlood; } }
        public bool UpdateOutputPinStates { get { return updateOutputPinStates; } }
        public byte OutputPinStates { get { return outputPinStates; } }

        protected override byte Type
        {
            get { return 0x02; }
        }

        /// <summary>
        /// The 81-byte request minus these 62 setting bytes leaves 19 bytes outside the settings,
        /// as in types 0 and 1.
        /// </summary>
        protected override int SettingsLength
        {
            get { return 62; }
        }

        /// <summary>
        /// Replaces any earlier normal timings and sets the flag. Values are kept as given, e.g.
        /// 2.5 minutes and 30 seconds (6 steps of 5).
        /// </summary>
        public void IncludeNormalTimings(double timeBetweenReports, ushort timeToKeepTrying)
        {
            normalTimeBetweenReports = timeBetweenReports;
            normalTimeToKeepTrying = timeToKeepTrying;
            updateNormalTimings = true;
        }

        /// <summary>
        /// Lowers only the flag; the stored normal timings are still returned by the properties and
        /// would be reused if the flag were raised again through IncludeNormalTimings with new
        /// values.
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

        /// <summary>
        /// Same pattern as the ordinary timings, but it fills the separate awake fields, so the two
        /// sets can differ for one mode.
        /// </summary>
        public void IncludeNormalAwakeTimings(double timeBetweenReports, ushort timeToKeepTrying)
        {
            normalAwakeTimeBetweenReports = timeBetweenReports;
            normalAwakeTimeToKeepTrying = timeToKeepTrying;
            updateNormalAwakeTimings = true;
        }

        public void ExcludeNormalAwakeTimings() { updateNormalAwakeTimings = false; }

        public void IncludeTestAwakeTimings(double timeBetweenReports, ushort timeToKeepTrying)
        {
            testAwakeTimeBetweenReports = timeBetweenReports;
            testAwakeTimeToKeepTrying = timeToKeepTrying;
            updateTestAwakeTimings = true;
        }

        public void ExcludeTestAwakeTimings() { updateTestAwakeTimings = false; }

        public void IncludeEmergencyAwakeTimings(double timeBetweenReports, ushort timeToKeepTrying)
        {
            emergencyAwakeTimeBetweenReports = timeBetweenReports;
            emergencyAwakeTimeToKeepTrying = timeToKeepTrying;
            updateEmergencyAwakeTimings = true;
        }

        public void ExcludeEmergencyAwakeTimings() { updateEmergencyAwakeTimings = false; }

        /// <summary>
        /// Takes the enum value and marks normal callable as included; the test and emergency
        /// callable settings stay as they were.
        /// </summary>
        public void IncludeNormalCallable(UpdateRequest2CallableValue value)
        {
            normalCallable = value;
            updateNormalCallable = true;
        }

        public void ExcludeNormalCallable() { updateNormalCallable = false; }

        public void IncludeTestCallable(UpdateRequest2CallableValue value)
        {
            testCallable = value;
            updateTestCallable = true;
        }

        public void ExcludeTestCallable() { updateTestCallable = false; }

        public void IncludeEmergencyCallable(UpdateRequest2CallableValue value)
        {
            emergencyCallable = value;
            updateEmergencyCallable = true;
        }

        public void ExcludeEmergencyCallable() { updateEmergencyCallable = false; }

        /// <summary>
        /// One call sets the wake-up boolean for all three modes and one shared flag; a single mode
        /// cannot be included alone.
        /// </summary>
        public void IncludeMotionSensorAwakes(bool inNormal, bool inTest, bool inEmergency)
        {
            normalMotionSensorAwakes = inNormal;
            testMotionSensorAwakes = inTest;
            emergencyMotionSensorAwakes = inEmergency;
            updateMotionSensorAwakes = true;
        }

        public void ExcludeMotionSensorAwakes() { updateMotionSensorAwakes = false; }

        /// <summary>
        /// Both bytes are stored and then the flag is set; there is no call that updates only one
        /// of them.
        /// </summary>
        public void IncludeMotionSensorBegin(byte windowCount, byte sensitivity)
        {
            motionSensorBeginWindowCount = windowCount;
            motionSensorBeginSensitivity = sensitivity;
            updateMotionSensorBegin = true;
        }

        public void ExcludeMotionSensorBegin() { updateMotionSensorBegin = false; }

        /// <summary>
        /// The parameter named sensitivity is stored in motionSensorEnd and exposed as
        /// MotionSensorEnd.
        /// </summary>
        public void IncludeMotionSensorEnd(byte sensitivity)
        {
            motionSensorEnd = sensitivity;
            updateMotionSensorEnd = true;
        }

        public void ExcludeMotionSensorEnd() { updateMotionSensorEnd = false; }

        /// <summary>
        /// Stores a ushort wait value for normal mode only; test and emergency have their own flags
        /// and methods.
        /// </summary>
        public void IncludeNormalMotionSensorWait(ushort value)
        {
            normalMotionSensorWait = value;
            updateNormalMotionSensorWait = true;
        }

        public void ExcludeNormalMotionSensorWait() { updateNormalMotionSensorWait = false; }

        public void IncludeTestMotionSensorWait(ushort value)
        {
            testMotionSensorWait = value;
            updateTestMotionSensorWait = true;
        }

        public void ExcludeTestMotionSensorWait() { updateTestMotionSensorWait = false; }

        public void IncludeEmergencyMotionSensorWait(ushort value)
        {
            emergencyMotionSensorWait = value;
            updateEmergencyMotionSensorWait = true;
        }

        public void ExcludeEmergencyMotionSensorWait() { updateEmergencyMotionSensorWait = false; }

        /// <summary>
        /// Sets all four skip values for normal mode and raises its flag. A later call replaces all
        /// four, so a caller changing only the radius must pass the other three again, e.g. the
        /// current mode, radius 100, and the existing cycle counts.
        /// </summary>
        public void IncludeNormalSamePlaceSkipReports(UpdateRequest2SamePlaceSkipReportsMode mode, ushort radius, ushort cyclesBeforeSkipping, ushort cyclesToSkip)
        {
            normalSamePlaceSkipReportsMode = mode;
            normalSamePlaceSkipReportsRadius = radius;
            normalSamePlaceSkipReportsCyclesBeforeSkipping = cyclesBeforeSkipping;
            normalSamePlaceSkipReportsCyclesToSkip = cyclesToSkip;
            updateNormalSamePlaceSkipReports = true;
        }

        /// <summary>
        /// Leaves all four stored skip values in place; only the flag drops.
        /// </summary>
        public void ExcludeNormalSamePlaceSkipReports() { updateNormalSamePlaceSkipReports = false; }

        public void IncludeTestSamePlaceSkipReports(UpdateRequest2SamePlaceSkipReportsMode mode, ushort radius, ushort cyclesBeforeSkipping, ushort cyclesToSkip)
        {
            testSamePlaceSkipReportsMode = mode;
            testSamePlaceSkipReportsRadius = radius;
            testSamePlaceSkipReportsCyclesBeforeSkipping = cyclesBeforeSkipping;
            testSamePlaceSkipReportsCyclesToSkip = cyclesToSkip;
            updateTestSamePlaceSkipReports = true;
        }

        public void ExcludeTestSamePlaceSkipReports() { updateTestSamePlaceSkipReports = false; }

        public void IncludeEmergencySamePlaceSkipReports(UpdateRequest2SamePlaceSkipReportsMode mode, ushort radius, ushort cyclesBeforeSkipping, ushort cyclesToSkip)
        {
            emergencySamePlaceSkipReportsMode = mode;
            emergencySamePlaceSkipReportsRadius = radius;
            emergencySamePlaceSkipReportsCyclesBeforeSkipping = cyclesBeforeSkipping;
            emergencySamePlaceSkipReportsCyclesToSkip = cyclesToSkip;
            updateEmergencySamePlaceSkipReports = true;
        }

        public void ExcludeEmergencySamePlaceSkipReports() { updateEmergencySamePlaceSkipReports = false; }

        public void IncludeDeliveryShortCode(byte value)
        {
            deliveryShortCode = value;
            updateDeliveryShortCode = true;
        }

        public void ExcludeDeliveryShortCode() { updateDeliveryShortCode = false; }

        /// <summary>
        /// Stores the pin byte and the ignore flag together under the single outputPinsSetup flag.
        /// </summary>
        public void IncludeOutputPinsSetup(byte signalingPins, bool ignoreTestAndEmergencyPins)
        {
            this.signalingPins = signalingPins;
            this.ignoreTestAndEmergencyPins = ignoreTestAndEmergencyPins;
            updateOutputPinsSetup = true;
        }

        public void ExcludeOutputPinsSetup() { updateOutputPinsSetup = false; }

        /// <summary>
        /// One byte stored as given under its own flag.
        /// </summary>
        public void IncludeSignalingRepetitions(byte value)
        {
            signalingRepetitions = value;
            updateSignalingRepetitions = true;
        }

        public void ExcludeSignalingRepetitions() { updateSignalingRepetitions = false; }

        /// <summary>
        /// Replaces the enum value and raises the flag; the type-1 enum cannot be passed here.
        /// </summary>
        public void IncludeBlockInvalidGpsReports(UpdateRequest2BlockInvalidGpsReportsValue value)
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
        /// The whole pin-state byte is stored and later transferred 8 bits wide.
        /// </summary>
        public void IncludeOutputPinStates(byte value)
        {
            outputPinStates = value;
            updateOutputPinStates = true;
        }

        public void ExcludeOutputPinStates() { updateOutputPinStates = false; }

        /// <summary>
        /// The Count check comes first, so an empty list or one of 80 bytes yields a null request
        /// and false without calling ParseData. Exactly 81 bytes then succeed or fail on ParseData
        /// alone.
        /// </summary>
        public static bool Parse(IList<byte> data, out UpdateRequest2 request)
        {
            request = new UpdateRequest2();
            if (data.Count != 81 || !request.ParseData(data))
            {
                request = null;
            }
            return request != null;
        }

        /// <summary>
        /// The fields are passed by ref in the order listed, so the codec can read or assign them.
        /// Each Setting call precedes the values it governs, and value names repeat, such as value
        /// or timeBetweenReports, so only position distinguishes them. The six timing groups, then
        /// callable, motion sensor, skip reports and the single-value settings follow one another.
        /// </summary>
        protected override void TransferSettings(SettingsCodec codec)
        {
            codec.Setting("normalTimings", ref updateNormalTimings);
            // Width 17 with a 0.5m half-minute step, as in request type 1.
            codec.Value("timeBetweenReports", ref normalTimeBetweenReports, 17, 0.5m);
            // Width 8 with a step of 5, matching the 5-second unit in the class summary.
            codec.Value("timeToKeepTrying", ref normalTimeToKeepTrying, 8, 5);
            codec.Setting("testTimings", ref updateTestTimings);
            codec.Value("timeBetweenReports", ref testTimeBetweenReports, 17, 0.5m);
            codec.Value("timeToKeepTrying", ref testTimeToKeepTrying, 8, 5);
            codec.Setting("emergencyTimings", ref updateEmergencyTimings);
            codec.Value("timeBetweenReports", ref emergencyTimeBetweenReports, 17, 0.5m);
            codec.Value("timeToKeepTrying", ref emergencyTimeToKeepTrying, 8, 5);
            // The awake timings use exactly the same widths and steps as the ordinary timings
            // above.
            codec.Setting("normalAwakeTimings", ref updateNormalAwakeTimings);
            codec.Value("timeBetweenReports", ref normalAwakeTimeBetweenReports, 17, 0.5m);
            codec.Value("timeToKeepTrying", ref normalAwakeTimeToKeepTrying, 8, 5);
            codec.Setting("testAwakeTimings", ref updateTestAwakeTimings);
            codec.Value("timeBetweenReports", ref testAwakeTimeBetweenReports, 17, 0.5m);
            codec.Value("timeToKeepTrying", ref testAwakeTimeToKeepTrying, 8, 5);
            codec.Setting("emergencyAwakeTimings", ref updateEmergencyAwakeTimings);
            codec.Value("timeBetweenReports", ref emergencyAwakeTimeBetweenReports, 17, 0.5m);
            codec.Value("timeToKeepTrying", ref emergencyAwakeTimeToKeepTrying, 8, 5);
            codec.Setting("normalCallable", ref updateNormalCallable);
            // The callable enums are passed with width 8, where type 1 passes booleans with no
            // width.
            codec.Value("value", ref normalCallable, 8);
            codec.Setting("testCallable", ref updateTestCallable);
            codec.Value("value", ref testCallable, 8);
            codec.Setting("emergencyCallable", ref updateEmergencyCallable);
            codec.Value("value", ref emergencyCallable, 8);
            codec.Setting("motionSensorAwakes", ref updateMotionSensorAwakes);
            // Three booleans follow the single motionSensorAwakes flag, in normal, test, emergency
            // order, as in IncludeMotionSensorAwakes.
            codec.Value("inNormal", ref normalMotionSensorAwakes);
            codec.Value("inTest", ref testMotionSensorAwakes);
            codec.Value("inEmergency", ref emergencyMotionSensorAwakes);
            codec.Setting("motionSensorBegin", ref updateMotionSensorBegin);
            // Two byte values follow one flag, window count first, then sensitivity.
            codec.Value("windowCount", ref motionSensorBeginWindowCount, 8);
            codec.Value("sensitivity", ref motionSensorBeginSensitivity, 8);
            codec.Setting("motionSensorEnd", ref updateMotionSensorEnd);
            codec.Value("sensitivity", ref motionSensorEnd, 8);
            codec.Setting("normalMotionSensorWait", ref updateNormalMotionSensorWait);
            // Each wait value is a ushort with width 16 and a step of 1.
            codec.Value("value", ref normalMotionSensorWait, 16, 1);
            codec.Setting("testMotionSensorWait", ref updateTestMotionSensorWait);
            codec.Value("value", ref testMotionSensorWait, 16, 1);
            codec.Setting("emergencyMotionSensorWait", ref updateEmergencyMotionSensorWait);
            codec.Value("value", ref emergencyMotionSensorWait, 16, 1);
            codec.Setting("normalSamePlaceSkipReports", ref updateNormalSamePlaceSkipReports);
            // Each skip group is a mode enum of width 8 followed by three ushorts of width 16 and
            // step 1, in the same order as the parameters of the Include methods.
            codec.Value("mode", ref normalSamePlaceSkipReportsMode, 8);
            codec.Value("radius", ref normalSamePlaceSkipReportsRadius, 16, 1);
            codec.Value("cyclesBeforeSkipping", ref normalSamePlaceSkipReportsCyclesBeforeSkipping, 16, 1);
            codec.Value("cyclesToSkip", ref normalSamePlaceSkipReportsCyclesToSkip, 16, 1);
            codec.Setting("testSamePlaceSkipReports", ref updateTestSamePlaceSkipReports);
            codec.Value("mode", ref testSamePlaceSkipReportsMode, 8);
            codec.Value("radius", ref testSamePlaceSkipReportsRadius, 16, 1);
            codec.Value("cyclesBeforeSkipping", ref testSamePlaceSkipReportsCyclesBeforeSkipping, 16, 1);
            codec.Value("cyclesToSkip", ref testSamePlaceSkipReportsCyclesToSkip, 16, 1);
            codec.Setting("emergencySamePlaceSkipReports", ref updateEmergencySamePlaceSkipReports);
            codec.Value("mode", ref emergencySamePlaceSkipReportsMode, 8);
            codec.Value("radius", ref emergencySamePlaceSkipReportsRadius, 16, 1);
            codec.Value("cyclesBeforeSkipping", ref emergencySamePlaceSkipReportsCyclesBeforeSkipping, 16, 1);
            codec.Value("cyclesToSkip", ref emergencySamePlaceSkipReportsCyclesToSkip, 16, 1);
            codec.Setting("deliveryShortCode", ref updateDeliveryShortCode);
            codec.Value("value", ref deliveryShortCode, 8);
            codec.Setting("outputPinsSetup", ref updateOutputPinsSetup);
            // The pin byte takes width 8, and the ignore flag after it is a boolean passed with no
            // width.
            codec.Value("signalingPins", ref signalingPins, 8);
            codec.Value("ignoreTestAndEmergencyPins", ref ignoreTestAndEmergencyPins);
            codec.Setting("signalingRepetitions", ref updateSignalingRepetitions);
            codec.Value("value", ref signalingRepetitions, 8);
            codec.Setting("blockInvalidGpsReports", ref updateBlockInvalidGpsReports);
            // Width 8 here, against 3 for the enum in request type 1.
            codec.Value("value", ref blockInvalidGpsReports, 8);
            codec.Setting("emergencyReportFlood", ref updateEmergencyReportFlood);
            codec.Value("value", ref emergencyReportFlood, 8);
            // The last setting in the list: output pin states, one byte wide.
            codec.Setting("outputPinStates", ref updateOutputPinStates);
            codec.Value("value", ref outputPinStates, 8);
        }
    }
}
