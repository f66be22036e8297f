/*
 * Popup page that fills a DeleteFileViewModel from the given project and flag, then keeps its
 * frame's margins proportional to the popup size.
 */
using DradaTix.Models;
using Rg.Plugins.Popup.Pages;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DradaTix.Views.Popups
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DeleteFilePopup : PopupPage
    {
        DeleteFileViewModel ViewModel;

        public DeleteFilePopup(Project project, bool isVisble)
        {
            BindingContext = ViewModel = new DeleteFileViewModel();
            InitializeComponent();
            ViewModel.project = project;
            ViewModel.IsVisble = isVisble;
            // The cover shows only for the CanDownload, Downloading and Downloaded statuses.
            ViewModel.IsCoverVisble = project.Status == ProjectStatus.CanDownload || project.Status == ProjectStatus.Downloading || project.Status == ProjectStatus.Downloaded;
        }

        private void ModelNamedPopup_SizeChanged(object sender, EventArgs e)
        {
            // Horizontal margin is 5% of width and vertical is 20% of height, so a 400×800 popup
            // gets margins of 20 and 160.
            frame.Margin = new Thickness(Width * 0.05, Height * 0.2);
        }
    }
}
