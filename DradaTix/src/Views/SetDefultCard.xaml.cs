/*
 * Code-behind for a compiled XAML page based on ImmersiblePage, adding no logic of its own.
 */
using DradaTix.Views.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DradaTix.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SetDefultCard : ImmersiblePage
    {
        public SetDefultCard()
        {
            // Builds the controls declared in the XAML; without this call the page stays empty.
            InitializeComponent();
        }
    }
}
