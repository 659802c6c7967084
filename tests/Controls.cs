using System;
using System.Reflection;
using Xunit;

// Windows Forms is not thread-safe: the test classes run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Ixretec.Tests
{
    /// <summary>
    /// Reaches a form's designer fields, so tests drive the same controls a user does.
    /// </summary>
    public static class Controls
    {
        public static T Field<T>(object owner, string name)
        {
            for (Type type = owner.GetType(); ; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null)
                {
                    return (T)field.GetValue(owner);
                }
            }
        }
    }
}
