/*
 * Shows a full-screen onboarding carousel bound to a GuideViewModel, hiding the navigation bar
 * and, on iOS, raising the indicator 20 units. The IWindow dependency service turns full-screen on
 * when the page appears and off when it disappears. Reaching the last guide item turns swiping off
 * and shows the experience element; earlier items hide it again.
 */
using DradaTix.DependencyServices;
using DradaTix.ViewModels;
using System;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DradaTix.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GuidePage : ContentPage
    {
        private GuideViewModel GuideViewModel;
        public int i, index;
        public bool flag;
        public GuidePage()
        {
            InitializeComponent();
            NavigationPage.SetHasNavigationBar(this, false);
            // The view model is kept in a field as well, so the carousel handler can change the
            // same properties the bindings read.
            BindingContext = GuideViewModel = new GuideViewModel();

            if (DeviceInfo.Platform == DevicePlatform.iOS)
            {
                Thickness margin = new Thickness(0, 0, 0, 20);
                indicatorView.Margin = margin;
            }
        }


        private void CarouselView_Scrolled(object sender, ItemsViewScrolledEventArgs e)
        {
        }

        protected override void OnAppearing()
        {
            DependencyService.Get<IWindow>().IsFullScreen = true;
            base.OnAppearing();
        }

        protected override void OnDisappearing()
        {
            DependencyService.Get<IWindow>().IsFullScreen = false;
            base.OnDisappearing();
        }

        private void CarouselView_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            var item = e.CurrentItem as Guide;
            if (item != null)
            {
                // With three pages, only the item at index 2 matches Count - 1. The else branch
                // never sets IsSwipe back to true, so swiping stays off after the last page is
                // reached.
                if (GuideViewModel.GuidePages.IndexOf(item) == GuideViewModel.GuidePages.Count - 1)
                {
                    GuideViewModel.IsSwipe = false;
                    GuideViewModel.ExperienceVisible = true;
                }
                else
                {
                    GuideViewModel.ExperienceVisible = false;
                }
            }
        }
    }
}
