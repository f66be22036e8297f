/*
 * Page that loads its XAML, then passes its constructor's MD5 string and project type to its bound
 * view model.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using DradaTix.ViewModels;
using DradaTix.Models;

namespace DradaTix.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PhotoModelPage : ContentPage
    {
        PhotoModelViewModel ViewModel => BindingContext as PhotoModelViewModel;
        public PhotoModelPage(string fpMD5, ProjectType type)
        {
            InitializeComponent();
            // BindingContext must already be a PhotoModelViewModel here; otherwise ViewModel is
            // null and this assignment throws.
            ViewModel.fpMD5 = fpMD5;
            ViewModel.type = type;
        }
    }
}
