/*
 * Pairs a value with a display name; ToString returns that name, which the drop-down list shows as
 * each entry's text.
 */
using System.Windows.Forms;

namespace Ixretec.RemoteUpdateEditor.Editors
{
    public class NamedValue<T>
    {
        private T value;

        private string name;

        public NamedValue(T value, string name)
        {
            this.value = value;
            this.name = name;
        }

        public T Value
        {
            get { return value; }
        }

        public string Name
        {
            get { return name; }
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
