/*
 * Code-behind for a page that focuses the name control on creation and pops itself from the app's
 * main navigation stack when tapped.
 */
using System;

using DradaTix.ViewModels;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DradaTix.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SetNamePage : ContentPage
    {
        public SetNamePage()
        {
            InitializeComponent();

            // Must follow InitializeComponent, which creates the name control from XAML.
            name.Focus();
        }

        private void TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            // Uses the main page's navigation rather than this page's own, and does not await the
            // pop.
            Application.Current.MainPage.Navigation.PopAsync();
        }
    }
}
