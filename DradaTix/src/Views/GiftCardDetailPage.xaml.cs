/*
 * Shows a gift card's details by handing the given model and its card name to the page's view
 * model.
 */
using DradaTix.Data.Models;
using DradaTix.ViewModels;
using DradaTix.Views.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DradaTix.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GiftCardDetailPage : ImmersiblePage
    {
        /// <summary>
        /// Yields null whenever BindingContext is not a GiftCardDetailViewModel.
        /// </summary>
        public GiftCardDetailViewModel ViewModel => BindingContext as GiftCardDetailViewModel;

        public GiftCardDetailPage(GiftCardModel model)
        {
            // Runs before ViewModel is read, so any binding context the XAML sets is in place
            // first.
            InitializeComponent();
            ViewModel.GiftCardDetail = model;
            ViewModel.Title = model.Card_Name;
        }
    }
}
