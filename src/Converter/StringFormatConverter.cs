/*
 * Formats the first bound value with a format string taken from the second bound value; converting
 * back is not supported.
 */
using System;
using System.Windows.Data;

namespace Sensor_Service_Software.Converter
{
    public class StringFormatConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // values[1] must be a string, and the current thread culture applies rather than the
            // culture argument. For example, "{0:F2} bar" with 3.14159 gives "3.14 bar".
            return string.Format((string)values[1], values[0]);
        }
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
