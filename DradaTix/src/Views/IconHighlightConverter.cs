/*
 * Converts a GlModelView.Mode binding value to a boolean that is true only when the string
 * converter parameter equals that mode's enum name.
 */
using DradaTix.Services;
using DradaTix.Views.Controls;
using System;
using System.Globalization;
using Xamarin.Forms;

namespace DradaTix.Views
{
    public class IconHighlightConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is GlModelView.Mode mode)
            {
                if (parameter is string modeParam)
                {
                    // The comparison is ordinal and case-sensitive, and an undefined mode value
                    // has a null name, which never equals the parameter.
                    return modeParam.Equals(Enum.GetName(typeof(GlModelView.Mode), mode));
                }
            }
            return false;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
