/*
 * Holds the catalogue of type 3 update commands and builds the command set each modem model
 * accepts. The constructor puts one template per tag, with its fields in order, into
 * availableItems and leaves Items empty. Each Get* method either starts from a new instance and
 * adds commands, or takes another model's result and chains Modify, Add and Remove onto it. Those
 * calls narrow ranges by field index, set special values, hide fields, rename items and set
 * profiles. Chains run GetShoutGsm100 to GetShoutTSOne100, GetShoutNano101To119 to
 * GetShoutTS100To125, and within the 9602 LP and GSM methods, so changing a base reaches every
 * model built on it.
 */
using Ixretec.RemoteUpdateEditor.Editors;
using System.Collections.Generic;
using System;
using System.Linq;
namespace Ixretec.RemoteUpdateEditor
{
    public partial class UpdateRequest3Info
    {
        /// <summary>
        /// The catalogue defines each tag once, with its widest range, and a Numeric, TimeSpan or
        /// other editor type. Model builders start from an empty Items and only narrow these
        /// ranges.
        /// </summary>
        public UpdateRequest3Info()
        {
            // Items starts empty, so a builder that begins with new UpdateRequest3Info() offers
            // only the commands it adds. availableItems is rebuilt on every construction, so each
            // instance has its own templates. Every catalogue item below gets the Other profile
            // except GeneralProfileHeader and TrackingProfileHeader, which are Hidden; models
            // choose General or Tracking themselves. AddModifyContact's List field uses
            // GetListFieldInfoBase to make entry i as "Field i" with prefix "F" plus i, range
            // 0-251 and an "Exclude" null label, which model builders then rename and narrow.
            Items = new List<UpdateRequest3ItemInfo>();

            // Each entry lists its fields in order, and WithField(n) indexes into this order.
            // Entries with no fields are plain commands the operator only switches on.
            availableItems = new List<UpdateRequest3ItemInfo>
            {
                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.AddCallOutSchedule, UpdateRequest3ProfileType.Other, "Add Call Out Schedule", "",
                    new UpdateRequest3FieldInfo("Time", "", "0-86399", EditorType.TimeOfDay),
                    new UpdateRequest3FieldInfo("Link", "", "0-255", EditorType.DropDown)
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.AddGeofence, UpdateRequest3ProfileType.Other, "Add Geofence", "",
                    new UpdateRequest3FieldInfo("Name", "N", "0-252", EditorType.String),
                    new UpdateRequest3FieldInfo("Options", "O", "0-255", EditorType.Choices),
                    new UpdateRequest3FieldInfo("Profile", "P", "0-255", EditorType.Numeric),
                    new UpdateRequest3FieldInfo("Coordinates", "C", "0-31", EditorType.Coordinates)
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.AddModifyCannedMessage, UpdateRequest3ProfileType.Other, "Add/Modify Canned Message", "Adds or modifies a canned message.",
                    new UpdateRequest3FieldInfo("Code", "C", "0-255", EditorType.Numeric),
                    new UpdateRequest3FieldInfo("Index", "I", "0-65535", EditorType.Numeric),
                    new UpdateRequest3FieldInfo("Label", "L", "0-251", EditorType.String),
                    new UpdateRequest3FieldInfo("Text", "T", "0-251", EditorType.String)
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.AddModifyContact, UpdateRequest3ProfileType.Other, "Add/Modify Contact", "Fields which are not included will be treated as blank when adding. When modifying, only fields which are included will be changed.",
                    new UpdateRequest3FieldInfo("Code", "C", "0-65535", EditorType.Numeric),
                    new UpdateRequest3FieldInfo("", "", "0-224", EditorType.List, new EditorOptions {
                        GetListFieldInfoBase = (i => new UpdateRequest3FieldInfo("Field " + i, "F" + i, "0-251", EditorType.NullableString, new EditorOptions { NullLabel = "Exclude" }))
                    })
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.AwakeTimeBetweenReports, UpdateRequest3ProfileType.Other, "Awake Time Between Reports", "The frequency at which to send reports when the modem is tracking due to motion.",
                    new UpdateRequest3FieldInfo("Duration", "", "0-3932130:30", EditorType.TimeSpan)
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.AwakeTimeToKeepTrying, UpdateRequest3ProfileType.Other, "Awake Time To Keep Trying", "The time to try to send a report before giving up when the modem is tracking due to motion.",
                    new UpdateRequest3FieldInfo("Duration", "", "0-1275:5", EditorType.TimeSpan)
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.BlockInvalidGpsReports, UpdateRequest3ProfileType.Other, "Block Invalid GPS Reports", "",
                    new UpdateRequest3FieldInfo("Value", "", "0-1", EditorType.Boolean)
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.BlockInvalidGpsReportsPerMode, UpdateRequest3ProfileType.Other, "Block Invalid GPS Reports Per Mode", "",
                    new UpdateRequest3FieldInfo("In Normal Mode", "N", "0-1", EditorType.Boolean),
                    new UpdateRequest3FieldInfo("In Test Mode", "T", "0-1", EditorType.Boolean),
                    new UpdateRequest3FieldInfo("In Emergency Mode", "E", "0-1", EditorType.Boolean)
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.BufferAndSendMissedReports, UpdateRequest3ProfileType.Other, "Buffer and Send Missed Reports", "",
                    new UpdateRequest3FieldInfo("Enable", "E", "0-1", EditorType.Boolean),
                    new UpdateRequest3FieldInfo("Max to Skip Between Buffering", "S", "0-255", EditorType.Numeric),
                    new UpdateRequest3FieldInfo("Max Buffer Count", "B", "0-65535", EditorType.Numeric)
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.Callable, UpdateRequest3ProfileType.Other, "Callable", "",
                    new UpdateRequest3FieldInfo("Value", "", "0-255", EditorType.DropDown)
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.ClearCannedMessages, UpdateRequest3ProfileType.Other, "Clear Canned Messages", "Clears all canned messages."),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.ClearContacts, UpdateRequest3ProfileType.Other, "Clear Contacts", "Clears all contacts from the address book."),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.ClearLastRemoteUpdateTime, UpdateRequest3ProfileType.Other, "Clear Last Remote Update Time" ,""),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.DataCallDestination, UpdateRequest3ProfileType.Other, "Data Call Destination" ,"",
                    new UpdateRequest3FieldInfo("Type", "", "0-255", EditorType.DropDown),
                    new UpdateRequest3FieldInfo("Value", "", "0-254", EditorType.String)
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.DataLoggingEnabled, UpdateRequest3ProfileType.Other, "Data Logging Enabled" ,"",
                    new UpdateRequest3FieldInfo("Value", "", "0-1", EditorType.Boolean)
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.DecryptionKey, UpdateRequest3ProfileType.Other, "Decryption Key", "Sets the decryption key.",
                    new UpdateRequest3FieldInfo("Crypto Officer Password" ,"P", "0-223", EditorType.String),
                    new UpdateRequest3FieldInfo("Key" ,"K", "32", EditorType.Binary, new EditorOptions {
                        LabelOnTop = true
                    })
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.DelayFirstReport, UpdateRequest3ProfileType.Other, "Delay First Report" ,"",
                    new UpdateRequest3FieldInfo("Value", "", "0-1", EditorType.Boolean)
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.DelayFirstReportWhileInMotion, UpdateRequest3ProfileType.Other, "Delay First Report while in Motion" ,"",
                    new UpdateRequest3FieldInfo("Value", "", "0-1", EditorType.Boolean)
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.DeleteCannedMessage, UpdateRequest3ProfileType.Other, "Delete Canned Message", "Deletes a canned message.",
                    new UpdateRequest3FieldInfo("Code", "", "0-255", EditorType.Numeric)
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.DeleteContact, UpdateRequest3ProfileType.Other, "Delete Contact", "Deletes a contact from the address book by code.",
                    new UpdateRequest3FieldInfo("Code", "", "0-65535", EditorType.Numeric)
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.EmergencyAcknowledgement, UpdateRequest3ProfileType.Other, "Emergency Acknowledgement" ,"",
                    new UpdateRequest3FieldInfo("Value", "", "0-255", EditorType.DropDown)
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.EmergencyAwakeTimeBetweenReports, UpdateRequest3ProfileType.Other, "Emergency Awake Time Between Reports" ,"",
                    new UpdateRequest3FieldInfo("Duration", "", "0-3932130:30", EditorType.TimeSpan)
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.EmergencyAwakeTimeToKeepTrying, UpdateRequest3ProfileType.Other, "Emergency Awake Time to Keep Trying" ,"",
                    new UpdateRequest3FieldInfo("Duration", "", "0-1275:5", EditorType.TimeSpan)
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.EmergencyCallable, UpdateRequest3ProfileType.Other, "Emergency Callable" ,"",
                    new UpdateRequest3FieldInfo("Value", "", "0-255", EditorType.DropDown)
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.EmergencyEnabled, UpdateRequest3ProfileType.Other, "Emergency Enabled" ,"",
                    new UpdateRequest3FieldInfo("Value", "", "0-1", EditorType.Boolean)
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.EmergencyMailboxChecksBetweenReportCycles, UpdateRequest3ProfileType.Other, "Emergency Mailbox Checks Between Report Cycles", "",
                    new UpdateRequest3FieldInfo("Value", "", "0-255", EditorType.Numeric)
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.EmergencyMotionSensorWait, UpdateRequest3ProfileType.Other, "Emergency Motion Sensor Wait" ,"",
                    new UpdateRequest3FieldInfo("Duration", "", "0-3932100:60", EditorType.TimeSpan)
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.EmergencyReportFlood, UpdateRequest3ProfileType.Other, "Emergency Report Flood" ,"",
                    new UpdateRequest3FieldInfo("Value", "", "0-255", EditorType.Numeric)
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.EmergencySamePlaceSkipReports, UpdateRequest3ProfileType.Other, "Emergency Same Place Skip Reports" ,"",
                    new UpdateRequest3FieldInfo("Mode" ,"M", "0-255", EditorType.DropDown),
                    new UpdateRequest3FieldInfo("Radius", "R", "0-65535", EditorType.Numeric),
                    new UpdateRequest3FieldInfo("Cycles before Skipping", "B", "0-65535", EditorType.Numeric),
                    new UpdateRequest3FieldInfo("Cycles to Skip", "S", "0-65535", EditorType.Numeric)
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.EmergencyTimeBetweenReports, UpdateRequest3ProfileType.Other, "Emergency Time Between Reports" ,"",
                    new UpdateRequest3FieldInfo("Duration", "", "0-3932130:30", EditorType.TimeSpan)
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.EmergencyTimeToKeepTrying, UpdateRequest3ProfileType.Other, "Emergency Time to Keep Trying" ,"",
                    new UpdateRequest3FieldInfo("Duration", "", "0-1275:5", EditorType.TimeSpan)
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.EncryptionKey, UpdateRequest3ProfileType.Other, "Encryption Key", "Sets the encryption key.",
                    new UpdateRequest3FieldInfo("Crypto Officer Password" ,"P", "0-223", EditorType.String),
                    new UpdateRequest3FieldInfo("Key" ,"K", "32", EditorType.Binary, new EditorOptions {
                        LabelOnTop = true
                    })
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.GeneralProfileHeader, UpdateRequest3ProfileType.Hidden, "General Profile Header" ,"",
                    new UpdateRequest3FieldInfo("Profile Number", "", "0-255", EditorType.Numeric)
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.GeofenceCheckFrequency, UpdateRequest3ProfileType.Other, "Geofence Check Frequency" ,"",
                    new UpdateRequest3FieldInfo("Search Duration", "S", "0-255", EditorType.TimeSpan),
                    new UpdateRequest3FieldInfo("Frequency", "F", "0-3932130:30", EditorType.TimeSpan)
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.GsmSendMethod, UpdateRequest3ProfileType.Other, "GSM Send Method" ,"",
                    new UpdateRequest3FieldInfo("Value", "", "0-255", EditorType.DropDown)
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.GsmTcpConnectionType, UpdateRequest3ProfileType.Other, "GSM TCP Connection Type" ,"",
                    new UpdateRequest3FieldInfo("Value", "", "0-255", EditorType.DropDown)
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.GsmTcpDestination, UpdateRequest3ProfileType.Other, "GSM TCP Destination" ,"",
                    new UpdateRequest3FieldInfo("IP Address", "", "0-253", EditorType.String),
                    new UpdateRequest3FieldInfo("Port", "", "0-65535", EditorType.Numeric)
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.GsmTcpTimeOuts, UpdateRequest3ProfileType.Other, "GSM TCP Time Outs" ,"",
                    new UpdateRequest3FieldInfo("Inactivity", "I", "0-255", EditorType.TimeSpan),
                    new UpdateRequest3FieldInfo("Closing", "C", "0-255", EditorType.TimeSpan)
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.IgnoreTestAndEmergencySwitches, UpdateRequest3ProfileType.Other, "Ignore Test and Emergency Switches" ,"",
                    new UpdateRequest3FieldInfo("Value", "", "0-1", EditorType.Boolean)
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.IncludeGpsInMessages, UpdateRequest3ProfileType.Other, "Include GPS in Messages" ,"",
                    new UpdateRequest3FieldInfo("Value", "", "0-1", EditorType.Boolean)
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.InputPin, UpdateRequest3ProfileType.Other, "Input Pin" ,"",
                    new UpdateRequest3FieldInfo("Number", "N", "0-255", EditorType.Numeric),
                    new UpdateRequest3FieldInfo("Type", "T", "0-255", EditorType.DropDown),
                    new UpdateRequest3FieldInfo("Options", "O", "0-255", EditorType.Choices)
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.Links, UpdateRequest3ProfileType.Other, "Links" ,"",
                    new UpdateRequest3FieldInfo("Allowed", "A", "0-255", EditorType.Choices),
                    new UpdateRequest3FieldInfo("Primary", "P", "0-255", EditorType.DropDown)
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.LinkSwitchTime, UpdateRequest3ProfileType.Other, "Link Switch Time" ,"",
                    new UpdateRequest3FieldInfo("Duration", "", "0-3932130:30", EditorType.TimeSpan)
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.LockPin, UpdateRequest3ProfileType.Other, "Lock Pin" ,"",
                    new UpdateRequest3FieldInfo("Pin", "", "0-9999", EditorType.NullableNumeric, new EditorOptions {
                        NullLabel = "Clear"
                    })
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.MailboxCheckRate, UpdateRequest3ProfileType.Other, "Mailbox Check Rate" ,"",
                    new UpdateRequest3FieldInfo("Frequency", "", "0-3932130:30", EditorType.TimeSpan)
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.MailboxChecksBetweenReportCycles, UpdateRequest3ProfileType.Other, "Mailbox Checks Between Report Cycles", "",
                    new UpdateRequest3FieldInfo("Value", "", "0-255", EditorType.Numeric)
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.ManDown, UpdateRequest3ProfileType.Other, "Man Down" ,"",
                    new UpdateRequest3FieldInfo("Enable", "E", "0-1", EditorType.Boolean),
                    new UpdateRequest3FieldInfo("Countdown Duration", "C", "0-65535", EditorType.TimeSpan),
                    new UpdateRequest3FieldInfo("Flags", "F", "0-255", EditorType.Choices)
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.ManDownTimeDown, UpdateRequest3ProfileType.Other, "Man Down Time Down" ,"",
                    new UpdateRequest3FieldInfo("Duration", "", "0-65535", EditorType.TimeSpan)
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.MapPin, UpdateRequest3ProfileType.Other, "Map Pin" ,"",
                    new UpdateRequest3FieldInfo("Pin" ,"", "0-65535", EditorType.Numeric)
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.ModifyGeofence, UpdateRequest3ProfileType.Other, "Modify Geofence" ,"",
                    new UpdateRequest3FieldInfo("Identifier", "I", "0-253", EditorType.String),
                    new UpdateRequest3FieldInfo("New Identifier", "NI", "0-253", EditorType.NullableString, new EditorOptions { NullLabel = "Keep same" }),
                    new UpdateRequest3FieldInfo("New Options", "NO", "0-255", EditorType.NullableChoices, new EditorOptions { NullLabel = "Keep same" }),
                    new UpdateRequest3FieldInfo("New Profile", "NP", "0-255", EditorType.NullableNumeric, new EditorOptions { NullLabel = "Keep same" })
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.MotionSensorAwakes, UpdateRequest3ProfileType.Other, "Motion Sensor Awakes" ,"",
                    new UpdateRequest3FieldInfo("Value" ,"", "0-1", EditorType.Boolean)
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.MotionSensorAwakesPerMode, UpdateRequest3ProfileType.Other, "Motion Sensor Awakes Per Mode" ,"",
                    new UpdateRequest3FieldInfo("In Normal Mode", "N", "0-1", EditorType.Boolean),
                    new UpdateRequest3FieldInfo("In Test Mode", "T", "0-1", EditorType.Boolean),
                    new UpdateRequest3FieldInfo("In Emergency Mode", "E", "0-1", EditorType.Boolean)
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.MotionSensorBegin, UpdateRequest3ProfileType.Other, "Motion Sensor Begin" ,"",
                    new UpdateRequest3FieldInfo("Window Count", "WC", "0-255", EditorType.Numeric),
                    new UpdateRequest3FieldInfo("Sensitivity", "S", "0-255", EditorType.Numeric)
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.MotionSensorBeginWithWindowSize, UpdateRequest3ProfileType.Other, "Motion Sensor Begin with Window Size" ,"",
                    new UpdateRequest3FieldInfo("Window Size", "WS", "0-255", EditorType.TimeSpan),
                    new UpdateRequest3FieldInfo("Window Count", "WC", "0-255", EditorType.Numeric),
                    new UpdateRequest3FieldInfo("Sensitivity" ,"S", "0-255", EditorType.Numeric)
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.MotionSensorEnd, UpdateRequest3ProfileType.Other, "Motion Sensor End" ,"",
                    new UpdateRequest3FieldInfo("Duration", "", "0-15300:60", EditorType.TimeSpan)
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.MotionSensorWait, UpdateRequest3ProfileType.Other, "Motion Sensor Wait" ,"",
                    new UpdateRequest3FieldInfo("Duration", "", "0-3932100:60", EditorType.TimeSpan)
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.OutputPinStates, UpdateRequest3ProfileType.Other, "Output Pin States" ,"",
                    new UpdateRequest3FieldInfo("Pin 0", "", "0-1", EditorType.Boolean, new EditorOptions {
                        TrueLabel = "Set",
                        FalseLabel = "Clear"
                    }),
                    new UpdateRequest3FieldInfo("Pin 1", "", "0-1", EditorType.Boolean, new EditorOptions {
                        TrueLabel = "Set",
                        FalseLabel = "Clear"
                    }),
                    new UpdateRequest3FieldInfo("Pin 2", "", "0-1", EditorType.Boolean, new EditorOptions {
                        TrueLabel = "Set",
                        FalseLabel = "Clear"
                    }),
                    new UpdateRequest3FieldInfo("Pin 3", "", "0-1", EditorType.Boolean, new EditorOptions {
                        TrueLabel = "Set",
                        FalseLabel = "Clear"
                    }),
                    new UpdateRequest3FieldInfo("Pin 4", "", "0-1", EditorType.Boolean, new EditorOptions {
                        TrueLabel = "Set",
                        FalseLabel = "Clear"
                    }),
                    new UpdateRequest3FieldInfo("Pin 5", "", "0-1", EditorType.Boolean, new EditorOptions {
                        TrueLabel = "Set",
                        FalseLabel = "Clear"
                    }),
                    new UpdateRequest3FieldInfo("Pin 6", "", "0-1", EditorType.Boolean, new EditorOptions {
                        TrueLabel = "Set",
                        FalseLabel = "Clear"
                    }),
                    new UpdateRequest3FieldInfo("Pin 7", "", "0-1", EditorType.Boolean, new EditorOptions {
                        TrueLabel = "Set",
                        FalseLabel = "Clear"
                    })
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.PollAntennaStatus, UpdateRequest3ProfileType.Other, "Poll Antenna Status" ,""),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.PollDeviceState, UpdateRequest3ProfileType.Other, "Poll Device State" ,""),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.PollEmergencyActivationSource, UpdateRequest3ProfileType.Other, "Poll Emergency Activation Source" ,""),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.PollGsmLastReportTimes, UpdateRequest3ProfileType.Other, "Poll GSM Last Report Times" ,""),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.PollIridiumLastReportTimes, UpdateRequest3ProfileType.Other, "Poll Iridium Last Report Times" ,""),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.PollReport, UpdateRequest3ProfileType.Other, "Poll Report", "Poll the modem for a report."),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.PollStatistics, UpdateRequest3ProfileType.Other, "Poll Statistics" ,""),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.PowerUpDelay, UpdateRequest3ProfileType.Other, "Power Up Delay" ,"",
                    new UpdateRequest3FieldInfo("Date Time", "", "0-315537897599", EditorType.NullableTime)
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.PowerUpTimeout, UpdateRequest3ProfileType.Other, "Power Up Timeout" ,"",
                    new UpdateRequest3FieldInfo("GPS Search Time" ,"S", "0-255", EditorType.TimeSpan),
                    new UpdateRequest3FieldInfo("Retry Time" ,"R", "0-3932130:30", EditorType.TimeSpan)
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.QueuedReports, UpdateRequest3ProfileType.Other, "Queued Reports" ,"",
                    new UpdateRequest3FieldInfo("Restricted", "R", "0-1", EditorType.Boolean),
                    new UpdateRequest3FieldInfo("Failed", "F", "0-1", EditorType.Boolean)
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.RemoteUpdateTimeCheckEnabled, UpdateRequest3ProfileType.Other, "Remote Update Time Check Enabled", "",
                    new UpdateRequest3FieldInfo("Value", "", "0-1", EditorType.Boolean)
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.RemoveCallOutSchedule, UpdateRequest3ProfileType.Other, "Remove Call Out Schedule" ,"",
                    new UpdateRequest3FieldInfo("Time", "", "0-86399", EditorType.TimeOfDay)
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.RemoveGeofence, UpdateRequest3ProfileType.Other, "Remove Geofence" ,"",
                    new UpdateRequest3FieldInfo("Identifier", "", "0-255", EditorType.String)
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.ReportFlood, UpdateRequest3ProfileType.Other, "Report Flood" ,"",
                    new UpdateRequest3FieldInfo("Value", "", "0-255", EditorType.Numeric)
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.ReportFormat, UpdateRequest3ProfileType.Other, "Report Format" ,"",
                    new UpdateRequest3FieldInfo("Format", "", "0-255", EditorType.DropDown)
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.ResponseMethod, UpdateRequest3ProfileType.Other, "Response Method" ,"",
                    new UpdateRequest3FieldInfo("Method", "", "0-255", EditorType.DropDown)
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.SamePlaceSkipReports, UpdateRequest3ProfileType.Other, "Same Place Skip Reports" ,"",
                    new UpdateRequest3FieldInfo("Mode" ,"M", "0-255", EditorType.DropDown),
                    new UpdateRequest3FieldInfo("Radius", "R", "0-65535", EditorType.Numeric),
                    new UpdateRequest3FieldInfo("Cycles before Skipping", "B", "0-65535", EditorType.Numeric),
                    new UpdateRequest3FieldInfo("Cycles to Skip", "S", "0-65535", EditorType.Numeric)
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.SignalingPins, UpdateRequest3ProfileType.Other, "Signaling Pins" ,"",
                    new UpdateRequest3FieldInfo("Pins", "", "0-255", EditorType.Choices)
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.SignalingRepetitions, UpdateRequest3ProfileType.Other, "Signaling Repetitions" ,"",
                    new UpdateRequest3FieldInfo("Count", "", "0-255", EditorType.Numeric)
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.SmsDestination, UpdateRequest3ProfileType.Other, "SMS Destination" ,"",
                    new UpdateRequest3FieldInfo("Type", "", "0-255", EditorType.DropDown),
                    new UpdateRequest3FieldInfo("Value", "", "0-254", EditorType.String)
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.SmsEmailDestination, UpdateRequest3ProfileType.Other, "SMS Email Destination" ,"",
                    new UpdateRequest3FieldInfo("Value", "", "0-255", EditorType.String)
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.SmsPhoneNumberDestination, UpdateRequest3ProfileType.Other, "SMS Phone Number Destination" ,"",
                    new UpdateRequest3FieldInfo("Type", "", "0-255", EditorType.Numeric),
                    new UpdateRequest3FieldInfo("Value", "", "0-254", EditorType.String)
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.SmsValidityPeriod, UpdateRequest3ProfileType.Other, "SMS Validity Period" ,"",
                    new UpdateRequest3FieldInfo("Value", "", "0-255", EditorType.Numeric)
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.StartupProfile, UpdateRequest3ProfileType.Other, "Startup Profile" ,"",
                    new UpdateRequest3FieldInfo("Value", "", "0-255", EditorType.Numeric)
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.SuccessfulSendRequired, UpdateRequest3ProfileType.Other, "Successful Send Required" ,"",
                    new UpdateRequest3FieldInfo("Value", "", "0-255", EditorType.DropDown)
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.TestAwakeTimeBetweenReports, UpdateRequest3ProfileType.Other, "Test Awake Time Between Reports" ,"",
                    new UpdateRequest3FieldInfo("Duration", "", "0-3932130:30", EditorType.TimeSpan)
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.TestAwakeTimeToKeepTrying, UpdateRequest3ProfileType.Other, "Test Awake Time to Keep Trying" ,"",
                    new UpdateRequest3FieldInfo("Duration", "", "0-1275:5", EditorType.TimeSpan)
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.TestCallable, UpdateRequest3ProfileType.Other, "Test Callable" ,"",
                    new UpdateRequest3FieldInfo("Value", "", "0-255", EditorType.DropDown)
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.TestMotionSensorWait, UpdateRequest3ProfileType.Other, "Test Motion Sensor Wait" ,"",
                    new UpdateRequest3FieldInfo("Duration", "", "0-3932100:60", EditorType.TimeSpan)
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.TestReportFlood, UpdateRequest3ProfileType.Other, "Test Report Flood" ,"",
                    new UpdateRequest3FieldInfo("Value", "", "0-255", EditorType.Numeric)
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.TestSamePlaceSkipReports, UpdateRequest3ProfileType.Other, "Test Same Place Skip Reports" ,"",
                    new UpdateRequest3FieldInfo("Mode", "M", "0-255", EditorType.DropDown),
                    new UpdateRequest3FieldInfo("Radius", "R", "0-65535", EditorType.Numeric),
                    new UpdateRequest3FieldInfo("Cycles before Skipping", "B", "0-65535", EditorType.Numeric),
                    new UpdateRequest3FieldInfo("Cycles to Skip", "S", "0-65535", EditorType.Numeric)
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.TestTimeBetweenReports, UpdateRequest3ProfileType.Other, "Test Time Between Reports" ,"",
                    new UpdateRequest3FieldInfo("Duration", "", "0-3932130:30", EditorType.TimeSpan)
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.TestTimeToKeepTrying, UpdateRequest3ProfileType.Other, "Test Time to Keep Trying" ,"",
                    new UpdateRequest3FieldInfo("Duration", "", "0-1275:5", EditorType.TimeSpan)
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.Time, UpdateRequest3ProfileType.Other, "Time" ,"",
                    new UpdateRequest3FieldInfo("Value", "", "62135596800-64283080446", EditorType.Time)
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.TimeBetweenReports, UpdateRequest3ProfileType.Other, "Time Between Reports", "The frequency at which to send reports.",
                    new UpdateRequest3FieldInfo("Duration", "", "0-3932130:30", EditorType.TimeSpan)
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.TimeToKeepTrying, UpdateRequest3ProfileType.Other, "Time to Keep Trying", "The time to try to send a report before giving up.",
                    new UpdateRequest3FieldInfo("Duration", "", "0-1275:5", EditorType.TimeSpan)
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.TrackingEnabled, UpdateRequest3ProfileType.Other, "Tracking Enabled" ,"",
                    new UpdateRequest3FieldInfo("Value", "", "0-1", EditorType.Boolean)
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.TrackingMethod, UpdateRequest3ProfileType.Other, "Tracking Method", "",
                    new UpdateRequest3FieldInfo("Method", "", "0-255", EditorType.DropDown)
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.TrackingProfileHeader, UpdateRequest3ProfileType.Hidden, "Tracking Profile Header" ,"",
                    new UpdateRequest3FieldInfo("Profile Number", "", "0-255", EditorType.Numeric)
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.UseAlternateMotionSettings, UpdateRequest3ProfileType.Other, "Use Alternate Motion Settings" ,"",
                    new UpdateRequest3FieldInfo("Value", "", "0-1", EditorType.Boolean)
                ),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.ZeroizeFirmware, UpdateRequest3ProfileType.Other, "Zeroize Firmware" ,""),

                new UpdateRequest3ItemInfo(Ixretec.RemoteUpdate.UpdateRequest3Tag.ZeroizeKeys, UpdateRequest3ProfileType.Other, "Zeroize Keys", "Sets the encryption and decryption keys to all zeros.",
                    new UpdateRequest3FieldInfo("Crypto Officer Password", "", "0-255", EditorType.String)
                )
            };
        }

        

        /// <summary>
        /// Builds on TS210. Each Get* call creates a new instance, so the chained changes never
        /// alter what TS210 itself returns.
        /// </summary>
        public static UpdateRequest3Info GetShoutTSOne100()
        {
            // Modify, not Add: TS210 already adds AddModifyContact, and a second Add would list
            // the tag twice.
            return UpdateRequest3Info.GetShoutTS210()
                .Modify(Ixretec.RemoteUpdate.UpdateRequest3Tag.AddModifyContact)
                    .WithField(0).SetRange("2-65535")
                    .WithField(1).SetRange("5")
                        .WithListField(4).SetListFieldName("Group").SetListFieldPrefix("G").SetListFieldRange("0-30")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.AddModifyCannedMessage)
                    .WithField(0).SetRange("30-99")
                    .WithField(1).SetRange("0-999")
                    .WithField(2).SetRange("1-100")
                    .WithField(3).SetRange("0-250")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.DeleteCannedMessage)
                    .WithField(0).SetRange("30-99")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.ClearCannedMessages)
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.MapPin)
                    .WithField(0).SetRange("0-9999")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.ZeroizeFirmware)
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.PollDeviceState);
        }

        /// <summary>
        /// Offers every catalogue item with its template ranges and no model restrictions.
        /// </summary>
        public static UpdateRequest3Info GetGeneric()
        {
            // The constructor has already filled settings.availableItems with one template for
            // every tag, the two Hidden profile headers included, and left Items empty. Nothing is
            // narrowed afterwards, so every field keeps the catalogue's widest range with no
            // special values and no hidden fields. A contact code here allows 0-65535 where
            // GetShoutTS210 allows 2-65535, and all eight OutputPinStates pins show where the 9602
            // models keep three.
            UpdateRequest3Info settings = new UpdateRequest3Info();

            // Each template is copied so the returned configuration can be edited without touching
            // the catalogue.
            foreach (var availableItem in settings.availableItems)
            {
                // Templates go in one per tag and in catalogue order, so no tag appears twice and
                // Items matches the catalogue's length.
                settings.Items.Add(new UpdateRequest3ItemInfo(availableItem));
            }

            // No Add, Modify or Remove call is involved, so changes to the model builders never
            // reach this set.
            return settings;
        }

        /// <summary>
        /// Uses exactly the Nano 1.20-1.45 command set. Changes to that builder apply here too.
        /// </summary>
        public static UpdateRequest3Info GetShoutTS100To125()
        {
            // The result is the one GetShoutNano120To145 builds: its 15 commands, none given a
            // profile, so all stay Other. ReportFormat is 1-7, the mailbox check counts are 0-255,
            // and the report intervals are 0-604830:30 with Continuous at 0 and no Never value. To
            // let this model differ, chain Modify, Add or Remove onto the returned value here, as
            // GetShoutTS200To201 does with its base, rather than editing the Nano builder.
            return GetShoutNano120To145();
        }

        /// <summary>
        /// Takes the GSM 1.12-1.15 set and strips the GSM-only commands. Remove is a no-op for tags
        /// the base lacks, so a base that drops one of these still builds.
        /// </summary>
        public static UpdateRequest3Info GetShoutTS200To201()
        {
            // AddCallOutSchedule's field 1 is the Link drop-down, hidden so only the time of day
            // is shown. Links becomes "Link": field 0, the Allowed choices, narrows from the
            // inherited 0-3 to 0-1, and field 1, Primary, is hidden. Every Modify targets a tag
            // the base chain adds: AddCallOutSchedule and Links in GetShoutGsm100,
            // PollIridiumLastReportTimes in GetShoutGsm110To111. The nine removals are the four
            // Gsm* transport commands, LinkSwitchTime, PollGsmLastReportTimes and the three Sms*
            // settings. IncludeGpsInMessages and MailboxCheckRate stay.
            return UpdateRequest3Info.GetShoutGsm112To115()
                .Modify(Ixretec.RemoteUpdate.UpdateRequest3Tag.AddCallOutSchedule)
                    .WithField(1).Hide()
                .Modify(Ixretec.RemoteUpdate.UpdateRequest3Tag.Links)
                    .SetName("Link")
                    .WithField(0).SetRange("0-1")
                    .WithField(1).Hide()
                .Modify(Ixretec.RemoteUpdate.UpdateRequest3Tag.PollIridiumLastReportTimes)
                    .SetName("Poll Last Report Times")
                .Remove(Ixretec.RemoteUpdate.UpdateRequest3Tag.GsmSendMethod)
                .Remove(Ixretec.RemoteUpdate.UpdateRequest3Tag.GsmTcpConnectionType)
                .Remove(Ixretec.RemoteUpdate.UpdateRequest3Tag.GsmTcpDestination)
                .Remove(Ixretec.RemoteUpdate.UpdateRequest3Tag.GsmTcpTimeOuts)
                .Remove(Ixretec.RemoteUpdate.UpdateRequest3Tag.LinkSwitchTime)
                .Remove(Ixretec.RemoteUpdate.UpdateRequest3Tag.PollGsmLastReportTimes)
                .Remove(Ixretec.RemoteUpdate.UpdateRequest3Tag.SmsEmailDestination)
                .Remove(Ixretec.RemoteUpdate.UpdateRequest3Tag.SmsPhoneNumberDestination)
                .Remove(Ixretec.RemoteUpdate.UpdateRequest3Tag.SmsValidityPeriod);

        }

        /// <summary>
        /// Modems that accept contacts, keys and a lock pin on top of TS 2.00-2.01.
        /// </summary>
        public static UpdateRequest3Info GetShoutTS210()
        {
            // LockPin keeps the catalogue's Pin field, 0-9999 with a Clear null label.
            // AddModifyContact's field 0 (Code) and DeleteContact's code both start at 2, so both
            // exclude codes 0 and 1. Field 1 is the catalogue's List field: its range narrows from
            // 0-224 to 4, and entries 0 to 3 become Name/N, Email/E, Phone/P and Location/L, each
            // with its own range. The password field of EncryptionKey, DecryptionKey and
            // ZeroizeKeys narrows to 8-16, from 0-223 for the keys and 0-255 for ZeroizeKeys. The
            // Key field with range 32 is unchanged.
            return UpdateRequest3Info.GetShoutTS200To201()
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.LockPin)
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.AddModifyContact)
                    .WithField(0).SetRange("2-65535")
                    .WithField(1).SetRange("4")
                        .WithListField(0).SetListFieldName("Name").SetListFieldPrefix("N").SetListFieldRange("1-30")
                        .WithListField(1).SetListFieldName("Email").SetListFieldPrefix("E").SetListFieldRange("0-50")
                        .WithListField(2).SetListFieldName("Phone").SetListFieldPrefix("P").SetListFieldRange("0-30")
                        .WithListField(3).SetListFieldName("Location").SetListFieldPrefix("L").SetListFieldRange("0-30")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.DeleteContact)
                    .WithField(0).SetRange("2-65535")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.ClearContacts)
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.EncryptionKey)
                    .WithField(0).SetRange("8-16")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.DecryptionKey)
                    .WithField(0).SetRange("8-16")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.ZeroizeKeys)
                    .WithField(0).SetRange("8-16");
        }

        /// <summary>
        /// Starts from an empty set, so only the commands added here are offered.
        /// </summary>
        public static UpdateRequest3Info GetShoutNano101To119()
        {
            // Both report-interval items pair a range ending in the extra value 3888060 with a
            // Never special at that value. Both time-to-keep-trying items list 0 on its own before
            // 90-1275:5, with 0 labelled Once and 1275, the top of the range, labelled Until Next
            // Report. DataLoggingEnabled, EmergencyEnabled, IncludeGpsInMessages, TrackingEnabled
            // and the field-less PollReport take no WithField and keep their catalogue form.
            // Callable and EmergencyCallable narrow their drop-downs from 0-255 to 0-1, and
            // ReportFormat allows only 3-7. No SetProfile is called, so every item stays Other.
            return new UpdateRequest3Info()
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.Callable)
                    .WithField(0).SetRange("0-1")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.DataLoggingEnabled)
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.EmergencyCallable)
                    .WithField(0).SetRange("0-1")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.EmergencyEnabled)
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.EmergencyMailboxChecksBetweenReportCycles)
                    .WithField(0).SetRange("0-50")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.EmergencyReportFlood)
                    .WithField(0).SetRange("1-255")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.EmergencyTimeBetweenReports)
                    .WithField(0).SetRange("0-604830:30,3888060")
                        .AddSpecial(0, "Continuous")
                        .AddSpecial(3888060, "Never")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.EmergencyTimeToKeepTrying)
                    .WithField(0).SetRange("0,90-1275:5")
                        .AddSpecial(0, "Once")
                        .AddSpecial(1275, "Until Next Report")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.IncludeGpsInMessages)
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.MailboxChecksBetweenReportCycles)
                    .WithField(0).SetRange("0-50")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.PollReport)
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.ReportFormat)
                    .WithField(0).SetRange("3-7")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.TimeBetweenReports)
                    .WithField(0).SetRange("0-604830:30,3888060")
                        .AddSpecial(0, "Continuous")
                        .AddSpecial(3888060, "Never")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.TimeToKeepTrying)
                    .WithField(0).SetRange("0,90-1275:5")
                        .AddSpecial(0, "Once")
                        .AddSpecial(1275, "Until Next Report")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.TrackingEnabled);
        }

        /// <summary>
        /// Widens the Nano 1.01-1.19 limits and drops the "Never" value.
        /// </summary>
        public static UpdateRequest3Info GetShoutNano120To145()
        {
            // Every tag modified here comes from GetShoutNano101To119, and WithField(0) is each
            // one's only field. The mailbox check counts widen from 0-50 to the catalogue's 0-255,
            // EmergencyReportFlood from 1-255 to 0-255, and ReportFormat from 3-7 to 1-7. For the
            // two report-interval items the range loses its trailing 3888060 and the Never special
            // at that value is removed in the same chain, so range and specials change together.
            // The Continuous special at 0 stays because 0 is still in range. The callable and
            // time-to-keep-trying items pass through unchanged.
            return GetShoutNano101To119()
                .Modify(Ixretec.RemoteUpdate.UpdateRequest3Tag.EmergencyMailboxChecksBetweenReportCycles)
                    .WithField(0).SetRange("0-255")
                .Modify(Ixretec.RemoteUpdate.UpdateRequest3Tag.EmergencyReportFlood)
                    .WithField(0).SetRange("0-255")
                .Modify(Ixretec.RemoteUpdate.UpdateRequest3Tag.EmergencyTimeBetweenReports)
                    .WithField(0).SetRange("0-604830:30")
                        .RemoveSpecial(3888060)
                .Modify(Ixretec.RemoteUpdate.UpdateRequest3Tag.MailboxChecksBetweenReportCycles)
                    .WithField(0).SetRange("0-255")
                .Modify(Ixretec.RemoteUpdate.UpdateRequest3Tag.ReportFormat)
                    .WithField(0).SetRange("1-7")
                .Modify(Ixretec.RemoteUpdate.UpdateRequest3Tag.TimeBetweenReports)
                    .WithField(0).SetRange("0-604830:30")
                        .RemoveSpecial(3888060);
        }

        /// <summary>
        /// Stand-alone set. Range and special values are spelt out here rather than inherited.
        /// </summary>
        public static UpdateRequest3Info GetA3laXgs100()
        {
            // Eleven commands, none given a profile, so all stay Other. The report interval keeps
            // the Never value at 3888060, like GetShoutNano101To119. SmsDestination and
            // DataCallDestination both narrow field 0 (Type) to 0-1. Their field 1, the String
            // Value, narrows from the catalogue's 0-254 to 0-50 and 0-20 respectively.
            // SmsValidityPeriod and DataLoggingEnabled keep their catalogue ranges. ReportFormat
            // is 1-5 here, narrower than the 1-7 of the other models, and the TrackingMethod and
            // ResponseMethod drop-downs offer 0-2.
            return new UpdateRequest3Info()
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.TimeBetweenReports)
                    .WithField(0).SetRange("0-604830:30,3888060")
                        .AddSpecial(0, "Continuous")
                        .AddSpecial(3888060, "Never")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.TimeToKeepTrying)
                    .WithField(0).SetRange("0,90-1275:5")
                        .AddSpecial(0, "Once")
                        .AddSpecial(1275, "Until Next Report")

                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.Callable)
                    .WithField(0).SetRange("0-1")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.ReportFormat)
                    .WithField(0).SetRange("1-5")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.TrackingMethod)
                    .WithField(0).SetRange("0-2")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.ResponseMethod)
                    .WithField(0).SetRange("0-2")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.SmsDestination)
                    .WithField(0).SetRange("0-1")
                    .WithField(1).SetRange("0-50")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.SmsValidityPeriod)
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.DataCallDestination)
                    .WithField(0).SetRange("0-1")
                    .WithField(1).SetRange("0-20")

                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.DataLoggingEnabled);
        }

        /// <summary>
        /// Emergency, test and normal variants are added in matching triples, so keep their ranges
        /// in step.
        /// </summary>
        public static UpdateRequest3Info Get9602LP100To120()
        {
            // Callable, ReportFlood, SamePlaceSkipReports, TimeBetweenReports and TimeToKeepTrying
            // each appear in normal, Test and Emergency forms with identical settings. The report
            // intervals use 0-604800:30 with only the Continuous special at 0 and no Never value.
            // In the same-place items, field 0 (Mode) is 0-2, field 1 (Radius) is 10-65535 and
            // field 3 (Cycles to Skip) is 2-65535, while field 2 (Cycles before Skipping) keeps
            // the catalogue's 0-65535. OutputPinStates hides fields 3 to 7, leaving Pin 0 to Pin 2
            // with their Set and Clear labels. No item gets a profile.
            return new UpdateRequest3Info()
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.BlockInvalidGpsReportsPerMode)
                    .WithField(0).SetRange("0-7")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.Callable)
                    .WithField(0).SetRange("0-2")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.DataLoggingEnabled)
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.EmergencyAcknowledgement)
                    .WithField(0).SetRange("0-1")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.EmergencyCallable)
                    .WithField(0).SetRange("0-2")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.EmergencyEnabled)
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.EmergencyReportFlood)
                    .WithField(0).SetRange("0-255")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.EmergencySamePlaceSkipReports)
                    .WithField(0).SetRange("0-2")
                    .WithField(1).SetRange("10-65535")
                    .WithField(3).SetRange("2-65535")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.EmergencyTimeBetweenReports)
                    .WithField(0).SetRange("0-604800:30")
                        .AddSpecial(0, "Continuous")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.EmergencyTimeToKeepTrying)
                    .WithField(0).SetRange("0,90-1275:5")
                        .AddSpecial(0, "Once")
                        .AddSpecial(1275, "Until Next Report")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.OutputPinStates)
                    .WithField(3).Hide()
                    .WithField(4).Hide()
                    .WithField(5).Hide()
                    .WithField(6).Hide()
                    .WithField(7).Hide()
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.PollReport)
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.ReportFlood)
                    .WithField(0).SetRange("0-255")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.ReportFormat)
                    .WithField(0).SetRange("1-7")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.SamePlaceSkipReports)
                    .WithField(0).SetRange("0-2")
                    .WithField(1).SetRange("10-65535")
                    .WithField(3).SetRange("2-65535")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.TestCallable)
                    .WithField(0).SetRange("0-2")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.TestReportFlood)
                    .WithField(0).SetRange("0-255")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.TestSamePlaceSkipReports)
                    .WithField(0).SetRange("0-2")
                    .WithField(1).SetRange("10-65535")
                    .WithField(3).SetRange("2-65535")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.TestTimeBetweenReports)
                    .WithField(0).SetRange("0-604800:30")
                        .AddSpecial(0, "Continuous")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.TestTimeToKeepTrying)
                    .WithField(0).SetRange("0,90-1275:5")
                        .AddSpecial(0, "Once")
                        .AddSpecial(1275, "Until Next Report")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.TimeBetweenReports)
                    .WithField(0).SetRange("0-604800:30")
                        .AddSpecial(0, "Continuous")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.TimeToKeepTrying)
                    .WithField(0).SetRange("0,90-1275:5")
                        .AddSpecial(0, "Once")
                        .AddSpecial(1275, "Until Next Report");
        }

        /// <summary>
        /// Adds the awake and motion-sensor commands on top of LP 1.00-1.20. Nothing inherited is
        /// changed.
        /// </summary>
        public static UpdateRequest3Info Get9602LP130To144()
        {
            // The three awake-time pairs copy the settings of the report triples in
            // Get9602LP100To120: 0-604800:30 with Continuous at 0, and 0,90-1275:5 with Once and
            // Until Next Report. MotionSensorAwakesPerMode keeps its three catalogued 0-1
            // booleans. In MotionSensorBegin, field 0 (Window Count) is 0-60 and field 1
            // (Sensitivity) is 1-26. The GSM models set the same two limits through fields 1 and 2
            // of MotionSensorBeginWithWindowSize, so changing one does not change the other.
            // MotionSensorEnd narrows to 60-3600:60, MotionSensorWait to 0-86400:60, and
            // StartupProfile to 0-1.
            return Get9602LP100To120()
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.AwakeTimeBetweenReports)
                    .WithField(0).SetRange("0-604800:30")
                        .AddSpecial(0, "Continuous")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.AwakeTimeToKeepTrying)
                    .WithField(0).SetRange("0,90-1275:5")
                        .AddSpecial(0, "Once")
                        .AddSpecial(1275, "Until Next Report")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.EmergencyAwakeTimeBetweenReports)
                    .WithField(0).SetRange("0-604800:30")
                        .AddSpecial(0, "Continuous")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.EmergencyAwakeTimeToKeepTrying)
                    .WithField(0).SetRange("0,90-1275:5")
                        .AddSpecial(0, "Once")
                        .AddSpecial(1275, "Until Next Report")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.MotionSensorAwakesPerMode)
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.MotionSensorBegin)
                    .WithField(0).SetRange("0-60")
                    .WithField(1).SetRange("1-26")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.MotionSensorEnd)
                    .WithField(0).SetRange("60-3600:60")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.MotionSensorWait)
                    .WithField(0).SetRange("0-86400:60")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.StartupProfile)
                    .WithField(0).SetRange("0-1")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.TestAwakeTimeBetweenReports)
                    .WithField(0).SetRange("0-604800:30")
                        .AddSpecial(0, "Continuous")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.TestAwakeTimeToKeepTrying)
                    .WithField(0).SetRange("0,90-1275:5")
                        .AddSpecial(0, "Once")
                        .AddSpecial(1275, "Until Next Report");
        }

        /// <summary>
        /// The first model that sorts commands into General and Tracking profiles. Items given no
        /// SetProfile stay Other.
        /// </summary>
        public static UpdateRequest3Info Get9602Gsm100()
        {
            // In every chain here, SetProfile and SetName come right after Add and before the
            // first WithField; keep that order when adding items. GeneralProfileHeader and
            // TrackingProfileHeader get no SetProfile, so they keep the catalogue's Hidden type
            // rather than Other. The tracking header's 0-11 equals AddGeofence field 2 (Profile)
            // and ModifyGeofence field 3 (New Profile), and the general header's 0-1 equals
            // StartupProfile. Geofence names and identifiers in AddGeofence, ModifyGeofence and
            // RemoveGeofence are all 1-8. AddGeofence field 3 (Coordinates) allows 3-31 instead of
            // 0-31.
            return new UpdateRequest3Info()
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.AddCallOutSchedule)
                    .WithField(1).SetRange("0-2")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.AddGeofence)
                    .WithField(0).SetRange("1-8")
                    .WithField(1).SetRange("0-7")
                    .WithField(2).SetRange("0-11")
                    .WithField(3).SetRange("3-31")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.AwakeTimeBetweenReports)
                    .SetProfile(UpdateRequest3ProfileType.Tracking)
                    .WithField(0).SetRange("0-604800:30")
                        .AddSpecial(0, "Continuous")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.AwakeTimeToKeepTrying)
                    .SetProfile(UpdateRequest3ProfileType.Tracking)
                    .WithField(0).SetRange("0,90-1275:5")
                        .AddSpecial(0, "Once")
                        .AddSpecial(1275, "Until Next Report")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.BlockInvalidGpsReports)
                    .SetProfile(UpdateRequest3ProfileType.Tracking)
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.Callable)
                    .SetProfile(UpdateRequest3ProfileType.Tracking)
                    .WithField(0).SetRange("0-2")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.DataLoggingEnabled)
                    .SetProfile(UpdateRequest3ProfileType.General)
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.EmergencyAcknowledgement)
                    .WithField(0).SetRange("0-1")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.EmergencyEnabled)
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.GeneralProfileHeader)
                    .WithField(0).SetRange("0-1")

                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.GeofenceCheckFrequency)
                    .SetProfile(UpdateRequest3ProfileType.Tracking)
                    .WithField(0).SetRange("15-255")
                    .WithField(1).SetRange("0-604800:30")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.InputPin)
                    .SetProfile(UpdateRequest3ProfileType.General)
                    .WithField(0).SetRange("0-3")
                    .WithField(1).SetRange("0-2")
                    .WithField(2).SetRange("0-7")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.Links)
                    .SetProfile(UpdateRequest3ProfileType.Tracking)
                    .WithField(0).SetRange("0-3")
                    .WithField(1).SetRange("0-2")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.LinkSwitchTime)
                    .SetProfile(UpdateRequest3ProfileType.Tracking)
                    .WithField(0).SetRange("0-604800:30")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.ModifyGeofence)
                    .WithField(0).SetRange("1-8")
                    .WithField(1).SetRange("1-8")
                    .WithField(2).SetRange("0-7")
                    .WithField(3).SetRange("0-11")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.MotionSensorAwakes)
                    .SetProfile(UpdateRequest3ProfileType.Tracking)
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.MotionSensorBeginWithWindowSize)
                    .SetProfile(UpdateRequest3ProfileType.General)
                    .SetName("Motion Sensor Begin")
                    .WithField(0).SetRange("1-60")
                    .WithField(1).SetRange("0-60")
                    .WithField(2).SetRange("1-26")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.MotionSensorEnd)
                    .SetProfile(UpdateRequest3ProfileType.General)
                    .WithField(0).SetRange("60-3600:60")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.MotionSensorWait)
                    .SetProfile(UpdateRequest3ProfileType.General)
                    .WithField(0).SetRange("0-86400:60")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.OutputPinStates)
                    .SetProfile(UpdateRequest3ProfileType.General)
                    .WithField(3).Hide()
                    .WithField(4).Hide()
                    .WithField(5).Hide()
                    .WithField(6).Hide()
                    .WithField(7).Hide()
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.PollReport)
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.PollStatistics)
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.PowerUpDelay)
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.PowerUpTimeout)
                    .SetProfile(UpdateRequest3ProfileType.General)
                    .WithField(0).SetRange("15-255")
                    .WithField(1).SetRange("0-604800:30")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.QueuedReports)
                    .SetProfile(UpdateRequest3ProfileType.Tracking)
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.RemoveCallOutSchedule)
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.RemoveGeofence)
                    .WithField(0).SetRange("1-8")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.ReportFlood)
                    .SetProfile(UpdateRequest3ProfileType.Tracking)
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.ReportFormat)
                    .SetProfile(UpdateRequest3ProfileType.General)
                    .WithField(0).SetRange("1-7")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.SamePlaceSkipReports)
                    .SetProfile(UpdateRequest3ProfileType.Tracking)
                    .WithField(0).SetRange("0-2")
                    .WithField(1).SetRange("10-65535")
                    .WithField(3).SetRange("2-65535")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.SmsEmailDestination)
                    .SetProfile(UpdateRequest3ProfileType.General)
                    .WithField(0).SetRange("0-50")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.SmsPhoneNumberDestination)
                    .SetProfile(UpdateRequest3ProfileType.General)
                    .WithField(1).SetRange("0-20")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.SmsValidityPeriod)
                    .SetProfile(UpdateRequest3ProfileType.General)
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.StartupProfile)
                    .WithField(0).SetRange("0-1")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.SuccessfulSendRequired)
                    .SetProfile(UpdateRequest3ProfileType.General)
                    .WithField(0).SetRange("0-2")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.TimeBetweenReports)
                    .SetProfile(UpdateRequest3ProfileType.Tracking)
                    .WithField(0).SetRange("0-604800:30")
                        .AddSpecial(0, "Continuous")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.TimeToKeepTrying)
                    .SetProfile(UpdateRequest3ProfileType.Tracking)
                    .WithField(0).SetRange("0,90-1275:5")
                        .AddSpecial(0, "Once")
                        .AddSpecial(1275, "Until Next Report")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.TrackingProfileHeader)
                    .WithField(0).SetRange("0-11");
        }

        /// <summary>
        /// Adds the GSM transport and poll commands to 9602 GSM 1.00.
        /// </summary>
        public static UpdateRequest3Info Get9602Gsm120()
        {
            // Appends twelve commands to Get9602Gsm100 without changing any it inherits, so the
            // profile headers, geofence limits and motion limits stay as set there.
            // ClearLastRemoteUpdateTime and the four poll commands have no fields and no profile.
            // Time keeps its catalogue range. GsmTcpDestination narrows only field 0, the IP
            // Address string, to 7-15; field 1 (Port) stays 0-65535. GsmTcpTimeOuts keeps both
            // 0-255 fields, and GsmSendMethod and GsmTcpConnectionType narrow their drop-downs to
            // 0-1. Every item given a profile here goes to General.
            return Get9602Gsm100()
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.ClearLastRemoteUpdateTime)
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.GsmSendMethod)
                    .SetProfile(UpdateRequest3ProfileType.General)
                    .WithField(0).SetRange("0-1")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.GsmTcpConnectionType)
                    .SetProfile(UpdateRequest3ProfileType.General)
                    .WithField(0).SetRange("0-1")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.GsmTcpDestination)
                    .SetProfile(UpdateRequest3ProfileType.General)
                    .WithField(0).SetRange("7-15")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.GsmTcpTimeOuts)
                    .SetProfile(UpdateRequest3ProfileType.General)
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.PollAntennaStatus)
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.PollEmergencyActivationSource)
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.PollGsmLastReportTimes)
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.PollIridiumLastReportTimes)
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.RemoteUpdateTimeCheckEnabled)
                    .SetProfile(UpdateRequest3ProfileType.General)
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.Time)
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.TrackingEnabled)
                    .SetProfile(UpdateRequest3ProfileType.General);
        }

        /// <summary>
        /// Adds three booleans, DelayFirstReport, DelayFirstReportWhileInMotion and
        /// UseAlternateMotionSettings, to Get9602Gsm120, each in the Tracking profile with its
        /// catalogue 0-1 field; nothing inherited changes.
        /// </summary>
        public static UpdateRequest3Info Get9602Gsm130To134()
        {
            // GetShoutGsm112To115 adds the same three tags with the same Tracking profile, so keep
            // the two in step when either changes.
            return Get9602Gsm120()
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.DelayFirstReport)
                    .SetProfile(UpdateRequest3ProfileType.Tracking)
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.DelayFirstReportWhileInMotion)
                    .SetProfile(UpdateRequest3ProfileType.Tracking)
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.UseAlternateMotionSettings)
                    .SetProfile(UpdateRequest3ProfileType.Tracking);
        }

        /// <summary>
        /// Written out in full rather than derived. It overlaps 9602 GSM 1.20 closely, so shared
        /// limits must be changed in both places.
        /// </summary>
        public static UpdateRequest3Info GetShoutGsm100()
        {
            // Compared with Get9602Gsm120, this set adds IncludeGpsInMessages and
            // MailboxCheckRate, both General, the latter at 0-604800:30. It lacks InputPin,
            // OutputPinStates, PowerUpDelay, PowerUpTimeout, PollAntennaStatus,
            // PollEmergencyActivationSource, PollGsmLastReportTimes and
            // PollIridiumLastReportTimes. The later builders add those polls back:
            // GetShoutGsm110To111 the two last-report-time polls, GetShoutGsm112To115 the other
            // two. Profiles, geofence limits, motion limits and report intervals match the 9602
            // GSM builders value for value.
            return new UpdateRequest3Info()
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.AddCallOutSchedule)
                    .WithField(1).SetRange("0-2")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.AddGeofence)
                    .WithField(0).SetRange("1-8")
                    .WithField(1).SetRange("0-7")
                    .WithField(2).SetRange("0-11")
                    .WithField(3).SetRange("3-31")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.AwakeTimeBetweenReports)
                    .SetProfile(UpdateRequest3ProfileType.Tracking)
                    .WithField(0).SetRange("0-604800:30")
                        .AddSpecial(0, "Continuous")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.AwakeTimeToKeepTrying)
                    .SetProfile(UpdateRequest3ProfileType.Tracking)
                    .WithField(0).SetRange("0,90-1275:5")
                        .AddSpecial(0, "Once")
                        .AddSpecial(1275, "Until Next Report")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.BlockInvalidGpsReports)
                    .SetProfile(UpdateRequest3ProfileType.Tracking)
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.Callable)
                    .SetProfile(UpdateRequest3ProfileType.Tracking)
                    .WithField(0).SetRange("0-2")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.ClearLastRemoteUpdateTime)
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.DataLoggingEnabled)
                    .SetProfile(UpdateRequest3ProfileType.General)
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.EmergencyAcknowledgement)
                    .WithField(0).SetRange("0-1")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.EmergencyEnabled)
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.GeneralProfileHeader)
                    .WithField(0).SetRange("0-1")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.GeofenceCheckFrequency)
                    .SetProfile(UpdateRequest3ProfileType.Tracking)
                    .WithField(0).SetRange("15-255")
                    .WithField(1).SetRange("0-604800:30")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.GsmSendMethod)
                    .SetProfile(UpdateRequest3ProfileType.General)
                    .WithField(0).SetRange("0-1")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.GsmTcpConnectionType)
                    .SetProfile(UpdateRequest3ProfileType.General)
                    .WithField(0).SetRange("0-1")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.GsmTcpDestination)
                    .SetProfile(UpdateRequest3ProfileType.General)
                    .WithField(0).SetRange("7-15")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.GsmTcpTimeOuts)
                    .SetProfile(UpdateRequest3ProfileType.General)
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.IncludeGpsInMessages)
                    .SetProfile(UpdateRequest3ProfileType.General)
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.Links)
                    .SetProfile(UpdateRequest3ProfileType.Tracking)
                    .WithField(0).SetRange("0-3")
                    .WithField(1).SetRange("0-2")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.LinkSwitchTime)
                    .SetProfile(UpdateRequest3ProfileType.Tracking)
                    .WithField(0).SetRange("0-604800:30")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.MailboxCheckRate)
                    .SetProfile(UpdateRequest3ProfileType.General)
                    .WithField(0).SetRange("0-604800:30")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.ModifyGeofence)
                    .WithField(0).SetRange("1-8")
                    .WithField(1).SetRange("1-8")
                    .WithField(2).SetRange("0-7")
                    .WithField(3).SetRange("0-11")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.MotionSensorAwakes)
                    .SetProfile(UpdateRequest3ProfileType.Tracking)
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.MotionSensorBeginWithWindowSize)
                    .SetProfile(UpdateRequest3ProfileType.General)
                    .SetName("Motion Sensor Begin")
                    .WithField(0).SetRange("1-60")
                    .WithField(1).SetRange("0-60")
                    .WithField(2).SetRange("1-26")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.MotionSensorEnd)
                    .SetProfile(UpdateRequest3ProfileType.General)
                    .WithField(0).SetRange("60-3600:60")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.MotionSensorWait)
                    .SetProfile(UpdateRequest3ProfileType.General)
                    .WithField(0).SetRange("0-86400:60")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.PollReport)
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.PollStatistics)
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.QueuedReports)
                    .SetProfile(UpdateRequest3ProfileType.Tracking)
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.RemoteUpdateTimeCheckEnabled)
                    .SetProfile(UpdateRequest3ProfileType.General)
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.RemoveCallOutSchedule)
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.RemoveGeofence)
                    .WithField(0).SetRange("1-8")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.ReportFlood)
                    .SetProfile(UpdateRequest3ProfileType.Tracking)
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.ReportFormat)
                    .SetProfile(UpdateRequest3ProfileType.General)
                    .WithField(0).SetRange("1-7")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.SamePlaceSkipReports)
                    .SetProfile(UpdateRequest3ProfileType.Tracking)
                    .WithField(0).SetRange("0-2")
                    .WithField(1).SetRange("10-65535")
                    .WithField(3).SetRange("2-65535")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.SmsEmailDestination)
                    .SetProfile(UpdateRequest3ProfileType.General)
                    .WithField(0).SetRange("0-50")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.SmsPhoneNumberDestination)
                    .SetProfile(UpdateRequest3ProfileType.General)
                    .WithField(1).SetRange("0-20")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.SmsValidityPeriod)
                    .SetProfile(UpdateRequest3ProfileType.General)
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.StartupProfile)
                    .WithField(0).SetRange("0-1")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.SuccessfulSendRequired)
                    .SetProfile(UpdateRequest3ProfileType.General)
                    .WithField(0).SetRange("0-2")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.Time)
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.TimeBetweenReports)
                    .SetProfile(UpdateRequest3ProfileType.Tracking)
                    .WithField(0).SetRange("0-604800:30")
                        .AddSpecial(0, "Continuous")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.TimeToKeepTrying)
                    .SetProfile(UpdateRequest3ProfileType.Tracking)
                    .WithField(0).SetRange("0,90-1275:5")
                        .AddSpecial(0, "Once")
                        .AddSpecial(1275, "Until Next Report")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.TrackingEnabled)
                    .SetProfile(UpdateRequest3ProfileType.General)
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.TrackingProfileHeader)
                    .WithField(0).SetRange("0-11");
        }

        /// <summary>
        /// ManDown Countdown starts at 1 while Enable keeps 0-1.
        /// </summary>
        public static UpdateRequest3Info GetShoutGsm110To111()
        {
            // PollGsmLastReportTimes and PollIridiumLastReportTimes have no fields;
            // GetShoutTS200To201 later removes the first and renames the second. ManDown goes to
            // General, and its field 2 (Flags) narrows from 0-255 to 0-7. ManDownTimeDown, also
            // General, gets the same 1-65535 lower bound on its single Duration field. Nothing
            // inherited from GetShoutGsm100 is modified.
            return GetShoutGsm100()
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.PollGsmLastReportTimes)
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.PollIridiumLastReportTimes)
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.ManDown)
                    .SetProfile(UpdateRequest3ProfileType.General)
                    .WithField(1).SetRange("1-65535")
                    .WithField(2).SetRange("0-7")
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.ManDownTimeDown)
                    .SetProfile(UpdateRequest3ProfileType.General)
                    .WithField(0).SetRange("1-65535");
        }

        /// <summary>
        /// TS 2.00-2.01 builds on this set. Anything added here also reaches the TS models unless
        /// TS200To201 removes it.
        /// </summary>
        public static UpdateRequest3Info GetShoutGsm112To115()
        {
            // Adds five commands: the three Tracking booleans DelayFirstReport,
            // DelayFirstReportWhileInMotion and UseAlternateMotionSettings, and the field-less
            // PollAntennaStatus and PollEmergencyActivationSource. GetShoutTS200To201 removes none
            // of the five, so all of them also reach GetShoutTS210 and GetShoutTSOne100. On the
            // 9602 GSM side, Get9602Gsm120 adds the same two polls and Get9602Gsm130To134 the
            // three booleans.
            return GetShoutGsm110To111()
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.DelayFirstReport)
                    .SetProfile(UpdateRequest3ProfileType.Tracking)
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.DelayFirstReportWhileInMotion)
                    .SetProfile(UpdateRequest3ProfileType.Tracking)
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.PollAntennaStatus)
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.PollEmergencyActivationSource)
                .Add(Ixretec.RemoteUpdate.UpdateRequest3Tag.UseAlternateMotionSettings)
                    .SetProfile(UpdateRequest3ProfileType.Tracking);
        }
    }
}
