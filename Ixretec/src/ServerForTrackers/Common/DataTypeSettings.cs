/*
 * Holds one output's format and stylesheet for either a single DataType or a whole DataCategory,
 * and IsCategory picks which of the two applies. Each setter stores its value and then raises
 * PropertyChanged for that property and for any display string built from it, so bound views
 * refresh the text they show.
 */
using System;
using System.ComponentModel;

namespace Ixretec.ServerForTrackers.Common
{
    /// <summary>
    /// How one data type, or a whole category, is written by an output.
    /// </summary>
    public class DataTypeSettings : INotifyPropertyChanged
    {
        private bool isCategory;
        private DataCategory dataCategory;
        private DataType dataType;
        private LoggingFormat format;
        private String stylesheet;

        public DataTypeSettings()
        {
            // Every format but Binary can take a stylesheet, so new entries start as XML.
            format = LoggingFormat.Xml;
            stylesheet = String.Empty;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public bool IsCategory
        {
            get { return isCategory; }
            set { isCategory = value; OnPropertyChanged("IsCategory", "DataTypeDisplay"); }
        }

        public DataCategory DataCategory
        {
            get { return dataCategory; }
            set { dataCategory = value; OnPropertyChanged("DataCategory", "DataTypeDisplay"); }
        }

        public DataType DataType
        {
            get { return dataType; }
            set { dataType = value; OnPropertyChanged("DataType", "DataTypeDisplay"); }
        }

        public LoggingFormat Format
        {
            get { return format; }
            set { format = value; OnPropertyChanged("Format", "FormatDisplay"); }
        }

        public String Stylesheet
        {
            get { return stylesheet; }
            set { stylesheet = value; OnPropertyChanged("Stylesheet"); }
        }

        public String DataTypeDisplay
        {
            // Reads dataCategory when isCategory is true and dataType otherwise; the unused field
            // keeps its value, so switching IsCategory back shows the earlier choice again.
            get { return isCategory ? dataCategory.GetDescription() : dataType.GetDescription(); }
        }

        public String FormatDisplay
        {
            get { return format.GetDescription(); }
        }

        private void OnPropertyChanged(params String[] propertyNames)
        {
            // Does nothing when no handler is attached, and otherwise raises the names in the
            // order passed, so setting Format raises Format and then FormatDisplay.
            if (PropertyChanged != null)
            {
                foreach (String propertyName in propertyNames)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }
        }
    }
}
