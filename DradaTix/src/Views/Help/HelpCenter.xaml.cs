/*
 * Shows the help home by giving the view its own view model and loading its content, then opens a
 * separate search page whenever the search field gains focus.
 */
using DradaTix.ViewModels;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DradaTix.Views.Help
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HelpCenter : ContentView
    {
        HelpCenterVM viewmodel;
        public HelpCenter()
        {
            InitializeComponent();
            this.BindingContext = viewmodel = new HelpCenterVM();
            viewmodel = this.BindingContext as HelpCenterVM;
            viewmodel.GetHelpHome();
            search.Focused += Search_Focused;
        }

        private async void Search_Focused(object sender, FocusEventArgs e)
        {
            // Unfocus events are ignored, and each new focus pushes another search page.
            if (e.IsFocused)
            {
                await App.Current.MainPage.Navigation.PushAsync(new SeachHelp());
            }
        }
    }
}
