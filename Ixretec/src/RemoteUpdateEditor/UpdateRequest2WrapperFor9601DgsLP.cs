/*
 * Adapts an UpdateRequest2 for the editor, keeping the base class's items list in step with the
 * settings the request includes. Each item carries a Setting value. AddItem calls the request's
 * matching Include method with defaults and appends an item. GetItemEditors builds editors seeded
 * from the request, and UpdateItem reads those editors back by position and calls the same Include
 * method again. RemoveItem calls the matching Exclude method before dropping the item,
 * GetDisplayString turns the stored values into each item's short text after every change, and
 * GetData stamps the request time before the base class produces the bytes.
 */
using System;
using System.Collections.Generic;
using Ixretec.RemoteUpdate;
using Ixretec.RemoteUpdateEditor.Editors;
using System.Linq;

namespace Ixretec.RemoteUpdateEditor
{
	/// <summary>
	/// Every method switches on the same Setting values, so a new setting needs a case in AddItem,
	/// GetDisplayString, GetItemEditors, UpdateItem and RemoveItem, plus a flag check in the
	/// request constructor.
	/// </summary>
	public class UpdateRequest2WrapperFor9601DgsLP : UpdateRequestWrapper
	{
		/// <summary>
		/// The request that all members read and change; the items list records which of its
		/// settings are included, and each mutating method changes both together so they stay in
		/// step.
		/// </summary>
		UpdateRequest2 request;

		/// <summary>
		/// Starts with a new request and no items, so nothing is included until AddItem is called.
		/// </summary>
		public UpdateRequest2WrapperFor9601DgsLP()
		{
			request = new UpdateRequest2();
		}

		/// <summary>
		/// Wraps an existing request and rebuilds one item per setting whose Update flag is set, so
		/// the list reflects what the request already includes. Items come out in the order of the
		/// checks below, not in Setting value order.
		/// </summary>
		public UpdateRequest2WrapperFor9601DgsLP(UpdateRequest2 request)
		{
			this.request = request;

			List<Setting> settingsNeeded = new List<Setting>();

			// Each Update flag maps to exactly one Setting; a request with no flags set yields no
			// items.
			if (this.request.UpdateNormalTimings) settingsNeeded.Add(Setting.NormalTimings);
			if (this.request.UpdateTestTimings) settingsNeeded.Add(Setting.TestTimings);
			if (this.request.UpdateEmergencyTimings) settingsNeeded.Add(Setting.EmergencyTimings);
			if (this.request.UpdateNormalAwakeTimings) settingsNeeded.Add(Setting.NormalAwakeTimings);
			if (this.request.UpdateTestAwakeTimings) settingsNeeded.Add(Setting.TestAwakeTimings);
			if (this.request.UpdateEmergencyAwakeTimings) settingsNeeded.Add(Setting.EmergencyAwakeTimings);
			if (this.request.UpdateNormalCallable) settingsNeeded.Add(Setting.NormalCallable);
			if (this.request.UpdateTestCallable) settingsNeeded.Add(Setting.TestCallable);
			if (this.request.UpdateEmergencyCallable) settingsNeeded.Add(Setting.EmergencyCallable);
			if (this.request.UpdateMotionSensorAwakes) settingsNeeded.Add(Setting.MotionSensorAwakes);
			if (this.request.UpdateMotionSensorBegin) settingsNeeded.Add(Setting.MotionSensorBegin);
			if (this.request.UpdateMotionSensorEnd) settingsNeeded.Add(Setting.MotionSensorEnd);
			if (this.request.UpdateNormalMotionSensorWait) settingsNeeded.Add(Setting.NormalMotionSensorWait);
			if (this.request.UpdateTestMotionSensorWait) settingsNeeded.Add(Setting.TestMotionSensorWait);
			if (this.request.UpdateEmergencyMotionSensorWait) settingsNeeded.Add(Setting.EmergencyMotionSensorWait);
			if (this.request.UpdateNormalSamePlaceSkipReports) settingsNeeded.Add(Setting.NormalSamePlaceSkipReports);
			if (this.request.UpdateTestSamePlaceSkipReports) settingsNeeded.Add(Setting.TestSamePlaceSkipReports);
			if (this.request.UpdateEmergencySamePlaceSkipReports) settingsNeeded.Add(Setting.EmergencySamePlaceSkipReports);
			if (this.request.UpdateDeliveryShortCode) settingsNeeded.Add(Setting.DeliveryShortCode);
			if (this.request.UpdateOutputPinsSetup) settingsNeeded.Add(Setting.OutputPinsSetup);
			if (this.request.UpdateSignalingRepetitions) settingsNeeded.Add(Setting.SignalingRepetitions);
			if (this.request.UpdateBlockInvalidGpsReports) settingsNeeded.Add(Setting.BlockInvalidGpsReports);
			if (this.request.UpdateEmergencyReportFlood) settingsNeeded.Add(Setting.EmergencyReportFlood);
			if (this.request.UpdateOutputPinStates) settingsNeeded.Add(Setting.OutputPinStates);

			// Items are created only after every flag has been read, and each display string comes
			// from the values already stored in the request.
			foreach (Setting s in settingsNeeded)
				items.Add(new UpdateRequestWrapperItem(new NamedEnum(s), GetDisplayString(s)));
		}

		/// <summary>
		/// Hands the wrapped request to the base class, which sees it as an UpdateRequest.
		/// </summary>
		protected override UpdateRequest Request { get { return request; } }

