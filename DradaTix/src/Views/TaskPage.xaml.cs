/*
 * Shows a task page bound to TaskViewModel.Instance and calls Http.UpdateUserInfo each time the
 * page disappears.
 */
using DradaTix.Models;
using DradaTix.Utils;
using DradaTix.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DradaTix.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TaskPage : ContentPage
    {
        public TaskPage()
        {
            InitializeComponent();
            BindingContext = TaskViewModel.Instance;
        }

        protected override void OnDisappearing()
        {
            // This runs on every disappearance, before the base handler.
            Http.UpdateUserInfo();
            base.OnDisappearing();
        }
    }
}
