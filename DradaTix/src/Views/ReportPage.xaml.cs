/*
 * Shows a report form for a share: the constructor copies the share's nickname and id into a new
 * bound ReportViewModel, and radio button changes write the chosen button's content into
 * ReportText.
 */
using DradaTix.ViewModels;


using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DradaTix.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ReportPage : ContentPage
    {
        private ReportViewModel viewModel;
        public ReportPage(Models.Share share)
        {
            InitializeComponent();
            // The same instance is kept in the field so the radio handler updates what the page
            // binds to.
            BindingContext = viewModel = new ReportViewModel();
            viewModel.Name = share.Nickname;
            viewModel.dt_id = share.DyId.ToString();
        }

        private void RadioButton_CheckedChanged(object sender, CheckedChangedEventArgs e)
        {
            viewModel.ReportText = (sender as RadioButton).Content.ToString();
        }
    }
}