		/// <summary>
		/// Offers every Setting whatever profileType is, including settings already present;
		/// AddItem is what refuses duplicates.
		/// </summary>
		public override List<NamedEnum> GetItemTypes(NamedEnum profileType)
		{
			List<NamedEnum> itemTypes = new List<NamedEnum>();

			// Enum.GetValues returns the members sorted by value, which here is the alphabetical
			// order of the declaration.
			foreach (Setting setting in Enum.GetValues(typeof(Setting)))
				itemTypes.Add(new NamedEnum(setting));

			return itemTypes;
		}

		public override string GetItemHelpString(int index)
		{
			// The {0} slot takes the mode name from the switch below, for example "awake test" for
			// TestAwakeTimings. The quoted limits match the editors: 64801 minutes is 3888060
			// seconds, and 1275 seconds with a 5 second step.
			const string timingsHelpString = "The timings for {0} mode.\n\nTime Between Reports\nRange: 0 to 10080 or 64801 minutes in 30 second increments.\nThe frequency at which to send reports. 0 minutes means send continuously.\n\nTime to Keep Trying\nRange: 0 or 60 to 1275 seconds in 5 second increments.\nThe time to try to send a report before giving up. 0 seconds means try once. 1275 seconds means try until next report.";

			// The item's stored Type value is cast back to Setting; an index outside items throws.
			switch ((Setting) items[index].Type.Value)
			{
				case Setting.NormalTimings: return string.Format(timingsHelpString, "normal");
				case Setting.TestTimings: return string.Format(timingsHelpString, "test");
				case Setting.EmergencyTimings: return string.Format(timingsHelpString, "emergency");
				case Setting.NormalAwakeTimings: return string.Format(timingsHelpString, "awake normal");
				case Setting.TestAwakeTimings: return string.Format(timingsHelpString, "awake test");
				case Setting.EmergencyAwakeTimings: return string.Format(timingsHelpString, "awake emergency");
				case Setting.MotionSensorBegin: return "Each window is 1 minute long.";
				// Settings without their own text fall back to the base class's help.
				default: return base.GetItemHelpString(index);
			}
		}

		/// <summary>
		/// Returns -1 when the setting is already an item. Otherwise it includes the setting in the
		/// request with default values and returns the new item's index, which is always the last
		/// position.
		/// </summary>
		public override int AddItem(NamedEnum profileType, byte profileNum, NamedEnum type)
		{
			Setting setting = (Setting) type.Value;

			//don't add item if it already exists
			foreach (UpdateRequestWrapperItem item in items)
				if ((Setting) item.Type.Value == setting)
					return -1;

			// Timings start at 5 minutes between reports and 1275 seconds of trying, which the
			// help text describes as trying until the next report. Most other defaults sit at the
			// lower end of the matching editor range.
			switch (setting)
			{
				case Setting.NormalTimings: request.IncludeNormalTimings(5, 1275); break;
				case Setting.TestTimings: request.IncludeTestTimings(5, 1275); break;
				case Setting.EmergencyTimings: request.IncludeEmergencyTimings(5, 1275); break;
				case Setting.NormalAwakeTimings: request.IncludeNormalAwakeTimings(5, 1275); break;
				case Setting.TestAwakeTimings: request.IncludeTestAwakeTimings(5, 1275); break;
				case Setting.EmergencyAwakeTimings: request.IncludeEmergencyAwakeTimings(5, 1275); break;
				case Setting.NormalCallable: request.IncludeNormalCallable(UpdateRequest2CallableValue.On); break;
				case Setting.TestCallable: request.IncludeTestCallable(UpdateRequest2CallableValue.On); break;
				case Setting.EmergencyCallable: request.IncludeEmergencyCallable(UpdateRequest2CallableValue.On); break;
				// All three states start with motion-sensor awakes off.
				case Setting.MotionSensorAwakes: request.IncludeMotionSensorAwakes(false, false, false); break;
				// Arguments are the window count, then the sensitivity, in the same order as the
				// two editors for this setting.
				case Setting.MotionSensorBegin: request.IncludeMotionSensorBegin(3, 1); break;
				case Setting.MotionSensorEnd: request.IncludeMotionSensorEnd(3); break;
				case Setting.NormalMotionSensorWait: request.IncludeNormalMotionSensorWait(10); break;
				case Setting.TestMotionSensorWait: request.IncludeTestMotionSensorWait(10); break;
				case Setting.EmergencyMotionSensorWait: request.IncludeEmergencyMotionSensorWait(10); break;
				// Radius 10, 0 cycles before skipping and 1 cycle to skip are the lower bounds of
				// the matching editors.
				case Setting.NormalSamePlaceSkipReports: request.IncludeNormalSamePlaceSkipReports(UpdateRequest2SamePlaceSkipReportsMode.NoSkipping, 10, 0, 1); break;
				case Setting.TestSamePlaceSkipReports: request.IncludeTestSamePlaceSkipReports(UpdateRequest2SamePlaceSkipReportsMode.NoSkipping, 10, 0, 1); break;
				case Setting.EmergencySamePlaceSkipReports: request.IncludeEmergencySamePlaceSkipReports(UpdateRequest2SamePlaceSkipReportsMode.NoSkipping, 10, 0, 1); break;
				case Setting.DeliveryShortCode: request.IncludeDeliveryShortCode(0); break;
				// No signaling pins set and test and emergency pins not ignored.
				case Setting.OutputPinsSetup: request.IncludeOutputPinsSetup(0, false); break;
				case Setting.SignalingRepetitions: request.IncludeSignalingRepetitions(1); break;
				case Setting.BlockInvalidGpsReports: request.IncludeBlockInvalidGpsReports(UpdateRequest2BlockInvalidGpsReportsValue.NoBlocking); break;
				case Setting.EmergencyReportFlood: request.IncludeEmergencyReportFlood(0); break;
				case Setting.OutputPinStates: request.IncludeOutputPinStates(0); break;
			}

			// The display string is built after the Include call so that it shows the defaults
			// just stored.
			items.Add(new UpdateRequestWrapperItem(type, GetDisplayString(setting)));

			// This is the index of the item just appended.
			return items.Count - 1;
		}

