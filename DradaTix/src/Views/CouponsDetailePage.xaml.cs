/*
 * Shows one coupon: the constructor wraps the passed coupon in a CouponsDetaileViewModel, sets it
 * as binding context, then builds the compiled XAML.
 */
using DradaTix.Models;
using DradaTix.ViewModels;
using DradaTix.Views.Controls;
using Xamarin.Forms.Xaml;

namespace DradaTix.Views
{
    /// <summary>
    /// Detail of one coupon.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CouponsDetailePage : ImmersiblePage
    {
        public CouponsDetailePage(Coupons coupons)
        {
            BindingContext = new CouponsDetaileViewModel(coupons);
            InitializeComponent();
        }
    }
}
