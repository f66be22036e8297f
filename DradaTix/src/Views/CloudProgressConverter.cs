/*
 * Turns two long values, an occupied amount and a total, into a fraction that a progress binding
 * can display.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace DradaTix.Views
{
    public class CloudProgressConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            var cloudOccupied = double.NaN;
            // Exactly two boxed longs are needed; any other input leaves NaN, which becomes 0.
            // Example: 750 and 1000 give 0.75.
            if (values.Length == 2
                && values[0] is long occupied
                && values[1] is long total)
                cloudOccupied = (double)occupied / total;
            // Zero occupied of zero total yields NaN, reported as 0.
            return double.IsNaN(cloudOccupied) ? 0 : cloudOccupied;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
