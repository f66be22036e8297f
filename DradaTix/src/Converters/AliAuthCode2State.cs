using System;
using System.Globalization;
using Xamarin.Forms;

namespace DradaTix.Converters
{
    /// <summary>
    /// Alipay authorisation code to the state shown beside it: empty means not authorised yet.
    /// </summary>
    public class AliAuthCode2State : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            => string.IsNullOrWhiteSpace(value as string) ? "未授权" : "已授权";

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
            => throw new NotSupportedException();
    }
}
