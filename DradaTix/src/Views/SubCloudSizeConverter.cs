using System;
using System.Globalization;
using DradaTix.Views.Tabs;
using Xamarin.Forms;

namespace DradaTix.Views
{
    /// <summary>
    /// Remaining cloud space: the bound total less the user's used space, in CloudSizeConverter's
    /// units.
    /// </summary>
    public class SubCloudSizeConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            => new CloudSizeConverter().Convert((long)value - User.Instance.UsedSpace, targetType, parameter, culture);

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
            => throw new NotSupportedException();
    }
}
