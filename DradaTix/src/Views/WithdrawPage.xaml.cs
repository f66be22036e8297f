/*
 * Xamarin.Forms page code-behind whose constructor only builds its compiled XAML layout.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DradaTix.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class WithdrawPage : ContentPage
    {
        public WithdrawPage()
        {
            // Creates the controls declared in the page's XAML.
            InitializeComponent();
        }
    }
}
