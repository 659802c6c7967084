/*
 * Pairs a NamedEnum value with a display string, and raises PropertyChanged only when that string
 * changes, so bound views can refresh; setting Type raises no notification.
 */
using System.ComponentModel;

namespace Ixretec.RemoteUpdateEditor
{
    public class UpdateRequestWrapperItem : INotifyPropertyChanged
    {
        string displayString;

        public UpdateRequestWrapperItem(NamedEnum type, string displayString)
        {
            Type = type;
            DisplayString = displayString;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public NamedEnum Type { get; set; }

        public string DisplayString
        {
            get { return displayString; }
            set
            {
                // An equal string raises no event, and the constructor's assignment raises none
                // because no handler is attached yet.
                if (value != displayString)
                {
                    displayString = value;
                    if (PropertyChanged != null)
                    {
                        // This name must stay equal to the property name.
                        PropertyChanged(this, new PropertyChangedEventArgs("DisplayString"));
                    }
                }
            }
        }
    }
}
