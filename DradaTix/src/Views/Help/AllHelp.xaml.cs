/*
 * Code-behind for a help page that loads its XAML, then binds it to an AllHelpVM built from the
 * category given to the constructor.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DradaTix.Views.Help
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AllHelp : ContentPage
    {
        AllHelpVM ViewModel;
        public AllHelp(string category)
        {
            InitializeComponent();

            // Runs after InitializeComponent so the loaded XAML bindings resolve against this view
            // model.
            BindingContext = ViewModel = new AllHelpVM(category);
        }

        private void PopupPage_Appearing(object sender, EventArgs e)
        {
        }
     
    }
}
