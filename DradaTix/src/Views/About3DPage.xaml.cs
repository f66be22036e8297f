/*
 * Code-behind for a compiled XAML page based on ImmersiblePage; its constructor only builds the
 * markup.
 */
using FFImageLoading.Forms;
using DradaTix.ViewModels;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using DradaTix.Views.Controls;
using I18NPortable;

namespace DradaTix.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class About3DPage : ImmersiblePage
    {
		public About3DPage()
		{
			// Builds the XAML-defined elements, so it must run before any of them is used.
			InitializeComponent();
		}
	}
}
