using System;
using System.Globalization;
using Xamarin.Forms;

namespace DradaTix.Views
{
    /// <summary>
    /// Membership end date as yyyy-MM-dd; no date (MinValue) shows nothing.
    /// </summary>
    public class VipDateToStringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            => value is DateTime date && date != DateTime.MinValue ? date.ToString("yyyy-MM-dd") : string.Empty;

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
            => throw new NotSupportedException();
    }
}
