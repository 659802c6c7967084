using System.Reflection;

namespace Ixretec.Tests
{
    /// <summary>
    /// Reaches a form's designer fields, so tests drive the same controls a user does.
    /// </summary>
    public static class Controls
    {
        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }
    }
}
