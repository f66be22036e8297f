/*
 * A popup page whose view model exposes two commands. Each command closes the popup and pushes a
 * ProblemFeedback page onto the main page's navigation stack. The online-help route first calls
 * OpenIndex(2) on that page's view model.
 */
using DradaTix.Utils;
using DradaTix.ViewModels;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Command = DradaTix.ViewModels.Command;

namespace DradaTix.Views.Popups
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SatisfactionPopup : Rg.Plugins.Popup.Pages.PopupPage
    {

        SatisfactionViewModel ViewModel;
        public SatisfactionPopup()
        {
            // The binding context is set before InitializeComponent, so bindings built during it
            // resolve against this view model.
            BindingContext = ViewModel = new SatisfactionViewModel();
            InitializeComponent();


        }

        private class SatisfactionViewModel : BaseViewModel
        {
            Command onlineHelp;
            public Command OnlineHelp
            {
                get => onlineHelp;
                set
                {
                    // Assigning an equal value returns early, so no PropertyChanged is raised.
                    if (object.Equals(onlineHelp, value))
                        return;
                    onlineHelp = value;
                    OnPropertyChanged();
                }
            }
            Command helpCenter;
            public Command HelpCenter
            {
                get => helpCenter;
                set
                {
                    if (object.Equals(helpCenter, value))
                        return;
                    helpCenter = value;
                    OnPropertyChanged();
                }
            }
            public SatisfactionViewModel()
            {
                OnlineHelp = new Command(OnlineHelpExecute);
                HelpCenter = new Command(HelpCenterExecute);
            }

            void OnlineHelpExecute(object obj)
            {
                // Both commands close the popup before pushing the new page.
                PopupTools.ClosePopuo(false);
                ProblemFeedback problemFeedback = new ProblemFeedback(0);
                // If the page's binding context is any other type, nothing is pushed.
                if (problemFeedback.BindingContext is ProblemFeedbackViewModel viewModel)
                {
                    viewModel.OpenIndex(2);
                    // PushAsync is not awaited, so the command returns before navigation
                    // completes.
                    Application.Current.MainPage.Navigation.PushAsync(problemFeedback);
                }
            }
            void HelpCenterExecute(object obj)
            {
                PopupTools.ClosePopuo(false);
                Application.Current.MainPage.Navigation.PushAsync(new ProblemFeedback(0));


            }
        }
    }
}
