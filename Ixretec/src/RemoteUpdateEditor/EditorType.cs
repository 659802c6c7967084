/*
 * Editor kinds, numbered implicitly from Binary at 0 to TimeSpan at 14.
 */
namespace Ixretec.RemoteUpdateEditor
{
    public enum EditorType
    {
        Binary, Boolean, Choices, Coordinates, DropDown, List, NullableChoices, NullableNumeric,
        NullableString, NullableTime, Numeric, String, Time, TimeOfDay, TimeSpan
    }
}
