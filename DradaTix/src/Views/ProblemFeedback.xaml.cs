/*
 * Page code-behind that takes its view model from the XAML binding context, opens it at the given
 * index, and on leaving cancels the nested view model and refreshes user info.
 */
using DradaTix.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DradaTix.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProblemFeedback : ContentPage
    {
        ProblemFeedbackViewModel ViewModel;
        public ProblemFeedback(int index = 0)
        {
            InitializeComponent();
            // This must follow InitializeComponent, which sets the binding context. The "as" cast
            // gives null for any other type.
            ViewModel = BindingContext as ProblemFeedbackViewModel;
            ViewModel.OpenIndex(index);
        }

        protected override void OnDisappearing()
        {
            var vm = ViewModel.ProblemFeedback.BindingContext as ViewModels.ProblemFeedbackVM;
            // The null-conditional call skips Cancel when the inner binding context isn't a
            // ProblemFeedbackVM.
            vm?.Cancel();
            Utils.Http.UpdateUserInfo();
            base.OnDisappearing();
        }
    }
}
