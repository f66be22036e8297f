/*
 * Builds the popup's view model from the export info and two type strings, shows Img1 only when
 * the project type is "5", and lets the view model close the popup.
 */
using System;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using DradaTix.ViewModels;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace DradaTix.Views.Popups
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ExportPopup : PopupPage
    {
        /// <summary>
        /// Null if BindingContext is not an ExportPopupViewModel; the constructor sets one first.
        /// </summary>
        private ExportPopupViewModel ViewModel => BindingContext as ExportPopupViewModel;

        public ExportPopup(ExportInfo info, string TitleType, string ProjectType)
        {
            BindingContext = new ExportPopupViewModel(info, TitleType, ProjectType);
            InitializeComponent();

            // Img1 comes from the XAML, so this check must run after InitializeComponent.
            if (ProjectType == "5")
            {
                Img1.IsVisible = true;
            }
            else
            {
                Img1.IsVisible = false;
            }

            // Removes this page from the popup stack when the view model calls CloseAction.
            ViewModel.CloseAction = async () => await PopupNavigation.Instance.RemovePageAsync(this);
        }
    }
}
