/*
 * Xamarin.Forms page that sizes the element named im from the page width each time the page is
 * allocated a size.
 */
using DradaTix.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DradaTix.Views
{

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InvitePolite : ContentPage
	{
        public InvitePolite()
        {
            InitializeComponent();
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            // Example: a page width of 400 gives im a requested width of 280, and the next line
            // gives it a height of 56.
            im.WidthRequest = width * 7 / 10;
            im.HeightRequest = im.WidthRequest / 5.0;
            base.OnSizeAllocated(width, height);
        }
    }
}
