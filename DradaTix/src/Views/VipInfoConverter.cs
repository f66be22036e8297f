using System;
using System.Globalization;
using Xamarin.Forms;

namespace DradaTix.Views
{
    /// <summary>
    /// Membership line of the personal page from the end date: "VIP until" (the date stands beside
    /// it) while it lasts, the non-member text otherwise.
    /// </summary>
    public class VipInfoConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            => I18NPortable.Extensions.Translate(value is DateTime date && date > DateTime.Now ? "VIPExpiry" : "NoOpenVip");

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
            => throw new NotSupportedException();
    }
}
