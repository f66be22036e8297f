/*
 * Code-behind for a Xamarin.Forms content view whose layout and behavior come from compiled XAML.
 */
using DradaTix.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DradaTix.Views.Help
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProblemFeedback : ContentView
    {
        public ProblemFeedback()
        {
            // Builds the XAML-declared controls; without this call the view shows nothing.
            InitializeComponent();
        }
    }
}
