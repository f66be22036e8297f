/*
 * Sizes a usage bar to the share of capacity already used, refreshes user info whenever the page
 * is left, and opens the upgrade page from its button.
 */
using DradaTix.ViewModels;
using DradaTix.Views.Controls;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DradaTix.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CloudBuyPage : ContentPage
    {
        ColudBuyViewModel ViewModel;
        public CloudBuyPage()
        {
            InitializeComponent();
            ViewModel = BindingContext as ColudBuyViewModel;
        }

        protected override void OnDisappearing()
        {
            Utils.Http.UpdateUserInfo();
            base.OnDisappearing();
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
            // With nothing used, the width is set to zero and the ratio is skipped.
            if (ViewModel.BeenUsed == 0) { 
                ViewModel.Width = 0;
                return;
            }
            // Multiplying by 1d makes the division floating-point; for example, 25 used of 100
            // with fr 200 wide gives 50.
            ViewModel.Width = (float)(fr.Width * (ViewModel.BeenUsed / (ViewModel.TotalCapacity * 1d)));
        }

        private void Button_Clicked(object sender, EventArgs e)
        {
            App.Current.MainPage.Navigation.PushAsync(new UpgradePayPage());
        }
    }
}
