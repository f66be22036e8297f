/*
 * Code-behind for a Xamarin.Forms page laid out in compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DradaTix.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DetectionUpdate : ContentPage
    {
        public DetectionUpdate()
        {
            // Builds the XAML-declared content before anything uses it.
            InitializeComponent();
        }
    }
}
