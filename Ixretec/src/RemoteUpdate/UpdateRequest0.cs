/*
 * Models a type-0 remote update request with three optional settings: timings, callable and a
 * delivery short code. Each setting pairs a flag saying whether it is included with the values
 * behind it. A request is either built through the Include and Exclude pairs or produced by Parse,
 * which checks the length and passes the bytes to the inherited ParseData. TransferSettings lists
 * every flag and value in a fixed order for the SettingsCodec.
 */
using System.Collections.Generic;

namespace Ixretec.RemoteUpdate
{
    /// <summary>
    /// Remote update request type 0 (24 bytes), for the 9601-DGS. Its 5 bytes of settings hold,
    /// for each setting, whether it is included and its values.
    /// </summary>
    public class UpdateRequest0 : UpdateRequest
    {
        /// <summary>
        /// Like the other update flags, this starts false, so a new request includes no setting
        /// until an Include method is called.
        /// </summary>
        private bool updateTimings;
        private ushort timeBetweenReports;
        private ushort timeToKeepTrying;
        private bool updateCallable;
        private bool callable;
        private bool updateDeliveryShortCode;
        private byte deliveryShortCode;

        public bool UpdateTimings { get { return updateTimings; } }
        /// <summary>
        /// Minutes.
        /// </summary>
        public ushort TimeBetweenReports { get { return timeBetweenReports; } }
        /// <summary>
        /// Seconds, in 5 second steps.
        /// </summary>
        public ushort TimeToKeepTrying { get { return timeToKeepTrying; } }
        public bool UpdateCallable { get { return updateCallable; } }
        public bool Callable { get { return callable; } }
        public bool UpdateDeliveryShortCode { get { return updateDeliveryShortCode; } }
        public byte DeliveryShortCode { get { return deliveryShortCode; } }

        protected override byte Type
        {
            get { return 0x00; }
        }

        /// <summary>
        /// The 24-byte request minus these 5 setting bytes leaves 19 bytes outside the settings,
        /// the same 19 that request types 1 and 2 keep.
        /// </summary>
        protected override int SettingsLength
        {
            get { return 5; }
        }

        public void IncludeTimings(ushort timeBetweenReports, ushort timeToKeepTrying)
        {
            this.timeBetweenReports = timeBetweenReports;
            this.timeToKeepTrying = timeToKeepTrying;
            updateTimings = true;
        }

        /// <summary>
        /// Only the flag is cleared: the timing values stay in their fields, and the properties
        /// still return them.
        /// </summary>
        public void ExcludeTimings() { updateTimings = false; }

        public void IncludeCallable(bool callable)
        {
            this.callable = callable;
            updateCallable = true;
        }

        public void ExcludeCallable() { updateCallable = false; }

        public void IncludeDeliveryShortCode(byte deliveryShortCode)
        {
            this.deliveryShortCode = deliveryShortCode;
            updateDeliveryShortCode = true;
        }

        public void ExcludeDeliveryShortCode() { updateDeliveryShortCode = false; }

        /// <summary>
        /// The length is checked first, so ParseData never runs on a list that is not exactly 24
        /// bytes. On either failure the out value is null and false is returned.
        /// </summary>
        public static bool Parse(IList<byte> data, out UpdateRequest0 request)
        {
            request = new UpdateRequest0();
            if (data.Count != 24 || !request.ParseData(data))
            {
                request = null;
            }
            return request != null;
        }

        protected override void TransferSettings(SettingsCodec codec)
        {
            // Each field is passed by ref, so the codec can both read and assign it. The last
            // argument, 1 for minutes and 5 for the time to keep trying, matches the steps given
            // in the property comments.
            codec.Setting("timings", ref updateTimings);
            codec.Value("timeBetweenReports", ref timeBetweenReports, 16, 1);
            codec.Value("timeToKeepTrying", ref timeToKeepTrying, 8, 5);
            codec.Setting("callable", ref updateCallable);
            codec.Value("value", ref callable);
            codec.Setting("deliveryShortCode", ref updateDeliveryShortCode);
            codec.Value("value", ref deliveryShortCode, 8);
        }
    }
}
