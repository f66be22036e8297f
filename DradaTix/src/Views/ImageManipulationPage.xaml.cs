/*
 * Passes the bitmap given at construction to the view model found in the page's binding context.
 */
using DradaTix.ViewModels;
using DradaTix.Views.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DradaTix.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ImageManipulationPage : ImmersiblePage
    {
        public ImageManViewModel ViewModel => BindingContext as ImageManViewModel;

        public ImageManipulationPage(SkiaSharp.SKBitmap bitmap)
        {
            InitializeComponent();
            // Runs after InitializeComponent; throws NullReferenceException if BindingContext
            // isn't an ImageManViewModel.
            ViewModel.SKBitmap = bitmap;
        }
    }
}
