/*
 * Tags for the sections of a status report, numbered implicitly in declaration order.
 */
namespace Ixretec.RemoteUpdate
{
    public enum StatusReport0Tag
    {
        /// <summary>
        /// Unknown is 0 and TrackingStatisticsTimestamps is 14, so inserting a member shifts every
        /// later value.
        /// </summary>
        Unknown, AntennaStatus, EmergencyActivationSource, GsmLastReportTimes, IridiumLastReportTimes,
        OverallGsmGpsStatistics, OverallGsmSignalStatistics, OverallIridiumGpsStatistics, OverallIridiumSignalStatistics,
        OverallStatisticsTimestamps, TrackingGsmGpsStatistics, TrackingGsmSignalStatistics, TrackingIridiumGpsStatistics,
        TrackingIridiumSignalStatistics, TrackingStatisticsTimestamps
    }
}
