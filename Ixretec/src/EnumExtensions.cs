using System;
using System.ComponentModel;

namespace Ixretec
{
    public static class EnumExtensions
    {
        /// <summary>
        /// Gives the text of the value's [Description], or the value's name when it has none.
        /// </summary>
        public static string GetDescription(this Enum value)
        {
            var field = value.GetType().GetField(value.ToString());
            var attribute = field == null ? null : (DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));

            return attribute == null ? value.ToString() : attribute.Description;
        }
    }
}
