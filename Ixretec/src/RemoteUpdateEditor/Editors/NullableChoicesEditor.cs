using System.Collections.Generic;

namespace Ixretec.RemoteUpdateEditor.Editors
{
    /// <summary>
    /// A ChoicesEditor that can also hold no value. A null value starts with no choice checked.
    /// </summary>
    public class NullableChoicesEditor : NullableEditor
    {
        public NullableChoicesEditor(string label, string nullLabel, int? value, List<NamedValue<int>> choices, Range range)
            : base(label, nullLabel, value == null, new ChoicesEditor(string.Empty, value ?? 0, choices, range))
        {
        }
    }
}
