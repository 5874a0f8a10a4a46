/*
 * Shows an element only when the bound RegisterUnit has a non-empty Unit text, and hides it
 * otherwise; the converter works one way only.
 */
using Sensor_Service_Software.Sensor;
using System;
using System.Windows;
using System.Windows.Data;

namespace Sensor_Service_Software.Converter
{
    public class UnitToVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Collapsed removes the element from layout entirely. A null value, or one that is not
            // a RegisterUnit, throws here.
            return string.IsNullOrEmpty(((RegisterUnit)value).Unit) ? Visibility.Collapsed : Visibility.Visible;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
