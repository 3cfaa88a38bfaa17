/*
 * Binding converter that picks one DataPair from an array by the name given as the converter
 * parameter and returns its value as display text. It works one way only: ConvertBack always
 * throws NotSupportedException.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using TorveNor.ServiceLayer.Services.ContextData;

namespace Decisions.Tasks.UI.Component
{
    public class TaskNamingConvertor : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Input that is not a DataPair array shows as empty text, while an array without the
            // requested name yields null.
            if(!(value is DataPair[]))
                return string.Empty;

            DataPair[] relevantData = (DataPair[])value;
            foreach (var dataPair in relevantData)
            {
                // Names are compared case-insensitively under the current culture.
                if (dataPair.Name.Equals(parameter.ToString(), StringComparison.CurrentCultureIgnoreCase))
                {
                    // The "/" in the format becomes the current culture's date separator, so the
                    // date is slash-separated only where the culture uses slashes.
                    if (dataPair.Name.Equals("ParentCreatedOnDate", StringComparison.CurrentCultureIgnoreCase))
                    {
                        // Day-first with a 24-hour clock, so 14:05:09 shows as
                        // "14:05:09".
                        return ((DateTime) dataPair.OutputValue).ToString("dd/MM/yyyy HH:mm:ss");
                    }
                    return (string) dataPair.OutputValue;
                }
            }
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
