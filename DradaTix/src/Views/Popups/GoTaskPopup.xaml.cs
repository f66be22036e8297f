/*
 * Code-behind for a popup bound to a GoTaskPopupViewModel with two buttons: one pushes a TaskPage
 * onto the main page's navigation stack and closes the popup, the other only closes it.
 */
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DradaTix.ViewModels;
using DradaTix.Utils;

namespace DradaTix.Views.Popups
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GoTaskPopup : PopupPage
    {
        public GoTaskPopup()
        {
            InitializeComponent();
            BindingContext = new GoTaskPopupViewModel();
   
        }
        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
            
        }
        private void CheckBox_Focused(object sender, FocusEventArgs e)
        {
            
        }

        private void Button_Clicked(object sender, EventArgs e)
        {
            // The push is started without being awaited, so the popup close on the next line runs
            // without waiting for navigation to finish.
            Application.Current.MainPage.Navigation
                .PushAsync(new TaskPage());
            PopupTools.ClosePopuo(true);
        }

        private void Button_Clicked_1(object sender, EventArgs e)
        {
            PopupTools.ClosePopuo(true);
        }
    }
}
