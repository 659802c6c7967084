/*
 * Holds display settings for a field editor: the labels for null, true and false, where labels go,
 * how dates and times are edited, and per-index overrides for list fields. GetListFieldInfo asks
 * the GetListFieldInfoBase delegate for the description of list element i. It then replaces that
 * description's name, prefix or range wherever one of the three dictionaries has an entry for i.
 */
using System;
using System.Collections.Generic;
using Ixretec.RemoteUpdateEditor.Editors;

namespace Ixretec.RemoteUpdateEditor {
    public class EditorOptions {
        public EditorOptions() {
            NullLabel = "Null";
            TrueLabel = "Yes";
            FalseLabel = "No";
            ListFieldNames = new Dictionary<int, string>();
            ListFieldPrefixes = new Dictionary<int, string>();
            ListFieldRanges = new Dictionary<int, string>();
        }
        public string NullLabel { get; set; }
        public string TrueLabel { get; set; }
        public string FalseLabel { get; set; }
        public bool LabelOnTop { get; set; }
        public DateTimeEditor.EditOption DateTimeEditOption { get; set; }
        /// <summary>
        /// The constructor does not set this, so it must be assigned before GetListFieldInfo is
        /// called, or that call throws NullReferenceException.
        /// </summary>
        public Func<int, UpdateRequest3FieldInfo> GetListFieldInfoBase { get; set; }
        public Dictionary<int, string> ListFieldNames { get; set; }
        public Dictionary<int, string> ListFieldPrefixes { get; set; }
        public Dictionary<int, string> ListFieldRanges { get; set; }
        public UpdateRequest3FieldInfo GetListFieldInfo(int i) {
            UpdateRequest3FieldInfo info;
            string customString;
            // The overrides below are written onto the object the delegate returned, not onto a
            // copy of it.
            info = GetListFieldInfoBase(i);
            if (ListFieldNames.TryGetValue(i, out customString)) {
                info.Name = customString;
            }
            if (ListFieldPrefixes.TryGetValue(i, out customString)) {
                info.Prefix = customString;
            }
            if (ListFieldRanges.TryGetValue(i, out customString)) {
                // The override string is parsed into a new Range on every call.
                info.Range = new Ixretec.RemoteUpdateEditor.Editors.Range(customString);
            }
            return info;
        }
    }
}
