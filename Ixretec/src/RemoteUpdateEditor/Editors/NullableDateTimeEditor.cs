using System;

namespace Ixretec.RemoteUpdateEditor.Editors
{
    /// <summary>
    /// A DateTimeEditor that can also hold no value. A null value starts the picker at the current
    /// time.
    /// </summary>
    public class NullableDateTimeEditor : NullableEditor
    {
        public NullableDateTimeEditor(string label, string nullLabel, DateTime? value, EditOption editOption)
            : base(label, nullLabel, value == null, new DateTimeEditor(string.Empty, value ?? DateTime.UtcNow, (DateTimeEditor.EditOption)editOption))
        {
        }

        public enum EditOption
        {
            Date,
            Time,
            DateAndTime
        }
    }
}
