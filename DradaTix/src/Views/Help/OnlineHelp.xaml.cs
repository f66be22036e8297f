/*
 * Code-behind for a help view whose layout comes wholly from its compiled XAML markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DradaTix.Views.Help
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OnlineHelp : ContentView
    {
        public OnlineHelp()
        {
            // Builds the elements declared in the XAML; they exist only after this call.
            InitializeComponent();
        }
    }
}
