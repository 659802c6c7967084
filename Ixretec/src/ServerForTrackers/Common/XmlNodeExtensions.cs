using System;
using System.Globalization;
using System.Xml;

namespace Ixretec.ServerForTrackers.Common
{
    /// <summary>
    /// Reads settings elements by XPath; each call returns its default when the element is absent
    /// and throws GetElementAsException when its text does not convert.
    /// </summary>
    public static class XmlNodeExtensions
    {
        public static String GetElementAsString(this XmlNode node, String xpath, String defaultValue)
        {
            XmlNode element = node.SelectSingleNode(xpath);
            return element == null ? defaultValue : element.InnerText;
        }

        public static int GetElementAsInt32(this XmlNode node, String xpath, int defaultValue)
        {
            return GetElementAs(node, xpath, defaultValue, text => Int32.Parse(text, CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Flags are stored as "1" or "0".
        /// </summary>
        public static Boolean GetElementAsBoolean(this XmlNode node, String xpath, Boolean defaultValue)
        {
            return GetElementAs(node, xpath, defaultValue, text =>
            {
                if (text == "1") return true;
                if (text == "0") return false;
                throw new FormatException();
            });
        }

        /// <summary>
        /// Accepts either decimal separator, so a size saved under any culture reads back.
        /// </summary>
        public static Single GetElementAsSingle(this XmlNode node, String xpath, Single defaultValue)
        {
            return GetElementAs(node, xpath, defaultValue, text => Single.Parse(text.Replace(',', '.'), CultureInfo.InvariantCulture));
        }

        private static T GetElementAs<T>(XmlNode node, String xpath, T defaultValue, Func<String, T> convert)
        {
            XmlNode element = node.SelectSingleNode(xpath);

            if (element == null)
            {
                return defaultValue;
            }

            try
            {
                return convert(element.InnerText.Trim());
            }
            catch (FormatException)
            {
                throw new GetElementAsException();
            }
            catch (OverflowException)
            {
                throw new GetElementAsException();
            }
        }
    }
}
