/*
 * Turns a bound string into an image source: absolute URIs become cached remote sources, while
 * other strings pass through unchanged.
 */
using System.Globalization;
using DradaTix.Models;
using DradaTix.Services;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;
namespace DradaTix.Views.Tabs
{
    public class ImageConverters : IValueConverter
    {
        public object Convert(object value, System.Type targetType , object parameter, CultureInfo culture)
        {
            // A null value fails TryCreate and is returned as null.
            if (System.Uri.TryCreate((string)value, System.UriKind.Absolute, out var uri))
            {
                return new UriImageSource() { Uri = uri, CachingEnabled = true };
            }
            return (string)value;
        }

        public object ConvertBack(object value, System.Type targetType, object parameter, CultureInfo culture)
        {
            // Conversion runs one way only.
            throw new System.NotSupportedException();
        }
    }
}
