/*
 * Xamarin.Forms page that shows a Pay object: the constructor loads the compiled XAML, makes a new
 * ChoosePayViewModel the binding context, then copies the payment, its price and its subject into
 * that view model.
 */
using DradaTix.Models;
using DradaTix.ViewModels;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DradaTix.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ChoosePayPage : ContentPage
    {
        ChoosePayViewModel viewModel;
        public ChoosePayPage( Pay pay)
        {
            InitializeComponent();
            BindingContext = viewModel = new ChoosePayViewModel();
            viewModel.pay = pay;
            // Price and StartPrice both start from the payment's price, one chained assignment.
            viewModel.Price = viewModel.StartPrice = pay.Price;
            viewModel.Type = pay.Subject;
        }

        void li_ItemSelected(System.Object sender, SelectedItemChangedEventArgs e)
        {

        }
    
        void Button_Clicked(System.Object sender, System.EventArgs e)
        {
           
        }

        void RadioButton_CheckedChanged(System.Object sender, Xamarin.Forms.CheckedChangedEventArgs e)
        {
         
        }
    }
}
