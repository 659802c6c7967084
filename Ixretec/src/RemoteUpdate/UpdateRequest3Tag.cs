/*
 * Tags for each item kind an update request can carry. Values are implicit and follow declaration
 * order, so Unknown is 0 and is also the default; adding a member anywhere but the end renumbers
 * every later one, and anything that stores or transmits the numeric value would then read
 * differently.
 */
namespace Ixretec.RemoteUpdate
{
    public enum UpdateRequest3Tag
    {
        /// <summary>
        /// Worked value: Callable is 10, since Unknown takes 0 and the nine members before Callable
        /// take 1 to 9.
        /// </summary>
        Unknown, AddCallOutSchedule, AddGeofence, AddModifyCannedMessage, AddModifyContact, AwakeTimeBetweenReports, AwakeTimeToKeepTrying,
        BlockInvalidGpsReports, BlockInvalidGpsReportsPerMode, BufferAndSendMissedReports, Callable, ClearCannedMessages, ClearContacts,
        ClearLastRemoteUpdateTime, DataCallDestination, DataLoggingEnabled, DecryptionKey, DelayFirstReport, DelayFirstReportWhileInMotion,
        DeleteCannedMessage, DeleteContact, EmergencyAcknowledgement, EmergencyAwakeTimeBetweenReports, EmergencyAwakeTimeToKeepTrying, EmergencyCallable,
        EmergencyEnabled, EmergencyMailboxChecksBetweenReportCycles, EmergencyMotionSensorWait, EmergencyReportFlood, EmergencySamePlaceSkipReports,
        /// <summary>
        /// GeneralProfileHeader lands at 33, while TrackingProfileHeader near the end lands at 96.
        /// </summary>
        EmergencyTimeBetweenReports, EmergencyTimeToKeepTrying, EncryptionKey, GeneralProfileHeader, GeofenceCheckFrequency, GsmSendMethod,
        GsmTcpConnectionType, GsmTcpDestination, GsmTcpTimeOuts, IgnoreTestAndEmergencySwitches, IncludeGpsInMessages, InputPin, Links, LinkSwitchTime,
        LockPin, MailboxCheckRate, MailboxChecksBetweenReportCycles, ManDown, ManDownTimeDown, MapPin, ModifyGeofence, MotionSensorAwakes,
        MotionSensorAwakesPerMode, MotionSensorBegin, MotionSensorBeginWithWindowSize, MotionSensorEnd, MotionSensorWait, OutputPinStates, PollAntennaStatus, PollDeviceState,
        PollEmergencyActivationSource, PollGsmLastReportTimes, PollIridiumLastReportTimes, PollReport, PollStatistics, PowerUpDelay, PowerUpTimeout,
        QueuedReports, RemoteUpdateTimeCheckEnabled, RemoveCallOutSchedule, RemoveGeofence, ReportFlood, ReportFormat, ResponseMethod, SamePlaceSkipReports,
        SignalingPins, SignalingRepetitions, SmsDestination, SmsEmailDestination, SmsPhoneNumberDestination, SmsValidityPeriod, StartupProfile,
        SuccessfulSendRequired, TestAwakeTimeBetweenReports, TestAwakeTimeToKeepTrying, TestCallable, TestMotionSensorWait, TestReportFlood,
        TestSamePlaceSkipReports, TestTimeBetweenReports, TestTimeToKeepTrying, Time, TimeBetweenReports, TimeToKeepTrying, TrackingEnabled, TrackingMethod,
        /// <summary>
        /// ZeroizeKeys ends the list at 99, giving one hundred members in all.
        /// </summary>
        TrackingProfileHeader, UseAlternateMotionSettings, ZeroizeFirmware, ZeroizeKeys
    }
}
