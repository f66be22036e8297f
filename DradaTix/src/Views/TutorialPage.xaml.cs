using DradaTix.ViewModels;
using DradaTix.Views;
using DradaTix.Views.Controls;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DradaTix.Views
{
    /// <summary>
    /// This class is used for the tutorial pages and is composed of a CarouselView
    /// showing the tutorial images. The goal is to display multiple pages
    /// through a gesture.
    /// </summary>
    /// <seealso cref="Xamarin.Forms.ContentPage" />
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TutorialPage : ContentPage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TutorialPage"/> class.
        /// </summary>
        public TutorialPage()
        {
            // The binding context comes from the XAML, so the view model exists once this returns;
            // the carousel, swipe flag and both buttons bind to it.
            InitializeComponent();
        }

        /// <summary>
        /// The XAML wires this handler, so it must stay even while empty; current item tracking
        /// already goes through the CurrentItem binding.
        /// </summary>
        private void CarouselView_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
        }
    }
}
