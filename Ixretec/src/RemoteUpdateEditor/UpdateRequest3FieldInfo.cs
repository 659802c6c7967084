/*
 * Describes one field of an update request item: its stored type, display name, prefix, allowed
 * range, default value, editor type and options, and named special values. The copy constructor
 * builds a new list of copied special values but shares the Range, DefaultValue and EditorOptions
 * references with the source. LookUpSpecialValue maps a raw value back to its special name.
 */
using System;
using System.Collections.Generic;
using Ixretec.RemoteUpdateEditor.Editors;


namespace Ixretec.RemoteUpdateEditor {
    public class UpdateRequest3SpecialValue {
        /// <summary>
        /// Copies the Value reference, so a mutable object stored as Value is shared between both
        /// instances.
        /// </summary>
        public UpdateRequest3SpecialValue(UpdateRequest3SpecialValue obj) {
            Value = obj.Value;
            Name = obj.Name;
        }
        public UpdateRequest3SpecialValue(object value, string name) {
            Value = value;
            Name = name;
        }
        public object Value { get; set; }
        public string Name { get; set; }
    }
    public class UpdateRequest3FieldInfo {
        private List<UpdateRequest3SpecialValue> specialValues;
        public UpdateRequest3FieldInfo(UpdateRequest3FieldInfo obj) {
            StoreType = obj.StoreType;
            Name = obj.Name;
            Prefix = obj.Prefix;
            Range = obj.Range;
            HasDefaultValue = obj.HasDefaultValue;
            DefaultValue = obj.DefaultValue;
            EditorType = obj.EditorType;
            EditorOptions = obj.EditorOptions;
            Hidden = obj.Hidden;
            // A fresh list means adding or removing special values on the copy leaves the source's
            // list unchanged.
            this.specialValues = new List<UpdateRequest3SpecialValue>();
            foreach (UpdateRequest3SpecialValue value in obj.SpecialValues) {
                this.specialValues.Add(new UpdateRequest3SpecialValue(value));
            }
        }
        /// <summary>
        /// Supplies a new EditorOptions, whose GetListFieldInfoBase delegate is unset.
        /// </summary>
        public UpdateRequest3FieldInfo(string name, string prefix, string range, EditorType? editorType)
            : this(name, prefix, range, editorType, new EditorOptions()) {
        }
        public UpdateRequest3FieldInfo(string name, string prefix, string range, EditorType? editorType, EditorOptions editorOptions) {
            Name = name;
            Prefix = prefix;
            // A null range leaves Range null, and any other string is parsed by Range.
            Range = range == null ? null : new Range(range);
            EditorType = editorType;
            EditorOptions = editorOptions; //EditorOptions only apply to the field, not lists or lists of lists. For those you'll need seperate EditorOptions.
            this.specialValues = new List<UpdateRequest3SpecialValue>();
        }
        /// <summary>
        /// Only the copy constructor sets this, and UpdateRequest3ItemInfo fills it in from a
        /// Create method's parameter types.
        /// </summary>
        public Type StoreType { get; set; }
        public string Name { get; set; }
        public string Prefix { get; set; }
        public Range Range { get; set; }
        public bool HasDefaultValue { get; set; }
        public object DefaultValue { get; set; }
        public EditorType? EditorType { get; set; }
        public EditorOptions EditorOptions { get; set; }
        public bool Hidden { get; set; }
        /// <summary>
        /// Read-only property, but callers can still add to and remove from the returned list.
        /// </summary>
        public List<UpdateRequest3SpecialValue> SpecialValues {
            get { return this.specialValues; }
        }
        /// <summary>
        /// Scans in insertion order and returns the first match, or null if none matches. Matching
        /// uses the stored value's Equals, so a boxed int 5 does not match a long 5.
        /// </summary>
        public string LookUpSpecialValue(object value) {
            foreach (UpdateRequest3SpecialValue specialValue in SpecialValues) {
                if (specialValue.Value.Equals(value)) { return specialValue.Name; }
            }
            return null;
        }
    }
}
