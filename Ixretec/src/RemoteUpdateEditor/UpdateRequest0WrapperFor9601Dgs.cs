/*
 * Adapts an UpdateRequest0 to the editor's item-list interface, exposing three settings: timings,
 * the callable flag and the delivery short code. Each setting appears at most once as an item in
 * the inherited list, while the values themselves live only in the request. Adding, editing or
 * removing an item calls the matching Include or Exclude method on the request, then rebuilds that
 * item's display string from the request. GetItemEditors and UpdateItem must agree on the order
 * and type of editors for each setting. GetData stamps the current UTC time before the base class
 * serializes the request.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Ixretec.RemoteUpdate;
using Ixretec.RemoteUpdateEditor.Editors;

namespace Ixretec.RemoteUpdateEditor
{
    public class UpdateRequest0WrapperFor9601Dgs : UpdateRequestWrapper
    {
        #region Protected Variables

        /// <summary>
        /// Shared by every item; an item holds only its Setting and a display string, so all reads
        /// and writes of values go through this object.
        /// </summary>
        UpdateRequest0 request;

        #endregion

        #region Public Functions

        public UpdateRequest0WrapperFor9601Dgs()
            :base()
        {
            // The item list stays empty here, so it does not reflect any setting a new
            // UpdateRequest0 may already include.
            request = new UpdateRequest0();
        }

        public UpdateRequest0WrapperFor9601Dgs(UpdateRequest0 request)
            : base()
        {
            this.request = request;

            // Items are built in the fixed order Timings, Callable, DeliveryShortCode, one for
            // each flag set on the request.
            List<Setting> settings = new List<Setting>();
            
            if (this.request.UpdateTimings)
                settings.Add(Setting.Timings);

            if (this.request.UpdateCallable)
                settings.Add(Setting.Callable);

            if(this.request.UpdateDeliveryShortCode)
                settings.Add(Setting.DeliveryShortCode);

            foreach (Setting type in settings)
                items.Add(new UpdateRequestWrapperItem(new NamedEnum(type), GetDisplayString(type)));
        }

        public override List<NamedEnum> GetItemTypes(NamedEnum profileType)
        {
            List<NamedEnum> types = new List<NamedEnum>();

            // Every Setting is offered, whatever profileType is and whether it is already present;
            // AddItem rejects duplicates.
            foreach (Setting setting in Enum.GetValues(typeof(Setting)))
                types.Add(new NamedEnum(setting, setting.GetDescription()));

            return types;
        }

        public override string GetItemHelpString(int index)
        {
            string formatStr = @"The timings for {0} state.

Time Between Reports
Range: 0 to 10080 or 64801 minutes.
The frequency at which to send reports. 0 minutes means send continuously.

Time to Keep Trying
Range: 0 or 60 to 1275 seconds in 5 second increments.
The time to try to send a report before giving up. 0 seconds means try once. 1275 seconds means try until next report.";

            // Only Timings has help text; the other settings get the base class's empty string.
            Setting type = (Setting)items[index].Type.Value;

            if (type == Setting.Timings)
                return string.Format(formatStr, "normal");

            return base.GetItemHelpString(index);
        }

        public override int AddItem(NamedEnum profileType, byte profileNum, NamedEnum type)
        {
            Setting typeValue = (Setting)type.Value;
            // A setting already in the list is refused with -1, which keeps one item per setting.
            foreach (UpdateRequestWrapperItem item in items)
            {
                if ((Setting)item.Type.Value == typeValue)
                    return -1;
            }

            switch (typeValue)
            {
                case Setting.Timings:
                    // Defaults are 5 minutes between reports and 1275 seconds of trying, which the
                    // help text describes as trying until the next report.
                    request.IncludeTimings(5, 1275);
                    break;
                case Setting.Callable:
                    request.IncludeCallable(true);
                    break;
                case Setting.DeliveryShortCode:
                    request.IncludeDeliveryShortCode(0);
                    break;
            }
            items.Add(new UpdateRequestWrapperItem(type, GetDisplayString(typeValue)));

            // The new item is appended, so its index is the last one.
            return items.Count - 1;
        }

        public override List<Editors.Editor> GetItemEditors(int index)
        {
            List<Editor> editors = new List<Editor>();
            Setting type = (Setting)items[index].Type.Value;
            switch (type)
            {
                case Setting.Timings:
                    // The request stores minutes but the editor works in seconds, so the value,
                    // the maximum and the step are scaled by 60; 5 minutes shows as 300 seconds.
                    editors.Add(new TimeSpanEditor("Time Between Reports", request.TimeBetweenReports * 60, 0, 64801 * 60, 60));
                    editors.Add(new TimeSpanEditor("Time to Keep Trying", request.TimeToKeepTrying, 0, 1275, 5));
                    break;
                case Setting.Callable:
                    editors.Add(new BooleanEditor("Callable", request.Callable));
                    break;
                case Setting.DeliveryShortCode:
                    // The 0-255 range matches the byte cast applied when UpdateItem reads this
                    // editor back.
                    editors.Add(new DecimalEditor("Value", request.DeliveryShortCode, new Range("0-255")));
                    break;
            }

            return editors;
        }

        public override bool UpdateItem(int index, IList<Editors.Editor> editors)
        {
            Setting type = (Setting)items[index].Type.Value;
            switch (type)
            {
                case Setting.Timings:
                    // editors[0] and editors[1] are expected to be the two TimeSpanEditors, in the
                    // order GetItemEditors created them.
                    TimeSpan ts = ((TimeSpanEditor)editors[0]).Value;
                    // Seconds are converted back to whole minutes, and any partial minute is
                    // dropped; 150 seconds becomes 2.
                    ushort tbr = (ushort)(ts.TotalSeconds / 60);
                    ts = ((TimeSpanEditor)editors[1]).Value;
                    ushort ttkt = (ushort)ts.TotalSeconds;
                    request.IncludeTimings(tbr, ttkt);
                    break;
                case Setting.Callable:
                    request.IncludeCallable(((BooleanEditor)editors[0]).Value);
                    break;
                case Setting.DeliveryShortCode:
                    request.IncludeDeliveryShortCode((byte)((DecimalEditor)editors[0]).Value);
                    break;
            }
            // The display string is rebuilt only after the request holds the new values, because
            // GetDisplayString reads from the request.
            items[index].DisplayString = GetDisplayString(type);
            return true;
        }

        public override void RemoveItem(int index)
        {
            Setting type = (Setting)items[index].Type.Value;
            switch (type)
            {
                case Setting.Timings:
                    request.ExcludeTimings();
                    break;
                case Setting.Callable:
                    request.ExcludeCallable();
                    break;
                case Setting.DeliveryShortCode:
                    request.ExcludeDeliveryShortCode();
                    break;
            }
            // The request is updated first, while index still points at the item being removed.
            items.RemoveAt(index);
        }

        public override byte[] GetData()
        {
            // The timestamp is set on each call, so every serialized update carries the time it
            // was produced.
            request.Time = DateTime.UtcNow;
            return base.GetData();
        }

        #endregion

        #region Protected Functions
        
        protected override UpdateRequest Request
        {
            get { return request; }
        }

        #endregion

        #region Private Functions

        private enum Setting
        {
            Callable,
            DeliveryShortCode,
            Timings
        }

        private string GetDisplayString(Setting setting)
        {
            string str = string.Empty;

            switch (setting)
            {
                case Setting.Timings:
                    str = FormatTimings(request.TimeBetweenReports, request.TimeToKeepTrying);
                    break;
                case Setting.Callable:
                    str = request.Callable.ToString();
                    break;
                case Setting.DeliveryShortCode:
                    str = request.DeliveryShortCode.ToString();
                    break;
            }

            return str;
        }

        private string FormatTimings(double tbr, ushort ttkt)
        {
            // The minutes are split into days, hours and minutes. For example, 1500 gives 1 day,
            // since 1500/1440 = 1; 1 hour, since 1500%1440 = 60 and 60/60 = 1; and 0 minutes.
            // Seconds come from any fractional part of tbr.
            int days = (int)tbr / (60 * 24);
            int hours = ((int)tbr % (60 * 24)) / 60;
            int mins = (int)tbr % 60;
            int seconds = (int)(60 * (tbr % 1));

            // The TTKT seconds are split into minutes and seconds; 1275 gives 21 minutes and 15
            // seconds.
            return string.Format("TBR: {0}, TTKT: {1}", new TimeSpan(days, hours, mins, seconds).ToDisplayString(), new TimeSpan(0, ttkt / 60, ttkt % 60).ToDisplayString());
        }

        #endregion
    }
}
