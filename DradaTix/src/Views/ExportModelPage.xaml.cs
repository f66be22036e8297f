/*
 * Builds an ExportViewModel from the constructor's three arguments and binds the page to it; the
 * list handler clears any selected export item.
 */
using DradaTix.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DradaTix.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ExportModelPage : ContentPage
    {
        ExportViewModel viewModel;
        public ExportModelPage(string way, string ProjectMd5, string ProjectName)
        {
            InitializeComponent();
            BindingContext = viewModel = new ExportViewModel(way, ProjectMd5,ProjectName);
        }

        void ListView_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // Clearing the selection raises ItemSelected again with null, which fails this check
            // and returns, so the handler does not loop.
            if (!((sender as ListView).SelectedItem is export))
                return;
            (sender as ListView).SelectedItem = null;
        }
    }
}
