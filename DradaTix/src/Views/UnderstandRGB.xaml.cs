/*
 * Page that loads its XAML layout and binds it to a view model built from the two constructor
 * strings.
 */
using DradaTix.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DradaTix.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class UnderstandRGB : ContentPage
    {
        public UnderstandRGB(string _title,string _urlsouces)
        {
            InitializeComponent();
            // Set after InitializeComponent, so the elements created from XAML inherit this view
            // model as their binding source.
            BindingContext = new UnderstandRGBViewModel( _title,  _urlsouces);
        }
    }
}
