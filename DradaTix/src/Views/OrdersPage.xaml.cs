/*
 * Loads the compiled orders page layout, then binds it to a newly created orders view model.
 */
using DradaTix.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DradaTix.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OrdersPage
    {
		private OrdersViewModel ViewModel;

		public OrdersPage()
        {
            InitializeComponent();
			// Each page instance gets its own view model, so none is shared between pages.
			this.BindingContext = ViewModel = new OrdersViewModel();
		}
    }
}
