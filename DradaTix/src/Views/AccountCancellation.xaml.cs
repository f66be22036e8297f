/*
 * Code-behind for a page defined in XAML; its constructor only builds the controls declared in the
 * markup.
 */
using DradaTix.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace DradaTix.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AccountCancellation : ContentPage
    {
        public AccountCancellation()
        {
            // Named XAML elements stay null until this call finishes.
            InitializeComponent();
        }
    }
}
