/*
 * Shows a help-center popup whose view model offers three commands, each of which closes the popup
 * through PopupTools.ClosePopuo and then pushes a ProblemFeedback page onto the main page's
 * navigation stack. The commands differ only in the value passed to the ProblemFeedback
 * constructor and, for online help, a follow-up OpenIndex call.
 */
using Rg.Plugins.Popup.Pages;
using DradaTix.Utils;
using DradaTix.ViewModels;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Command = DradaTix.ViewModels.Command;

namespace DradaTix.Views.Popups
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HelpCenterPopup : PopupPage
    {
        public HelpCenterPopup()
        {
            // The view model is assigned before InitializeComponent, so the XAML's bindings find
            // it as soon as they are loaded.
            BindingContext = new HelpCenterPopupViewModel();
            InitializeComponent();
        }
    }

    public class HelpCenterPopupViewModel: BaseViewModel
    {
        private ICommand helpCommand;
        /// <summary>
        /// Assigning the same command again raises no PropertyChanged notification.
        /// </summary>
        public ICommand HelpCommand { get=>helpCommand; set { if (Equals(helpCommand, value)) { return; } helpCommand = value; OnPropertyChanged(nameof(HelpCommand)); } }
        
        private ICommand serviceCommand;
        public ICommand ServiceCommand { get=>serviceCommand; set { if (Equals(serviceCommand, value)) { return; } serviceCommand = value; OnPropertyChanged(nameof(ServiceCommand)); } }
        private ICommand onLineHelpCommand;
        public ICommand OnLineHelpCommand { get=>onLineHelpCommand; set { if (Equals(onLineHelpCommand, value)) { return; } onLineHelpCommand = value; OnPropertyChanged(nameof(OnLineHelpCommand)); } }

        public HelpCenterPopupViewModel()
        {
            HelpCommand = new Command(HelpCommandExecute);
            ServiceCommand = new Command(ServiceCommandExecute);
            OnLineHelpCommand = new  Command(OnLineHelpCommandExecute);
        }

        private void OnLineHelpCommandExecute(object obj)
        {
            // The popup is closed before the new page is pushed.
            PopupTools.ClosePopuo(false);
            ProblemFeedback problemFeedback = new ProblemFeedback(0);
            // If the page's BindingContext is not a ProblemFeedbackViewModel, the popup is still
            // closed but no page is pushed.
            if (problemFeedback.BindingContext is   ProblemFeedbackViewModel problemFeedbackViewModel)
            {
                problemFeedbackViewModel.OpenIndex(2);
                // PushAsync is not awaited, so the handler returns before navigation completes.
                Application.Current.MainPage.Navigation.PushAsync(problemFeedback);
            }
        }

        private void ServiceCommandExecute(object obj)
        {
            PopupTools.ClosePopuo(false);
            // Passes 2, whereas the help command passes 0.
            Application.Current.MainPage.Navigation.PushAsync(new ProblemFeedback(2));
            
        }

        private void HelpCommandExecute(object obj)
        {
            PopupTools.ClosePopuo(false);
            Application.Current.MainPage.Navigation.PushAsync(new ProblemFeedback(0));
        }
    }
}
