using System;
using System.Globalization;
using Xamarin.Forms;

namespace DradaTix.Views
{
    /// <summary>
    /// Membership line of the personal page from the end date: the membership text Http set
    /// while it lasts, the non-member text otherwise.
    /// </summary>
    public class VipInfoConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            => value is DateTime date && date > DateTime.Now ? User.Instance.ExperienceVip : I18NPortable.Extensions.Translate("NoOpenVip");

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
            => throw new NotSupportedException();
    }
}
