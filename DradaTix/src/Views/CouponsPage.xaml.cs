/*
 * Code-behind for a coupons page that binds to a new view model and opens the invite page when its
 * tap gesture fires.
 */
using DradaTix.ViewModels;
using DradaTix.Views;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DradaTix.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CouponsPage : ContentPage
    {
        private CouponsViewModel viewModel;

        public CouponsPage()
        {
            InitializeComponent();
            // The view model is stored and used as binding context, so XAML bindings and the field
            // share one instance.
            BindingContext = viewModel = new CouponsViewModel();
        }
        void TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            // Pushes onto the app's main page navigation stack, not this page's own.
            App.Current.MainPage.Navigation.PushAsync(new InvitePolite());
        }
    }
}
