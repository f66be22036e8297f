/*
 * A popup page with two button handlers: one dismisses it, the other dismisses it and pushes a web
 * page with a translated upgrade title onto the main page's navigation stack.
 */
using Rg.Plugins.Popup.Pages;
using DradaTix.Utils;
using DradaTix.ViewModels;
using DradaTix.Views.Popups;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using I18NPortable;

namespace DradaTix.Views.Popups
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CyvoLorVipPopup : PopupPage
    {
        ModelPatternSelectionViewModel.ChoseModel Chose;
        public CyvoLorVipPopup(ModelPatternSelectionViewModel.ChoseModel choseModel)
        {
            // The passed model is only stored here; no handler reads it.
            Chose = choseModel;
            InitializeComponent();
        }

        void Button_Clicked(System.Object sender, System.EventArgs e)
        {
            PopupTools.ClosePopuo();
        }

        private async void Button_Clicked_1(object sender, EventArgs e)
        {
            PopupTools.ClosePopuo();
            // The title comes from the "UpgradeTitle" translation key.
            await App.Current.MainPage.Navigation.PushAsync(new WebPage("UpgradeTitle".Translate(), "https://www.scanner-vip.example:100/"));
            PopupTools.ClosePopuo();


        }
    }
}