		/// <summary>
		/// Builds the text shown for a setting from the values currently stored in the request, not
		/// from any editor, so it must run after the request is changed.
		/// </summary>
		string GetDisplayString(Setting setting)
		{
			// A setting with no case below shows as an empty string.
			string s = string.Empty;

			switch (setting)
			{
				// Timings are stored as minutes between reports, a double that can hold half
				// minutes, and seconds of trying; FormatTimings renders both as TimeSpan text.
				case Setting.NormalTimings: s = FormatTimings(request.NormalTimeBetweenReports, request.NormalTimeToKeepTrying); break;
				case Setting.TestTimings: s = FormatTimings(request.TestTimeBetweenReports, request.TestTimeToKeepTrying); break;
				case Setting.EmergencyTimings: s = FormatTimings(request.EmergencyTimeBetweenReports, request.EmergencyTimeToKeepTrying); break;
				case Setting.NormalAwakeTimings: s = FormatTimings(request.NormalAwakeTimeBetweenReports, request.NormalAwakeTimeToKeepTrying); break;
				case Setting.TestAwakeTimings: s = FormatTimings(request.TestAwakeTimeBetweenReports, request.TestAwakeTimeToKeepTrying); break;
				case Setting.EmergencyAwakeTimings: s = FormatTimings(request.EmergencyAwakeTimeBetweenReports, request.EmergencyAwakeTimeToKeepTrying); break;
				case Setting.NormalCallable: s = request.NormalCallable.GetDescription(); break;
				case Setting.TestCallable: s = request.TestCallable.GetDescription(); break;
				case Setting.EmergencyCallable: s = request.EmergencyCallable.GetDescription(); break;
				// Shows whether motion-sensor awakes are on in each of the normal, test and
				// emergency states.
				case Setting.MotionSensorAwakes: s = string.Format("N: {0}, T: {1}, E: {2}", request.NormalMotionSensorAwakes, request.TestMotionSensorAwakes, request.EmergencyMotionSensorAwakes); break;
				// Window count, then sensitivity.
				case Setting.MotionSensorBegin: s = string.Format("WC: {0}, S: {1}", request.MotionSensorBeginWindowCount, request.MotionSensorBeginSensitivity); break;
				case Setting.MotionSensorEnd: s = request.MotionSensorEnd.ToString(); break;
				case Setting.NormalMotionSensorWait: s = request.NormalMotionSensorWait.ToString(); break;
				case Setting.TestMotionSensorWait: s = request.TestMotionSensorWait.ToString(); break;
				case Setting.EmergencyMotionSensorWait: s = request.EmergencyMotionSensorWait.ToString(); break;
				// Mode description, radius, cycles before skipping and cycles to skip, in the same
				// order as the four editors.
				case Setting.NormalSamePlaceSkipReports: s = string.Format("M: {0}, R: {1}, B: {2}, S: {3}", request.NormalSamePlaceSkipReportsMode.GetDescription(), request.NormalSamePlaceSkipReportsRadius, request.NormalSamePlaceSkipReportsCyclesBeforeSkipping, request.NormalSamePlaceSkipReportsCyclesToSkip); break;
				case Setting.TestSamePlaceSkipReports: s = string.Format("M: {0}, R: {1}, B: {2}, S: {3}", request.TestSamePlaceSkipReportsMode.GetDescription(), request.TestSamePlaceSkipReportsRadius, request.TestSamePlaceSkipReportsCyclesBeforeSkipping, request.TestSamePlaceSkipReportsCyclesToSkip); break;
				case Setting.EmergencySamePlaceSkipReports: s = string.Format("M: {0}, R: {1}, B: {2}, S: {3}", request.EmergencySamePlaceSkipReportsMode.GetDescription(), request.EmergencySamePlaceSkipReportsRadius, request.EmergencySamePlaceSkipReportsCyclesBeforeSkipping, request.EmergencySamePlaceSkipReportsCyclesToSkip); break;
				case Setting.DeliveryShortCode: s = request.DeliveryShortCode.ToString(); break;
				// Bits 0 to 4 of SignalingPins become S0 to S4 as 1 or 0, followed by the ignore
				// flag as ITE. For example, SignalingPins 5 (bits 0 and 2) shows S0: 1, S1: 0, S2:
				// 1, S3: 0, S4: 0.
				case Setting.OutputPinsSetup: s = string.Format("S0: {0}, S1: {1}, S2: {2}, S3: {3}, S4: {4}, ITE: {5}", (request.SignalingPins & 1) != 0 ? 1 : 0, (request.SignalingPins & 2) != 0 ? 1 : 0, (request.SignalingPins & 4) != 0 ? 1 : 0, (request.SignalingPins & 8) != 0 ? 1 : 0, (request.SignalingPins & 16) != 0 ? 1 : 0, request.IgnoreTestAndEmergencyPins ? 1 : 0); break;
				case Setting.SignalingRepetitions: s = request.SignalingRepetitions.ToString(); break;
				case Setting.BlockInvalidGpsReports: s = request.BlockInvalidGpsReports.GetDescription(); break;
				case Setting.EmergencyReportFlood: s = request.EmergencyReportFlood.ToString(); break;
				// Same decoding for six output pins, bits 0 to 5; for example, 0x21 shows pins 0
				// and 5 as 1 and the rest as 0.
				case Setting.OutputPinStates: s = string.Format("0: {0}, 1: {1}, 2: {2}, 3: {3}, 4: {4}, 5: {5}", (request.OutputPinStates & 1) != 0 ? 1 : 0, (request.OutputPinStates & 2) != 0 ? 1 : 0, (request.OutputPinStates & 4) != 0 ? 1 : 0, (request.OutputPinStates & 8) != 0 ? 1 : 0, (request.OutputPinStates & 16) != 0 ? 1 : 0, (request.OutputPinStates & 32) != 0 ? 1 : 0); break;
			}

			return s;
		}

