/*
 * Value converter that negates a bool in both directions.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace DradaTix.Converters
{
    /// <summary>
    /// Inverts a bool, both ways.
    /// </summary>
    public class BoolRever : IValueConverter
    {
        /// <summary>
        /// Null or any non-bool value converts to true, since only true yields false.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => !(value is bool b && b);

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => !(value is bool b && b);
    }
}
