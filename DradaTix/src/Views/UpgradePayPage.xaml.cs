/*
 * Xamarin.Forms page code-behind that reads its view model from the binding context, records the
 * allocated width, and flips a tapped image button.
 */
using DradaTix.ViewModels;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DradaTix.Views {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class UpgradePayPage : ContentPage {
        private PayDetailModel ViewModel;
        private double WindowWidth;

        public UpgradePayPage() {
            InitializeComponent();
            ViewModel = (PayDetailModel)BindingContext;
        }


        protected override void OnSizeAllocated(double width, double height) {
            WindowWidth = width;
            base.OnSizeAllocated(width, height);
        }

        /// <summary>
        /// Accumulated target angle: taps give 180, 360, 540, so each tap turns the button a
        /// further half turn over 400 ms.
        /// </summary>
        double rote = 0;
        private void ImageButton_Clicked(object sender, EventArgs e) {
            (sender as ImageButton).RotateYTo(rote += 180, 400, Easing.CubicOut);
        }
    }

}
