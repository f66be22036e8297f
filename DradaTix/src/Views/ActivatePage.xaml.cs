/*
 * Code-behind for a Xamarin.Forms page whose XAML layout is compiled at build time.
 */
using DradaTix.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DradaTix.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ActivatePage : ContentPage
    {
        public ActivatePage()
        {
            // Builds the XAML-declared controls; named elements are null until this runs.
            InitializeComponent();
        }
    }
}