		/// <summary>
		/// Builds the editors for one item, seeded with the request's current values. UpdateItem
		/// reads the returned list back by position and casts each entry to a fixed editor type, so
		/// the order and kinds of editors here must match the cases there.
		/// </summary>
		public override List<Editor> GetItemEditors(int index)
		{
			List<Editor> editors = new List<Editor>();

			switch ((Setting) items[index].Type.Value)
			{
				case Setting.NormalTimings:
					// The editor works in seconds, so stored minutes are multiplied by 60: 2.5
					// minutes seeds 150 seconds. The maximum of 3888060 seconds is 64801 minutes,
					// and the 30 second step matches the help text.
					editors.Add(new TimeSpanEditor("Time Between Reports", (int) (60 * request.NormalTimeBetweenReports), 0, 3888060, 30));
					// Time to keep trying is already in seconds and is limited to 0 to 1275 in 5
					// second steps.
					editors.Add(new TimeSpanEditor("Time to Keep Trying", request.NormalTimeToKeepTrying, 0, 1275, 5));
					break;
				case Setting.TestTimings:
					editors.Add(new TimeSpanEditor("Time Between Reports", (int) (60 * request.TestTimeBetweenReports), 0, 3888060, 30));
					editors.Add(new TimeSpanEditor("Time to Keep Trying", request.TestTimeToKeepTrying, 0, 1275, 5));
					break;
				case Setting.EmergencyTimings:
					editors.Add(new TimeSpanEditor("Time Between Reports", (int) (60 * request.EmergencyTimeBetweenReports), 0, 3888060, 30));
					editors.Add(new TimeSpanEditor("Time to Keep Trying", request.EmergencyTimeToKeepTrying, 0, 1275, 5));
					break;
				case Setting.NormalAwakeTimings:
					editors.Add(new TimeSpanEditor("Time Between Reports", (int) (60 * request.NormalAwakeTimeBetweenReports), 0, 3888060, 30));
					editors.Add(new TimeSpanEditor("Time to Keep Trying", request.NormalAwakeTimeToKeepTrying, 0, 1275, 5));
					break;
				case Setting.TestAwakeTimings:
					editors.Add(new TimeSpanEditor("Time Between Reports", (int) (60 * request.TestAwakeTimeBetweenReports), 0, 3888060, 30));
					editors.Add(new TimeSpanEditor("Time to Keep Trying", request.TestAwakeTimeToKeepTrying, 0, 1275, 5));
					break;
				case Setting.EmergencyAwakeTimings:
					editors.Add(new TimeSpanEditor("Time Between Reports", (int) (60 * request.EmergencyAwakeTimeBetweenReports), 0, 3888060, 30));
					editors.Add(new TimeSpanEditor("Time to Keep Trying", request.EmergencyAwakeTimeToKeepTrying, 0, 1275, 5));
					break;
				// The options list every value of the enum, each labelled with its description.
				case Setting.NormalCallable: editors.Add(new DropDownEditor<UpdateRequest2CallableValue>("Callable", request.NormalCallable, GetOptions<UpdateRequest2CallableValue>())); break;
				case Setting.TestCallable: editors.Add(new DropDownEditor<UpdateRequest2CallableValue>("Callable", request.TestCallable, GetOptions<UpdateRequest2CallableValue>())); break;
				case Setting.EmergencyCallable: editors.Add(new DropDownEditor<UpdateRequest2CallableValue>("Callable", request.EmergencyCallable, GetOptions<UpdateRequest2CallableValue>())); break;
				case Setting.MotionSensorAwakes:
					// Three checkboxes in normal, test, emergency order, which UpdateItem reads as
					// editors 0, 1 and 2.
					editors.Add(new BooleanEditor("In Normal State", request.NormalMotionSensorAwakes));
					editors.Add(new BooleanEditor("In Test State", request.TestMotionSensorAwakes));
					editors.Add(new BooleanEditor("In Emergency State", request.EmergencyMotionSensorAwakes));
					break;
				case Setting.MotionSensorBegin:
					// Window count 0 to 60 and sensitivity 1 to 26, both small enough for the byte
					// casts in UpdateItem.
					editors.Add(new DecimalEditor("Window Count", request.MotionSensorBeginWindowCount, new Range(0, 60)));
					editors.Add(new DecimalEditor("Sensitivity", request.MotionSensorBeginSensitivity, new Range(1, 26)));
					break;
				// The range is 1 to 60, so the default of 3 from AddItem falls inside it.
				case Setting.MotionSensorEnd: editors.Add(new DecimalEditor("Value", request.MotionSensorEnd, new Range(1, 60))); break;
				// 0xffff is the largest UInt16, the type UpdateItem casts this value to.
				case Setting.NormalMotionSensorWait: editors.Add(new DecimalEditor("Value", request.NormalMotionSensorWait, new Range(0, 0xffff))); break;
				case Setting.TestMotionSensorWait: editors.Add(new DecimalEditor("Value", request.TestMotionSensorWait, new Range(0, 0xffff))); break;
				case Setting.EmergencyMotionSensorWait: editors.Add(new DecimalEditor("Value", request.EmergencyMotionSensorWait, new Range(0, 0xffff))); break;
				case Setting.NormalSamePlaceSkipReports:
					editors.Add(new DropDownEditor<UpdateRequest2SamePlaceSkipReportsMode>("Mode", request.NormalSamePlaceSkipReportsMode, GetOptions<UpdateRequest2SamePlaceSkipReportsMode>()));
					// The radius range starts at 10, the value AddItem stores by default.
					editors.Add(new DecimalEditor("Radius", request.NormalSamePlaceSkipReportsRadius, new Range(10, 0xffff)));
					editors.Add(new DecimalEditor("Cycles Before Skipping", request.NormalSamePlaceSkipReportsCyclesBeforeSkipping, new Range(0, 0xffff)));
					editors.Add(new DecimalEditor("Cycles To Skip", request.NormalSamePlaceSkipReportsCyclesToSkip, new Range(1, 0xffff)));
					break;
				case Setting.TestSamePlaceSkipReports:
					editors.Add(new DropDownEditor<UpdateRequest2SamePlaceSkipReportsMode>("Mode", request.TestSamePlaceSkipReportsMode, GetOptions<UpdateRequest2SamePlaceSkipReportsMode>()));
					editors.Add(new DecimalEditor("Radius", request.TestSamePlaceSkipReportsRadius, new Range(10, 0xffff)));
					editors.Add(new DecimalEditor("Cycles Before Skipping", request.TestSamePlaceSkipReportsCyclesBeforeSkipping, new Range(0, 0xffff)));
					editors.Add(new DecimalEditor("Cycles To Skip", request.TestSamePlaceSkipReportsCyclesToSkip, new Range(1, 0xffff)));
					break;
				case Setting.EmergencySamePlaceSkipReports:
					editors.Add(new DropDownEditor<UpdateRequest2SamePlaceSkipReportsMode>("Mode", request.EmergencySamePlaceSkipReportsMode, GetOptions<UpdateRequest2SamePlaceSkipReportsMode>()));
					editors.Add(new DecimalEditor("Radius", request.EmergencySamePlaceSkipReportsRadius, new Range(10, 0xffff)));
					editors.Add(new DecimalEditor("Cycles Before Skipping", request.EmergencySamePlaceSkipReportsCyclesBeforeSkipping, new Range(0, 0xffff)));
					editors.Add(new DecimalEditor("Cycles To Skip", request.EmergencySamePlaceSkipReportsCyclesToSkip, new Range(1, 0xffff)));
					break;
				// 0xff keeps the value within a byte for the cast in UpdateItem.
				case Setting.DeliveryShortCode: editors.Add(new DecimalEditor("Value", request.DeliveryShortCode, new Range(0, 0xff))); break;
				case Setting.OutputPinsSetup:
					// One checkbox per signaling pin bit, 0x01 to 0x10, with the ignore flag as
					// the sixth editor.
					editors.Add(new BooleanEditor("Signal for Pin 0", (request.SignalingPins & 0x01) != 0));
					editors.Add(new BooleanEditor("Signal for Pin 1", (request.SignalingPins & 0x02) != 0));
					editors.Add(new BooleanEditor("Signal for Pin 2", (request.SignalingPins & 0x04) != 0));
					editors.Add(new BooleanEditor("Signal for Pin 3", (request.SignalingPins & 0x08) != 0));
					editors.Add(new BooleanEditor("Signal for Pin 4", (request.SignalingPins & 0x10) != 0));
					editors.Add(new BooleanEditor("Ignore Test and Emergency Pins", request.IgnoreTestAndEmergencyPins));
					break;
				// Repetitions run from 1 to 50, and AddItem's default of 1 is the minimum.
				case Setting.SignalingRepetitions: editors.Add(new DecimalEditor("Value", request.SignalingRepetitions, new Range(1, 50))); break;
				case Setting.BlockInvalidGpsReports: editors.Add(new DropDownEditor<UpdateRequest2BlockInvalidGpsReportsValue>("Value", request.BlockInvalidGpsReports, GetOptions<UpdateRequest2BlockInvalidGpsReportsValue>())); break;
				case Setting.EmergencyReportFlood: editors.Add(new DecimalEditor("Value", request.EmergencyReportFlood, new Range(0, 0xff))); break;
				case Setting.OutputPinStates:
					// Six checkboxes for bits 0x01 to 0x20, in bit order.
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
		/// Writes edited values back into the request by calling the setting's Include method
		/// again, then refreshes the item's display string. The editors list must be the one
		/// GetItemEditors built for the same index, because entries are cast by position and a list
		/// in a different order throws InvalidCastException.
		/// </summary>
		public override bool UpdateItem(int index, IList<Editor> editors)
		{
			Setting setting = (Setting) items[index].Type.Value;
			// Reused for both editors of a timings setting.
			TimeSpan value;

			switch (setting)
			{
				case Setting.NormalTimings:
					value = ((TimeSpanEditor) editors[0]).Value;
					// Converts the editor's seconds back to minutes as a double, so 150 seconds
					// becomes 2.5 minutes.
					double normalCyclePeriod = value.TotalMinutes;
					value = ((TimeSpanEditor) editors[1]).Value;
					// Whole seconds of trying; the cast drops any fraction, and the editor's
					// maximum of 1275 fits in UInt16.
					UInt16 normalKeepTryingTimeoutPeriod = (UInt16) value.TotalSeconds;
					request.IncludeNormalTimings(normalCyclePeriod, normalKeepTryingTimeoutPeriod);
					break;
				case Setting.TestTimings:
					value = ((TimeSpanEditor) editors[0]).Value;
					double testCyclePeriod = value.TotalMinutes;
					value = ((TimeSpanEditor) editors[1]).Value;
					UInt16 testKeepTryingTimeoutPeriod = (UInt16) value.TotalSeconds;
					request.IncludeTestTimings(testCyclePeriod, testKeepTryingTimeoutPeriod);
					break;
				case Setting.EmergencyTimings:
					value = ((TimeSpanEditor) editors[0]).Value;
					double emergencyCyclePeriod = value.TotalMinutes;
					value = ((TimeSpanEditor) editors[1]).Value;
					UInt16 emergencyKeepTryingTimeoutPeriod = (UInt16) value.TotalSeconds;
					request.IncludeEmergencyTimings(emergencyCyclePeriod, emergencyKeepTryingTimeoutPeriod);
					break;
				case Setting.NormalAwakeTimings:
					value = ((TimeSpanEditor) editors[0]).Value;
					double awakeNormalCyclePeriod = value.TotalMinutes;
					value = ((TimeSpanEditor) editors[1]).Value;
					UInt16 awakeNormalKeepTryingTimeoutPeriod = (UInt16) value.TotalSeconds;
					request.IncludeNormalAwakeTimings(awakeNormalCyclePeriod, awakeNormalKeepTryingTimeoutPeriod);
					break;
				case Setting.TestAwakeTimings:
					value = ((TimeSpanEditor) editors[0]).Value;
					double awakeTestCyclePeriod = value.TotalMinutes;
					value = ((TimeSpanEditor) editors[1]).Value;
					UInt16 awakeTestKeepTryingTimeoutPeriod = (UInt16) value.TotalSeconds;
					request.IncludeTestAwakeTimings(awakeTestCyclePeriod, awakeTestKeepTryingTimeoutPeriod);
					break;
				case Setting.EmergencyAwakeTimings:
					value = ((TimeSpanEditor) editors[0]).Value;
					double awakeEmergencyCyclePeriod = value.TotalMinutes;
					value = ((TimeSpanEditor) editors[1]).Value;
					UInt16 awakeEmergencyKeepTryingTimeoutPeriod = (UInt16) value.TotalSeconds;
					request.IncludeEmergencyAwakeTimings(awakeEmergencyCyclePeriod, awakeEmergencyKeepTryingTimeoutPeriod);
					break;
				// The chosen drop-down value is passed straight to the request.
				case Setting.NormalCallable: request.IncludeNormalCallable(((DropDownEditor<UpdateRequest2CallableValue>) editors[0]).Value); break;
				case Setting.TestCallable: request.IncludeTestCallable(((DropDownEditor<UpdateRequest2CallableValue>) editors[0]).Value); break;
				case Setting.EmergencyCallable: request.IncludeEmergencyCallable(((DropDownEditor<UpdateRequest2CallableValue>) editors[0]).Value); break;
				case Setting.MotionSensorAwakes:
					// Flags are read in normal, test, emergency order, matching the three
					// checkboxes.
					bool normalState = ((BooleanEditor) editors[0]).Value;
					bool testState = ((BooleanEditor) editors[1]).Value;
					bool emergencyState = ((BooleanEditor) editors[2]).Value;
					request.IncludeMotionSensorAwakes(normalState, testState, emergencyState);
					break;
				case Setting.MotionSensorBegin:
					// The casts narrow the editor values to the byte arguments the request takes;
					// the editor ranges keep them within a byte.
					Byte motionSensorBeginCount = (Byte) ((DecimalEditor) editors[0]).Value;
					Byte motionSensorBeginSensitivity = (Byte) ((DecimalEditor) editors[1]).Value;
					request.IncludeMotionSensorBegin(motionSensorBeginCount, motionSensorBeginSensitivity);
					break;
				case Setting.MotionSensorEnd:
					Byte motionSensorEndSensitivity = (Byte) ((DecimalEditor) editors[0]).Value;
					request.IncludeMotionSensorEnd(motionSensorEndSensitivity);
					break;
				case Setting.NormalMotionSensorWait:
					// Cast to UInt16, whose full range the editor allows.
					UInt16 normalMotionSensorWait = (UInt16) ((DecimalEditor) editors[0]).Value;
					request.IncludeNormalMotionSensorWait(normalMotionSensorWait);
					break;
				case Setting.TestMotionSensorWait:
					UInt16 testMotionSensorWait = (UInt16) ((DecimalEditor) editors[0]).Value;
					request.IncludeTestMotionSensorWait(testMotionSensorWait);
					break;
				case Setting.EmergencyMotionSensorWait:
					UInt16 emergencyMotionSensorWait = (UInt16) ((DecimalEditor) editors[0]).Value;
					request.IncludeEmergencyMotionSensorWait(emergencyMotionSensorWait);
					break;
				case Setting.NormalSamePlaceSkipReports:
					// Editors are read in the order Mode, Radius, Cycles Before Skipping, Cycles
					// To Skip.
					UpdateRequest2SamePlaceSkipReportsMode normalMode = ((DropDownEditor<UpdateRequest2SamePlaceSkipReportsMode>) editors[0]).Value;
					UInt16 normalRadius = (UInt16) ((DecimalEditor) editors[1]).Value;
					UInt16 normalReports = (UInt16) ((DecimalEditor) editors[2]).Value;
					UInt16 normalSkip = (UInt16) ((DecimalEditor) editors[3]).Value;
					request.IncludeNormalSamePlaceSkipReports(normalMode, normalRadius, normalReports, normalSkip);
					break;
				case Setting.TestSamePlaceSkipReports:
					UpdateRequest2SamePlaceSkipReportsMode testMode = ((DropDownEditor<UpdateRequest2SamePlaceSkipReportsMode>) editors[0]).Value;
					UInt16 testRadius = (UInt16) ((DecimalEditor) editors[1]).Value;
					UInt16 testReports = (UInt16) ((DecimalEditor) editors[2]).Value;
					UInt16 testSkip = (UInt16) ((DecimalEditor) editors[3]).Value;
					request.IncludeTestSamePlaceSkipReports(testMode, testRadius, testReports, testSkip);
					break;
				case Setting.EmergencySamePlaceSkipReports:
					UpdateRequest2SamePlaceSkipReportsMode emergencyMode = ((DropDownEditor<UpdateRequest2SamePlaceSkipReportsMode>) editors[0]).Value;
					UInt16 emergencyRadius = (UInt16) ((DecimalEditor) editors[1]).Value;
					UInt16 emergencyReports = (UInt16) ((DecimalEditor) editors[2]).Value;
					UInt16 emergencySkip = (UInt16) ((DecimalEditor) editors[3]).Value;
					request.IncludeEmergencySamePlaceSkipReports(emergencyMode, emergencyRadius, emergencyReports, emergencySkip);
					break;
				case Setting.DeliveryShortCode: request.IncludeDeliveryShortCode((byte) ((DecimalEditor) editors[0]).Value); break;
				case Setting.OutputPinsSetup:
					// Rebuilds the pin mask from the first five checkboxes: pins 0 and 2 ticked
					// gives 0x01 | 0x04 = 5. The sixth editor is the separate ignore flag.
					byte signalingPins = 0;
					if (((BooleanEditor) editors[0]).Value) signalingPins |= 0x01;
					if (((BooleanEditor) editors[1]).Value) signalingPins |= 0x02;
					if (((BooleanEditor) editors[2]).Value) signalingPins |= 0x04;
					if (((BooleanEditor) editors[3]).Value) signalingPins |= 0x08;
					if (((BooleanEditor) editors[4]).Value) signalingPins |= 0x10;
					bool ignoreTestAndEmergencyPins = ((BooleanEditor) editors[5]).Value;
					request.IncludeOutputPinsSetup(signalingPins, ignoreTestAndEmergencyPins);
					break;
				case Setting.SignalingRepetitions: request.IncludeSignalingRepetitions((byte) ((DecimalEditor) editors[0]).Value); break;
				case Setting.BlockInvalidGpsReports: request.IncludeBlockInvalidGpsReports(((DropDownEditor<UpdateRequest2BlockInvalidGpsReportsValue>) editors[0]).Value); break;
				case Setting.EmergencyReportFlood: request.IncludeEmergencyReportFlood((byte) ((DecimalEditor) editors[0]).Value); break;
				case Setting.OutputPinStates:
					// The six checkboxes map to bits 0x01 through 0x20 of the pin states byte.
					byte outputPinStates = 0;
					if (((BooleanEditor) editors[0]).Value) outputPinStates |= 0x01;
					if (((BooleanEditor) editors[1]).Value) outputPinStates |= 0x02;
					if (((BooleanEditor) editors[2]).Value) outputPinStates |= 0x04;
					if (((BooleanEditor) editors[3]).Value) outputPinStates |= 0x08;
					if (((BooleanEditor) editors[4]).Value) outputPinStates |= 0x10;
					if (((BooleanEditor) editors[5]).Value) outputPinStates |= 0x20;
					request.IncludeOutputPinStates(outputPinStates);
					break;
			}

			// Recomputed from the request after the Include call so that the list shows the stored
			// values.
			items[index].DisplayString = GetDisplayString(setting);

			// Always returns true; no value is rejected here.
			return true;
		}

		/// <summary>
		/// Excludes the setting from the request first, because its type is read from the item that
		/// RemoveAt then discards. Later items shift down by one index.
		/// </summary>
		public override void RemoveItem(int index)
		{
			switch ((Setting) items[index].Type.Value)
			{
				case Setting.NormalTimings: request.ExcludeNormalTimings(); break;
				case Setting.TestTimings: request.ExcludeTestTimings(); break;
				case Setting.EmergencyTimings: request.ExcludeEmergencyTimings(); break;
				case Setting.NormalAwakeTimings: request.ExcludeNormalAwakeTimings(); break;
				case Setting.TestAwakeTimings: request.ExcludeTestAwakeTimings(); break;
				case Setting.EmergencyAwakeTimings: request.ExcludeEmergencyAwakeTimings(); break;
				case Setting.NormalCallable: request.ExcludeNormalCallable(); break;
				case Setting.TestCallable: request.ExcludeTestCallable(); break;
				case Setting.EmergencyCallable: request.ExcludeEmergencyCallable(); break;
				case Setting.MotionSensorAwakes: request.ExcludeMotionSensorAwakes(); break;
				case Setting.MotionSensorBegin: request.ExcludeMotionSensorBegin(); break;
				case Setting.MotionSensorEnd: request.ExcludeMotionSensorEnd(); break;
				case Setting.NormalMotionSensorWait: request.ExcludeNormalMotionSensorWait(); break;
				case Setting.TestMotionSensorWait: request.ExcludeTestMotionSensorWait(); break;
				case Setting.EmergencyMotionSensorWait: request.ExcludeEmergencyMotionSensorWait(); break;
				case Setting.NormalSamePlaceSkipReports: request.ExcludeNormalSamePlaceSkipReports(); break;
				case Setting.TestSamePlaceSkipReports: request.ExcludeTestSamePlaceSkipReports(); break;
				case Setting.EmergencySamePlaceSkipReports: request.ExcludeEmergencySamePlaceSkipReports(); break;
				case Setting.DeliveryShortCode: request.ExcludeDeliveryShortCode(); break;
				case Setting.OutputPinsSetup: request.ExcludeOutputPinsSetup(); break;
				case Setting.SignalingRepetitions: request.ExcludeSignalingRepetitions(); break;
				case Setting.BlockInvalidGpsReports: request.ExcludeBlockInvalidGpsReports(); break;
				case Setting.EmergencyReportFlood: request.ExcludeEmergencyReportFlood(); break;
				case Setting.OutputPinStates: request.ExcludeOutputPinStates(); break;
			}

			items.RemoveAt(index);
		}

		public override byte[] GetData()
		{
			// Sets the request time to the current UTC time just before the base class builds the
			// bytes, so each call carries a fresh timestamp.
			request.Time = DateTime.UtcNow;
			return base.GetData();
		}

		/// <summary>
		/// Splits tbr, a number of minutes that may hold a fraction, into days, hours, minutes and
		/// seconds, and formats ttkt seconds as minutes and seconds. For tbr 1500.5: days 1, hours
		/// (int)60.5 / 60 = 1, minutes (int)(1500.5 % 60) = 0, seconds 60 × 0.5 = 30.
		/// </summary>
		private string FormatTimings(double tbr, ushort ttkt)
		{
			//parse tbr into days, hours, minutes, seconds
			int days = (int) (tbr / 1440);
			// The cast binds before the division, so the remainder is truncated to whole minutes
			// and then integer-divided into hours.
			int hours = (int) (tbr % 1440) / 60;
			int minutes = (int) (tbr % 60);
			// tbr % 1 is the fractional minute; with the editor's 30 second step it is 0 or 0.5,
			// giving 0 or 30 seconds.
			int seconds = (int) (60.0 * (tbr % 1));

			// ttkt 1275 becomes a TimeSpan of 21 minutes 15 seconds.
			return string.Format("TBR: {0}, TTKT: {1}", new TimeSpan(days, hours, minutes, seconds).ToDisplayString(), new TimeSpan(0, ttkt / 60, ttkt % 60).ToDisplayString());
		}

		/// <summary>
		/// Lists every value of T paired with its description, for a DropDownEditor. T is expected
		/// to be an enum type, as every call here passes one.
		/// </summary>
		private List<NamedValue<T>> GetOptions<T>()
		{
			return Enum.GetValues(typeof(T)).OfType<T>().Select(x => new NamedValue<T>(x, ((Enum) Convert.ChangeType(x, typeof(Enum))).GetDescription())).ToList();
		}

		/// <summary>
		/// Identifies each item's setting through NamedEnum. Members are declared alphabetically
		/// with values counting up from 0, so GetItemTypes lists them in that order, and inserting
		/// a member shifts the values of all the members after it.
		/// </summary>
		private enum Setting
		{
			BlockInvalidGpsReports = 0,
			DeliveryShortCode,
			EmergencyAwakeTimings,
			EmergencyCallable,
			EmergencyMotionSensorWait,
			EmergencyReportFlood,
			EmergencySamePlaceSkipReports,
			EmergencyTimings,
			MotionSensorAwakes,
			MotionSensorBegin,
			MotionSensorEnd,
			NormalAwakeTimings,
			NormalCallable,
			NormalMotionSensorWait,
			NormalSamePlaceSkipReports,
			NormalTimings,
			OutputPinStates,
			OutputPinsSetup,
			SignalingRepetitions,
			TestAwakeTimings,
			TestCallable,
			TestMotionSensorWait,
			TestSamePlaceSkipReports,
			TestTimings
		}
	}
}
