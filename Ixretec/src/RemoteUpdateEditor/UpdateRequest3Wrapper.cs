/*
 * Adapts an UpdateRequest3 message for the editor by keeping the request's Items list and the
 * inherited wrapper list `items` aligned index for index, each wrapper entry holding the item's
 * tag and a display string. Metadata from UpdateRequest3Info decides which profile headers,
 * profile numbers and item types are offered, what defaults a new item gets and which editor edits
 * each field. Items are built and read back through reflection: a static UpdateRequest3 method
 * named "Create" plus the tag builds an item from field values in field order, and "Parse" plus
 * the tag plus "Data" splits an item back into those values. Profile header items group the items
 * that follow them up to the next header, and each add or remove changes both lists at the same
 * index.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using Ixretec.RemoteUpdate;
using Ixretec.RemoteUpdateEditor.Editors;
using Ixretec.RemoteUpdateEditor;
using System.Linq;
using System.Reflection;

namespace Ixretec.RemoteUpdateEditor
{
    /// <summary>
    /// Every public operation addresses items by an index that is valid for both request.Items and
    /// the inherited items list, so the two must never be changed separately.
    /// </summary>
    public class UpdateRequest3Wrapper : UpdateRequestWrapper
    {
        /// <summary>
        /// The message being edited; its Items list has the same length and order as the wrapper
        /// entries.
        /// </summary>
        UpdateRequest3 request;
        /// <summary>
        /// Supplies per-tag field definitions (ranges, defaults, editor types, special values) for
        /// every lookup below.
        /// </summary>
        UpdateRequest3Info requestInfo;

        /// <summary>
        /// Starts from a newly constructed request and adds no wrapper entries, so both lists start
        /// in step.
        /// </summary>
        public UpdateRequest3Wrapper(UpdateRequest3Info requestInfo)
        {
            request = new UpdateRequest3();
            this.requestInfo = requestInfo;
        }

        /// <summary>
        /// Builds one wrapper entry per existing item, in order, so index i in both lists names the
        /// same item. Display strings are produced through ParseItem, so each tag present needs a
        /// matching Parse method and an entry in the generic info.
        /// </summary>
        public UpdateRequest3Wrapper(UpdateRequest3 request)
        {
            this.requestInfo = UpdateRequest3Info.GetGeneric();
            this.request = request;
            foreach (UpdateRequest3Item item in request.Items)
            {
                items.Add(new UpdateRequestWrapperItem(new NamedEnum(item.Tag), GetDisplayString(item)));
            }
        }

        /// <summary>
        /// Stores nothing in the wrapper; reads and writes go straight to the request.
        /// </summary>
        public bool IsForShoutGsm110To111
        {
            get
            {
                return request.IsForShoutGsm110To111;
            }
            set
            {
                request.IsForShoutGsm110To111 = value;
            }
        }

        /// <summary>
        /// Exposes the underlying request to the base wrapper as its general UpdateRequest type.
        /// </summary>
        protected override UpdateRequest Request
        {
            get
            {
                return request;
            }
        }

        /// <summary>
        /// Offers header types only when there is a choice to make; a missing header definition
        /// counts as one profile. Example: general range 0..3 gives genCount 4 and an absent
        /// tracking definition gives trackCount 1, so both types are returned; when both counts are
        /// 1 the list is empty.
        /// </summary>
        public override List<NamedEnum> GetProfileTypes()
        {
            List<NamedEnum> types = new List<NamedEnum>();

            UpdateRequest3ItemInfo genItemInfo = requestInfo.LookUpItemInfo(UpdateRequest3Tag.GeneralProfileHeader);
            UpdateRequest3ItemInfo trackItemInfo = requestInfo.LookUpItemInfo(UpdateRequest3Tag.TrackingProfileHeader);

            // The first field of a header item holds its profile number, so the number of values
            // in its range is the number of profiles.
            int genCount = genItemInfo == null ? 1 : genItemInfo.Fields[0].Range.Count();
            int trackCount = trackItemInfo == null ? 1 : trackItemInfo.Fields[0].Range.Count();

            // Show the general profile tag when there are multiple general profiles or when only one general profile exists but there are multiple
            // tracking profiles
            if (genCount > 1 || (genCount == 1 && trackCount > 1))
            {
                types.Add(new NamedEnum(UpdateRequest3Tag.GeneralProfileHeader, "General Profile"));
            }

            // Show the tracking profile tag when there are multiple tracking profiles or when only one tracking profile exists but there are multiple
            // general profiles
            if (trackCount > 1 || (trackCount == 1 && genCount > 1))
            {
                types.Add(new NamedEnum(UpdateRequest3Tag.TrackingProfileHeader, "Tracking Profile"));
            }
            return types;
        }

        /// <summary>
        /// Returns an empty list for a null type or for any tag other than the two headers. Range
        /// values are cast to Byte, so they must fit 0..255 or the cast throws.
        /// </summary>
        public override List<Byte> GetProfileNumbers(NamedEnum profileType)
        {
            List<Byte> nums = new List<Byte>();

            if (profileType != null)
            {
                UpdateRequest3Tag type = (UpdateRequest3Tag)profileType.Value;
                switch (type)
                {
                    // The range in UpdateRequest3.xml is taken as inclusive, 
                    // and it starts at 0 if the header tag doesn't exist
                    case UpdateRequest3Tag.GeneralProfileHeader:
                        {
                            UpdateRequest3ItemInfo itemInfo = requestInfo.LookUpItemInfo(UpdateRequest3Tag.GeneralProfileHeader);
                            if (itemInfo == null)
                            {
                                nums.Add(0);
                            }
                            else
                            {
                                foreach (decimal num in itemInfo.Fields[0].Range)
                                {
                                    nums.Add((Byte)num);
                                }
                            }
                        }
                        break;

                    // The range in UpdateRequest3.xml is taken as inclusive, 
                    // and it starts at 0 if the header tag doesn't exist
                    case UpdateRequest3Tag.TrackingProfileHeader:
                        {
                            UpdateRequest3ItemInfo itemInfo = requestInfo.LookUpItemInfo(UpdateRequest3Tag.TrackingProfileHeader);
                            if (itemInfo == null)
                            {
                                nums.Add(0);
                            }
                            else
                            {
                                foreach (decimal num in itemInfo.Fields[0].Range)
                                {
                                    nums.Add((Byte)num);
                                }
                            }
                        }
                        break;
                }
            }
            return nums;
        }

        /// <summary>
        /// A null profile type selects items whose ProfileType is Other; a header type selects
        /// General or Tracking items; any other tag leaves the list empty. The result is sorted by
        /// Name with String.Compare.
        /// </summary>
        public override List<NamedEnum> GetItemTypes(NamedEnum profileType)
        {
            List<NamedEnum> types = new List<NamedEnum>();
            if (profileType == null)
            {
                foreach (UpdateRequest3ItemInfo info in requestInfo.Items)
                {
                    if (info.ProfileType == UpdateRequest3ProfileType.Other)
                    {
                        types.Add(new NamedEnum(info.Tag, info.Name));
                    }
                }
            }
            else
            {
                switch ((UpdateRequest3Tag)profileType.Value)
                {
                    case UpdateRequest3Tag.GeneralProfileHeader:
                        foreach (UpdateRequest3ItemInfo info in requestInfo.Items)
                        {
                            if (info.ProfileType == UpdateRequest3ProfileType.General)
                            {
                                types.Add(new NamedEnum(info.Tag, info.Name));
                            }
                        }
                        break;
                    case UpdateRequest3Tag.TrackingProfileHeader:
                        foreach (UpdateRequest3ItemInfo info in requestInfo.Items)
                        {
                            if (info.ProfileType == UpdateRequest3ProfileType.Tracking)
                            {
                                types.Add(new NamedEnum(info.Tag, info.Name));
                            }
                        }
                        break;
                }
            }
            types.Sort((a, b) => String.Compare(a.Name, b.Name));
            return types;
        }

        /// <summary>
        /// Starts from the item's help text and appends one block per field that has special
        /// values. For TimeSpan fields the special value is read as seconds, so 90 is shown through
        /// ToDisplayString of 0:01:30; other fields show the raw value.
        /// </summary>
        public override string GetItemHelpString(int index)
        {
            UpdateRequest3ItemInfo info = requestInfo.LookUpItemInfo((UpdateRequest3Tag)items[index].Type.Value);
            string s = info.Help;
            foreach (UpdateRequest3FieldInfo field in info.Fields)
            {
                if (field.SpecialValues.Count > 0)
                {
                    s += String.Format("\n\n{0} Special Values:", field.Name);
                    foreach (UpdateRequest3SpecialValue spec in field.SpecialValues)
                    {
                        string valueString;
                        if (field.StoreType == typeof(TimeSpan))
                        {
                            valueString = new TimeSpan(0, 0, (int)spec.Value).ToDisplayString();
                        }
                        else
                        {
                            valueString = spec.Value.ToString();
                        }
                        s += "\n" + valueString + " - " + spec.Name;
                    }
                }
            }
            return s;
        }

        /// <summary>
        /// Returns the index of the new item, or -1 when the Create method yields null. Without a
        /// profile type, i starts at 0 and a non-Time item lands just before the first header. With
        /// one, the scan looks for a header of that type and number: if found, i points past it and
        /// a non-Time item goes to the end of that header's group; if not, i ends at items.Count
        /// and a new header plus the item are appended. Example: [A, G0, x, T1] adding z to general
        /// 0 gives [A, G0, x, z, T1] and returns 3.
        /// </summary>
        public override int AddItem(NamedEnum profileType, byte profileNum, NamedEnum type)
        {
            bool profileExists = (profileType == null);
            int i = 0;

            // If we're not adding a Profile item, look for the appropriate profile tag
            if (!profileExists)
            {
                for (; i < items.Count; i++)
                {
                    if (items[i].Type.Value == profileType.Value)
                    {
                        // Reads the request item at the same index as the wrapper entry, relying
                        // on the two lists being aligned.
                        IList<byte> data = request.Items[i].Data;

                        // Parse the profile number out of the Item's raw data
                        byte itemProfileNum;
                        switch ((UpdateRequest3Tag)profileType.Value)
                        {
                            case UpdateRequest3Tag.GeneralProfileHeader:
                                UpdateRequest3.ParseGeneralProfileHeaderData(data, out itemProfileNum);
                                break;
                            case UpdateRequest3Tag.TrackingProfileHeader:
                                UpdateRequest3.ParseTrackingProfileHeaderData(data, out itemProfileNum);
                                break;
                            default:
                                // Only the two header tags can act as a profile type.
                                throw new ArgumentException();
                        }
                        // If we've found the Profile header that matches our profile number, we're
                        // done verifying that we need to add a new Profile header
                        if (itemProfileNum == profileNum)
                        {
                            profileExists = true;

                            // Be sure to insert the new item after this Profile header
                            i++;
                            break;
                        }
                    }
                }
            }

            // Right now, TimeProfiles are the only type of profile that can be created before
            // the tag itself - so if we're inserting one, don't skip over existing Profiles
            UpdateRequest3Tag itemType = (UpdateRequest3Tag)type.Value;
            // A Time item keeps the current i, so it goes directly after the matched header (or at
            // index 0 with no profile type).
            if (itemType != UpdateRequest3Tag.Time)
            {
                // If the profile header we need isn't in our request, figure out where to insert
                // the new profile header. We want to insert it before any other Profiles, because
                // the way we change what a frame's Profiles are is by moving the Profile header.
                // This allows us to keep the rest of it's details intact.
                for (; i < items.Count; i++)
                {
                    if (IsProfileType(items[i].Type))
                    {
                        break;
                    }
                }
            }

            //
            // Insert a new profile header if necessary
            //
            if (!profileExists)
            {
                // The new header carries the requested profile number and is inserted at i in both
                // lists, ahead of the item that follows it.
                UpdateRequest3Item newItem;
                switch ((UpdateRequest3Tag)profileType.Value)
                {
                    case UpdateRequest3Tag.GeneralProfileHeader:
                        newItem = UpdateRequest3.CreateGeneralProfileHeader(profileNum);
                        break;
                    case UpdateRequest3Tag.TrackingProfileHeader:
                        newItem = UpdateRequest3.CreateTrackingProfileHeader(profileNum);
                        break;
                    default:
                        throw new ArgumentException();
                }
                request.Items.Insert(i, newItem);
                items.Insert(i, new UpdateRequestWrapperItem(profileType, GetDisplayString(newItem)));

                // Advance i past the new profile header
                i++;
            }

            //
            // Insert the new item with default values
            //
            UpdateRequest3Item item = CreateItem(itemType, GetDefaultValues(itemType));
            // Default values come from the field metadata in field order and are passed to the
            // reflected Create method. On a null result nothing else is inserted, but a header
            // inserted above stays in both lists.
            if (item != null)
            {
                request.Items.Insert(i, item);
                items.Insert(i, new UpdateRequestWrapperItem(type, GetDisplayString(item)));
                return i;
            }
            return -1;
        }

        /// <summary>
        /// Profile headers get fixed highlight colours so group boundaries stand out; all other
        /// items use the base colouring.
        /// </summary>
        public override void GetItemColors(int index, out Color? background, out Color? foreground)
        {
            if (IsProfileType(items[index].Type))
            {
                background = SystemColors.HotTrack;
                foreground = Color.White;
            }
            else
            {
                base.GetItemColors(index, out background, out foreground);
            }
        }

        #region Editors

        /// <summary>
        /// The warning matches RemoveItem, which deletes a header together with every item after it
        /// up to the next header.
        /// </summary>
        public override string GetRemoveItemWarning(int index)
        {
            if (IsProfileType(items[index].Type))
            {
                return "All items for this header will also be removed. Continue?";
            }

            return base.GetRemoveItemWarning(index);
        }

        /// <summary>
        /// Values from ParseItem are paired with info.Fields by position, and each is converted
        /// with ChangeType to the type its editor takes, e.g. a stored byte becomes a Decimal for a
        /// Numeric editor. Hidden fields still get an editor, only made invisible, so the returned
        /// list has one editor per value in field order, which UpdateItem relies on.
        /// </summary>
        public override List<Editor> GetItemEditors(int index)
        {
            UpdateRequest3Item item = request.Items[index];
            List<object> values = ParseItem(item);
            UpdateRequest3ItemInfo info = requestInfo.LookUpItemInfo(item.Tag);
            List<Editor> editors = new List<Editor>();
            for (int i = 0; i < values.Count; i++)
            {
                object value = values[i];
                UpdateRequest3FieldInfo field = info.Fields[i];
                Range range = field.Range;
                Editor editor = null;
                switch (field.EditorType)
                {
                    case EditorType.Binary:
                        editor = new BinaryEditor(field.Name, field.EditorOptions.LabelOnTop, (IEnumerable<byte>)value, range);
                        break;
                    case EditorType.Boolean:
                        value = ChangeType(value, typeof(Boolean));
                        editor = new BooleanEditor(field.Name, (Boolean)value, field.EditorOptions.TrueLabel, field.EditorOptions.FalseLabel);
                        break;
                    case EditorType.Choices:
                        value = ChangeType(value, typeof(Int32));
                        // GetChoices reduces the range to the individual flag values it implies,
                        // so the editor lists single flags rather than every combination.
                        editor = new ChoicesEditor(field.Name, (Int32)value, GetChoices(range, field.StoreType), range);
                        break;
                    case EditorType.Coordinates:
                        editor = new GeofenceCoordinatesEditor(field.Name, (IList<Coordinate>)value, range);
                        break;
                    case EditorType.DropDown:
                        // One option per value in the range, each named by the enum description of
                        // the field's store type.
                        editor = new DropDownEditor<Int32>(field.Name, (Int32)value, GetOptions(range, field.StoreType));
                        break;
                    case EditorType.List:
                        // A dictionary value is turned into a list indexed by key, with null in
                        // the gaps, for the list editor.
                        value = ChangeType(value, typeof(IList));
                        editor = new ListEditor(field.Name, field.EditorOptions.GetListFieldInfo, (IList)value, range);
                        break;
                    case EditorType.NullableChoices:
                        value = ChangeType(value, typeof(Int32?));
                        // The choices are named from the enum inside the Nullable store type.
                        editor = new NullableChoicesEditor(field.Name, field.EditorOptions.NullLabel, (Int32?)value, 
                            GetChoices(range, Nullable.GetUnderlyingType(field.StoreType)), range);
                        break;
                    case EditorType.NullableNumeric:
                        value = ChangeType(value, typeof(decimal?));
                        editor = new NullableDecimalEditor(field.Name, field.EditorOptions.NullLabel, (decimal?)value, range);
                        break;
                    case EditorType.NullableString:
                        editor = new NullableStringEditor(field.Name, field.EditorOptions.NullLabel, (String)value, range);
                        break;
                    case EditorType.NullableTime:
                        editor = new NullableDateTimeEditor(field.Name, field.EditorOptions.NullLabel, (DateTime?)value, NullableDateTimeEditor.EditOption.DateAndTime);
                        break;
                    case EditorType.Numeric:
                        value = ChangeType(value, typeof(Decimal));
                        editor = new DecimalEditor(field.Name, (Decimal)value, range);
                        break;
                    case EditorType.String:
                        editor = new StringEditor(field.Name, (String)value, range);
                        break;
                    case EditorType.Time:
                        editor = new DateTimeEditor(field.Name, (DateTime)value, DateTimeEditor.EditOption.DateAndTime);
                        break;
                    case EditorType.TimeOfDay:
                        editor = new DateTimeEditor(field.Name, (DateTime)value, DateTimeEditor.EditOption.Time);
                        break;
                    case EditorType.TimeSpan:
                        editor = new TimeSpanEditor(field.Name, (TimeSpan)value, range);
                        break;
                    default:
                        break;
                }
                if (field.Hidden)
                {
                    editor.Visible = false;
                }
                editors.Add(editor);
            }
            return editors;
        }

        /// <summary>
        /// Editors must be in field order, as GetItemEditors returns them. Each editor value is
        /// converted to its field's StoreType and the item is rebuilt from scratch through
        /// CreateItem, replacing the old item in both lists and refreshing the display string.
        /// Returns false when Create yields null; exceptions thrown by Create reach the caller.
        /// </summary>
        public override bool UpdateItem(int index, IList<Editor> editors)
        {
            UpdateRequest3Tag tag = request.Items[index].Tag;
            UpdateRequest3ItemInfo info = requestInfo.LookUpItemInfo(tag);
            List<object> values = new List<object>();
            for (int i = 0; i < editors.Count; i++)
            {
                object value = editors[i].ValueObject;
                UpdateRequest3FieldInfo field = info.Fields[i];
                values.Add(ChangeType(value, field.StoreType));
            }
            UpdateRequest3Item item = CreateItem(request.Items[index].Tag, values);
            if (item != null)
            {
                request.Items[index] = item;
                items[index].DisplayString = GetDisplayString(item);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Removing a header also removes every item after it up to the next header or the end.
        /// Removing a plain item may leave its header empty; then the header goes too. Example:
        /// [G0, x, T1] removing index 1 leaves [G0, T1], and since G0 is now followed by a header
        /// it is removed, leaving [T1].
        /// </summary>
        public override void RemoveItem(int index)
        {
            if (IsProfileType(items[index].Type))
            {
                request.Items.RemoveAt(index);
                items.RemoveAt(index);
                while (index < items.Count)
                {
                    if (IsProfileType(items[index].Type))
                    {
                        break;
                    }
                    request.Items.RemoveAt(index);
                    items.RemoveAt(index);
                }
            }
            else
            {
                request.Items.RemoveAt(index);
                items.RemoveAt(index);
                // With index 0 there is no preceding entry that could be an emptied header.
                if (index > 0)
                {
                    if (IsProfileType(items[index - 1].Type))
                    {
                        if (index == items.Count || IsProfileType(items[index].Type))
                        {
                            request.Items.RemoveAt(index - 1);
                            items.RemoveAt(index - 1);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Finds the public static UpdateRequest3 method named "Create" plus the tag name, e.g.
        /// CreateGeneralProfileHeader for that tag, and passes the values as its arguments, so
        /// their count, order and types must match its parameters. A TargetInvocationException is
        /// unwrapped so callers see the exception the Create method threw.
        /// </summary>
        UpdateRequest3Item CreateItem(UpdateRequest3Tag tag, List<object> values)
        {
            MethodInfo method = typeof(UpdateRequest3).GetMethod("Create" + tag);
            try
            {
                return (UpdateRequest3Item)method.Invoke(null, values.ToArray());
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Calls the "Parse" + tag + "Data" method with the item data as the first argument and the
        /// rest left null; reflection writes the out parameters back into args, so everything after
        /// the data is the parsed field values in order. Example: ParseGeneralProfileHeaderData
        /// yields a one-element list holding the profile number.
        /// </summary>
        List<object> ParseItem(UpdateRequest3Item item)
        {
            MethodInfo method = typeof(UpdateRequest3).GetMethod("Parse" + item.Tag + "Data");
            object[] args = new object[method.GetParameters().Length];
            args[0] = item.Data;
            method.Invoke(null, args);
            return new List<object>(args.Skip(1));
        }

        /// <summary>
        /// Produces one value per field, in field order and typed as the StoreType, so the list can
        /// be passed straight to a Create method. Numeric defaults are the explicit DefaultValue or
        /// else the range minimum. String is tested first, and Nullable types reach only the null
        /// branch, since their BaseType is not Enum. Any other type throws.
        /// </summary>
        List<object> GetDefaultValues(UpdateRequest3Tag tag)
        {
            var values = new List<object>();
            foreach (var field in requestInfo.LookUpItemInfo(tag).Fields)
            {
                object value;
                if (field.StoreType == typeof(String))
                {
                    value = GetDefaultString(field);
                }
                else if (field.StoreType == typeof(byte) || field.StoreType == typeof(UInt16))
                {
                    // Convert.ChangeType throws OverflowException when the decimal default is
                    // outside the byte or UInt16 range.
                    value = Convert.ChangeType(GetDefaultValue(field), field.StoreType);
                }
                else if (field.StoreType == typeof(Boolean))
                {
                    value = GetDefaultBoolean(field);
                }
                else if (field.StoreType == typeof(IEnumerable<byte>))
                {
                    value = GetDefaultBytes(field);
                }
                else if (field.StoreType == typeof(IEnumerable<Coordinate>))
                {
                    value = GetDefaultCoords(field);
                }
                else if (field.StoreType == typeof(IDictionary<int, string>))
                {
                    value = GetDefaultStrings(field);
                }
                else if (field.StoreType == typeof(DateTime))
                {
                    // The default is a count of seconds from DateTime's zero point, marked UTC; 60
                    // gives 00:01:00 on 1 January of year 1.
                    value = new DateTime((long)GetDefaultValue(field) * TimeSpan.TicksPerSecond, DateTimeKind.Utc);
                }
                else if (field.StoreType == typeof(TimeSpan))
                {
                    value = new TimeSpan(0, 0, (int)GetDefaultValue(field));
                }
                else if (field.StoreType.BaseType == typeof(Enum))
                {
                    value = Enum.ToObject(field.StoreType, (int)GetDefaultValue(field));
                }
                else if (IsNullable(field.StoreType))
                {
                    value = null;
                }
                else
                {
                    throw new Exception("Type not supported");
                }
                values.Add(value);
            }
            return values;
        }

        /// <summary>
        /// Joins the visible fields with ", ". The counter i advances for hidden fields too, so
        /// values[i] stays aligned with info.Fields. A List field prints at least Range.Min()
        /// entries, padding missing ones with null, and wraps them in the prefix and braces: prefix
        /// Z with entries a and b gives "Z: Z{ a, b Z }".
        /// </summary>
        string GetDisplayString(UpdateRequest3Item item)
        {
            StringBuilder displayString = new StringBuilder();
            UpdateRequest3ItemInfo info = requestInfo.LookUpItemInfo(item.Tag);
            List<object> values = ParseItem(item);
            int i = 0;
            foreach (UpdateRequest3FieldInfo field in info.Fields)
            {
                if (!field.Hidden)
                {
                    object value = values[i];
                    if (displayString.Length > 0)
                    {
                        displayString.Append(", ");
                    }
                    if (field.Prefix != string.Empty)
                    {
                        displayString.Append(field.Prefix + ": ");
                    }

                    if (field.EditorType == EditorType.List)
                    {
                        if (field.Prefix != string.Empty)
                        {
                            displayString.Append(field.Prefix + "{ ");
                        }
                        var list = (IList)ChangeType(value, typeof(IList));
                        for (int j = 0; j < list.Count || j < field.Range.Min(); j++)
                        {
                            if (j > 0)
                            {
                                displayString.Append(", ");
                            }
                            UpdateRequest3FieldInfo sub = field.EditorOptions.GetListFieldInfo(j);
                            if (sub.Prefix != string.Empty)
                            {
                                displayString.Append(sub.Prefix + ": ");
                            }
                            object subvalue = j < list.Count ? list[j] : null;
                            displayString.Append(GetDisplayStringForValue(sub, subvalue));
                        }
                        if (field.Prefix != string.Empty)
                        {
                            displayString.Append(field.Prefix + " }");
                        }
                    }
                    else
                    {
                        displayString.Append(GetDisplayStringForValue(field, value));
                    }
                }
                i++;
            }
            return displayString.ToString();
        }

        /// <summary>
        /// Checks are ordered: a matching special value wins over every other format, then
        /// TimeSpan, bool labels, DateTime, enums, byte data, coordinates and null; anything else
        /// uses ToString.
        /// </summary>
        string GetDisplayStringForValue(UpdateRequest3FieldInfo field, object value)
        {
            //Map values shown as times to their raw values for purposes of displaying the special value name
            object rawValue;
            // Special values are defined on the raw stored number, so a TimeSpan is turned back
            // into whole seconds before the lookup; 1:30 is looked up as 90.
            if (field.StoreType == typeof(TimeSpan))
            {
                TimeSpan valueSeconds = (TimeSpan)value;
                rawValue = (int)valueSeconds.TotalSeconds;
            }
            else
            {
                rawValue = value;
            }

            string specialName = field.LookUpSpecialValue(rawValue);
            if (specialName != null)
            {
                return specialName;
            }
            
            if (value is TimeSpan)
            {
                return ((TimeSpan)value).ToDisplayString();
            }

            if (value is bool)
            {
                return (bool)value == false ? field.EditorOptions.FalseLabel : field.EditorOptions.TrueLabel;
            }

            if (value is DateTime)
            {
                DateTime time = (DateTime)value;
                // TimeOfDay fields show only the time; other dates use a month-day-year form with
                // the time.
                if (field.EditorType == EditorType.TimeOfDay)
                {
                    return time.ToString("HH:mm:ss");
                }
                return time.ToString("MMM d, yyyy HH:mm:ss");
            }

            if (value is Enum)
            {
                // Zero, or an enum type without FlagsAttribute, shows the plain description. For a
                // Flags enum every choice whose bits are all set is named; value 5 with choices 1
                // and 4 shows both names joined by " | ".
                int flags = (int)value;
                if (flags == 0 || field.StoreType.GetCustomAttributes(typeof(FlagsAttribute), false).Length == 0)
                {
                    return ((Enum)value).GetDescription();
                }
                else
                {
                    List<String> currentFlags = new List<String>();
                    foreach (NamedValue<int> item in GetChoices(field.Range, field.StoreType))
                    {
                        if ((flags & item.Value) == item.Value)
                        {
                            currentFlags.Add(item.Name);
                        }
                    }
                    return String.Join(" | ", currentFlags.ToArray());
                }
            }

            if (value is IEnumerable<byte>)
            {
                String result = String.Empty;
                foreach (byte item in (IEnumerable<byte>)value)
                {
                    // Two uppercase hex digits per byte with no separator, so bytes 0x0A, 0xFF
                    // show as "0AFF".
                    result += item.ToString("X2");
                }
                return result;
            }

            // Only a List<Coordinate> matches; each pair prints as "(lat, lon)" with nothing
            // between pairs.
            if (value is List<Coordinate>)
            {
                List<Coordinate> coords = (List<Coordinate>)value;
                var displayString = new StringBuilder();
                foreach (var coord in coords)
                {
                    displayString.Append("(" + coord.Latitude + ", " + coord.Longitude + ")");
                }
                return displayString.ToString();
            }

            if (value == null)
            {
                // A null value uses the field's null label, reached only after no special value
                // matched.
                return field.EditorOptions.NullLabel;
            }

            return value.ToString();
        }

        #region Type Helpers

        /// <summary>
        /// Only the two header tags count as profile types; this decides grouping, colouring and
        /// removal.
        /// </summary>
        bool IsProfileType(NamedEnum type)
        {
            UpdateRequest3Tag tag = (UpdateRequest3Tag)type.Value;
            return tag == UpdateRequest3Tag.GeneralProfileHeader || tag == UpdateRequest3Tag.TrackingProfileHeader;
        }

        /// <summary>
        /// Lists every value in the range with its enum description; the loop variable is each
        /// value, not only the minimum.
        /// </summary>
        List<NamedValue<int>> GetOptions(Range range, Type type)
        {
            var options = new List<NamedValue<int>>();
            foreach (decimal min in range)
            {
                options.Add(new NamedValue<int>((int)min, ((Enum)Enum.ToObject(type, (int)min)).GetDescription()));
            }
            return options;
        }

        /// <summary>
        /// Infers individual flag values from a range of combinations. Bits that change between
        /// neighbouring values are kept, then any entry that is a union of smaller entries is
        /// stripped of them until nothing shrinks. Example: range 0..3 gives varying bits 3 and
        /// entries 0, 1, 2, 3; 3 is removed as 1|2, 0 is removed as empty, leaving choices 1 and 2.
        /// </summary>
        List<NamedValue<int>> GetChoices(Range range, Type type)
        {
            var values = new List<NamedValue<int>>();
            var flags = new List<int>();
            int varyingBits = 0;
            int? lastValue = null;
            foreach (decimal newValue in range)
            {
                int val = (int)newValue;
                if (lastValue != null)
                {
                    // Build up the bits that vary between consecutive values in the range.  On a high level,
                    // this is where we detect our implied flags, because when created we put the most significant bits first
                    varyingBits |= ((int)lastValue ^ val);
                }
                flags.Add(val);
                lastValue = val;
            }
            // Keep only the bits that vary across the range
            for (int i = 0; i < flags.Count; i++)
            {
                // Bits that never change across the range are dropped, so a constant high bit does
                // not appear in every choice.
                flags[i] &= varyingBits;
            }

            // Our remaining bit sets will be combinations of our implied flags, and the named values
            // they represent.  We then have to figure out which flag sets are redundant because they are the superset of 
            // other flag sets.
            bool reduced;
            // Repeats because shrinking one entry can make it a subset of another, allowing
            // further reduction.
            do
            {
                reduced = false;
                for (int i = flags.Count - 1; i >= 0; i--)
                {
                    int iflag = flags[i];
                    int iremaining = iflag;
                    foreach (int mask in flags)
                    {
                        // The mask != iflag test keeps equal entries from cancelling each other
                        // out.
                        if (mask != iflag && (iflag | mask) == iflag)
                        {
                            iremaining &= ~mask;
                        }
                    }
                    // If we've masked off all of these flags (thereby removing them from the list), we wish to drop the combination item
                    if (iremaining == 0)
                    {
                        flags.RemoveAt(i);
                    }
                    // Otherwise, we've replaced this item with its now unique combinations of named values
                    else if (flags[i] != iremaining)
                    {
                        flags[i] = iremaining;
                        reduced = true;
                    }
                }
            } while (reduced);   // Loop until we've established that no further reduction is necessary

            // Finally, with our final list of flags, we can look up our flag names using Enum.ToObject()
            foreach (int flag in flags)
            {
                values.Add(new NamedValue<int>(flag, ((Enum)Enum.ToObject(type, flag)).GetDescription()));
            }
            return values;
        }

        /// <summary>
        /// Reads the default as comma-separated "bit=state" pairs and ORs in each bit whose state
        /// is 1; "1=1,2=0,4=1" gives 5. Malformed pairs make int.Parse throw.
        /// </summary>
        int GetDefaultFlags(UpdateRequest3FieldInfo field)
        {
            int flags = 0;
            if (field.HasDefaultValue)
            {
                string value = (string)field.DefaultValue;
                foreach (string pair in value.Split(','))
                {
                    string[] split = pair.Split('=');
                    if (int.Parse(split[1]) == 1)
                    {
                        flags |= int.Parse(split[0]);
                    }
                }
            }
            return flags;
        }

        /// <summary>
        /// Without an explicit default, a NullableString field starts as null and any other string
        /// field as empty.
        /// </summary>
        string GetDefaultString(UpdateRequest3FieldInfo field)
        {
            if (field.HasDefaultValue)
            {
                return (string)field.DefaultValue;
            }
            else
            {
                return field.EditorType == EditorType.NullableString ? null : string.Empty;
            }
        }

        /// <summary>
        /// The numeric default is read as a number of seconds.
        /// </summary>
        TimeSpan GetDefaultSeconds(UpdateRequest3FieldInfo field)
        {
            return new TimeSpan(0, 0, (int)GetDefaultValue(field));
        }

        /// <summary>
        /// Any nonzero default means true; without an explicit default the range minimum decides.
        /// </summary>
        bool GetDefaultBoolean(UpdateRequest3FieldInfo field)
        {
            return GetDefaultValue(field) != 0;
        }

        /// <summary>
        /// An explicit default must be stored as a decimal for this unboxing cast; otherwise the
        /// lowest value in the range is used.
        /// </summary>
        decimal GetDefaultValue(UpdateRequest3FieldInfo field)
        {
            if (field.HasDefaultValue)
            {
                return (decimal)field.DefaultValue;
            }
            else
            {
                return field.Range.Min();
            }
        }

        /// <summary>
        /// Without an explicit default, returns Range.Min() zero bytes; a minimum of 4 gives four
        /// zeros.
        /// </summary>
        IEnumerable<byte> GetDefaultBytes(UpdateRequest3FieldInfo field)
        {
            if (field.HasDefaultValue)
            {
                return (IEnumerable<Byte>)field.DefaultValue;
            }
            else
            {
                int len = (int)field.Range.Min();
                List<Byte> val = new List<Byte>(len);
                for (int i = 0; i < len; i++)
                {
                    val.Add(0);
                }
                return val;
            }
        }

        /// <summary>
        /// Without an explicit default a field starts with no coordinates.
        /// </summary>
        List<Coordinate> GetDefaultCoords(UpdateRequest3FieldInfo field)
        {
            if (field.HasDefaultValue)
            {
                return (List<Coordinate>)field.DefaultValue;
            }
            else
            {
                return new List<Coordinate>();
            }
        }

        /// <summary>
        /// Without an explicit default a field starts with no entries.
        /// </summary>
        Dictionary<int, string> GetDefaultStrings(UpdateRequest3FieldInfo field)
        {
            if (field.HasDefaultValue)
            {
                return (Dictionary<int, string>)field.DefaultValue;
            }
            return new Dictionary<int, string>();
        }

        /// <summary>
        /// Adapts values between stored types and editor types. Null passes through and a Nullable
        /// target is unwrapped first. A value already assignable is returned unchanged, and an enum
        /// target uses Enum.ToObject. A dictionary becomes a list indexed by key with nulls in the
        /// gaps, {0:"a", 2:"c"} giving ["a", null, "c"]; a list becomes a dictionary keyed by
        /// position that skips nulls, reversing that. Anything else goes to Convert.ChangeType.
        /// </summary>
        object ChangeType(object value, Type type)
        {
            if (value == null)
            {
                return value;
            }
            if (IsNullable(type))
            {
                type = Nullable.GetUnderlyingType(type);
            }
            Type valueType = value.GetType();
            if (type.IsAssignableFrom(valueType))
            {
                return value;
            }
            if (type.BaseType == typeof(Enum))
            {
                return Enum.ToObject(type, value);
            }
            if (valueType == typeof(IDictionary<int, string>) || valueType == typeof(Dictionary<int, string>) && type == typeof(IList)
                || type == typeof(IList<object>) || type == typeof(List<object>))
            {
                IDictionary<int, string> dict = (IDictionary<int, string>)value;
                IList list = new List<object>();
                foreach (var pair in dict.OrderBy(x => x.Key))
                {
                    while (list.Count < pair.Key)
                    {
                        list.Add(null);
                    }
                    list.Add(pair.Value);
                }
                return list;
            }
            if (valueType == typeof(IList) || valueType == typeof(IList<object>) || valueType == typeof(List<object>)
                && type == typeof(IDictionary<int, string>) || type == typeof(Dictionary<int, string>))
            {
                IDictionary dict = new Dictionary<int, string>();
                int i = 0;
                foreach (var item in (IEnumerable)value)
                {
                    if (item != null)
                    {
                        dict.Add(i, item);
                    }
                    i++;
                }
                return dict;
            }
            return Convert.ChangeType(value, type);
        }

        /// <summary>
        /// True only for Nullable&lt;T&gt; value types; reference types such as String give false.
        /// </summary>
        bool IsNullable(Type type)
        {
            return type.IsGenericType && type.GetGenericTypeDefinition() == typeof(System.Nullable<>);
        }

        #endregion

        #endregion
    }
}
