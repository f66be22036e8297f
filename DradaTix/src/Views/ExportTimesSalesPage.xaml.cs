/*
 * Xamarin.Forms page that reloads its view model's export history each time it is shown.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DradaTix.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ExportTimesSalesPage : ContentPage
    {
        DradaTix.ViewModels.ExportTimesSalesViewModel exportTimesSalesViewModel;
        public ExportTimesSalesPage()
        {
            InitializeComponent();
            // The view model comes from the BindingContext set by the XAML, so this must run after
            // InitializeComponent.
            exportTimesSalesViewModel = this.BindingContext as DradaTix.ViewModels.ExportTimesSalesViewModel;
        }

        protected override void OnAppearing()
        {
            // Empties the history before reloading, so entries from an earlier visit are dropped.
            exportTimesSalesViewModel.ExportHistorys.Clear();
            exportTimesSalesViewModel.GetExportInfo();
        }
    }
}
