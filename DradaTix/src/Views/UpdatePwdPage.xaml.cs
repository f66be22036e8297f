/*
 * Code-behind for a Xamarin.Forms page whose XAML is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DradaTix.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class UpdatePwdPage : ContentPage
    {
        public UpdatePwdPage()
        {
            // Builds the controls declared in the page's XAML.
            InitializeComponent();
        }
    }
}
