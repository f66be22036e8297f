/*
 * Holds the settings-button handler of the user center view and the value converters its bindings
 * use. One turns a byte count into a readable size string, two turn a pair of values into a
 * progress ratio, and one turns an image URL into a cached image source. Every converter here
 * works one way only, and ConvertBack always throws NotSupportedException.
 */
using I18NPortable;
using Newtonsoft.Json;
using DradaTix.Services;
using DradaTix.Views.Popups;
using System;
using System.Linq;
using System.Net.Http;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DradaTix.Views.Tabs
{
    public partial class UserCenter : ContentView
    {
        /// <summary>
        /// Opens the settings page on this view's navigation stack and does not await the push.
        /// </summary>
        private void SettingButton_Clicked(object sender, EventArgs e) => Navigation.PushAsync(new SettingPage());
    }
    public class CloudSizeConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var sizes = new[] { "B", "KB", "MB", "GB", "TB" };
            double len = 0;
            // A value that does not parse leaves len at 0, so the result is "0.00B".
            double.TryParse(value.ToString(), out len);
            foreach (string size in sizes)
            {
                // The loop divides by 1024 only while the value is strictly above 1024. So 1536
                // becomes 1.5 and gives "1.50KB", and exactly 1024 stays "1024.00B".
                if (len > 1024)
                    len /= 1024;
                else
                    return string.Format("{0:F2}{1}", len, size);
            }
            return string.Format("{0:F2}{1}", len, sizes.Last());
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    public class CloudProgressConverter : IMultiValueConverter
    {

        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            double result = double.NaN;
            if (values.Length == 2)
            {
                if (values[0] is long free)
                {
                    if (values[1] is long total)
                    {
                        // The result is free divided by total, so 500 and 1000 give 0.5. A count
                        // other than two, or values that are not both long, leave the result as
                        // NaN, and NaN is returned as 0.
                        result = (double)free / total;
                    }
                }
            }
            return double.IsNaN(result) ? 0 : result ;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    } 


    public class CloudProgressConverterFloat : IMultiValueConverter
    {

        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            double result = double.NaN;
            if (values.Length == 2)
            {
                if (values[0] is float free)
                {
                    // This is the same ratio as in CloudProgressConverter, but the first value
                    // must be a float and the second a long.
                    if (values[1] is long total)
                    {
                        result = (double)free / total;
                       
                    }
                }
            }
            return double.IsNaN(result) ? 0 : result;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
    public class ImageConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Only absolute URIs become a UriImageSource, which is cached for seven days. Any
            // other value is returned as the original string.
            if(Uri.TryCreate((string)value, UriKind.Absolute, out var uri))
            {
                return new UriImageSource
                {
                    Uri = uri,
                    CachingEnabled = true,
                    CacheValidity = TimeSpan.FromDays(7),
                };
            }
            return (string)value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
