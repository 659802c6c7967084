namespace Ixretec.RemoteUpdateEditor.Editors
{
    /// <summary>
    /// A DecimalEditor that can also hold no value. A null value starts the number at the range's
    /// minimum.
    /// </summary>
    public class NullableDecimalEditor : NullableEditor
    {
        public NullableDecimalEditor(string label, string nullLabel, decimal? value, Range range)
            : base(label, nullLabel, value == null, new DecimalEditor(string.Empty, value ?? range.Min(), range))
        {
        }
    }
}
