/*
 * Backs a help screen with three tabs: help center, problem feedback and online help. Each tab's
 * view is created once, along with this view model. A Show command puts that view and a translated
 * title into the shared HelpModel, colors the chosen tab "#52C3FB" and sets the other two to
 * "Gray". OpenIndex selects a tab by number, and the constructor starts on the help center.
 */
using System.Windows.Input;
using I18NPortable;
using DradaTix.Views.Help;
using Xamarin.Forms;
using Feedback = DradaTix.Views.Help.ProblemFeedback;
namespace DradaTix.ViewModels
{
    public class ProblemFeedbackViewModel : BaseViewModel
    {
        /// <summary>
        /// Created with the view model and reused on every switch, so returning to a tab shows the
        /// same view instance rather than a new one.
        /// </summary>
        private View _helpCenter = new HelpCenter();

        public View HelpCenter
        {
            get => _helpCenter;
            set
            {
                if (Equals(_helpCenter, value)) return;
                _helpCenter = value;
                OnPropertyChanged(nameof(HelpCenter));
            }
        }

        private View _onlineHelp = new OnlineHelp();

        public View OnlineHelp
        {
            get => _onlineHelp;
            set
            {
                if (Equals(_onlineHelp, value)) return;
                _onlineHelp = value;
                OnPropertyChanged(nameof(OnlineHelp));
            }
        }

        private Feedback _problemFeedback = new Feedback();

        public Feedback ProblemFeedback
        {
            get => _problemFeedback;
            set
            {
                if (Equals(_problemFeedback, value)) return;
                _problemFeedback = value;
                OnPropertyChanged(nameof(ProblemFeedback));
            }
        }

        private HelpModel _helpModel = new HelpModel();

        public HelpModel HelpModel
        {
            get => _helpModel;
            set
            {
                if (Equals(_helpModel, value)) return;
                _helpModel = value;
                OnPropertyChanged(nameof(HelpModel));
            }
        }

        public ICommand ShowHelpCenterCommand
        {
            get => _showHelpCenterCommand;
            set
            {
                if (Equals(_showHelpCenterCommand, value)) return;
                _showHelpCenterCommand = value;
                OnPropertyChanged(nameof(ShowHelpCenterCommand));
            }
        }

        public ICommand ShowOnlineHelpCommand
        {
            get => _showOnlineHelpCommand;
            set
            {
                if (Equals(_showOnlineHelpCommand, value)) return;
                _showOnlineHelpCommand = value;
                OnPropertyChanged(nameof(ShowOnlineHelpCommand));
            }
        }

        public ICommand ShowProblemFeedbackCommand
        {
            get => _showProblemFeedbackCommand;
            set
            {
                if (Equals(_showProblemFeedbackCommand, value)) return;
                _showProblemFeedbackCommand = value;
                OnPropertyChanged(nameof(ShowProblemFeedbackCommand));
            }
        }

        /// <summary>
        /// The defaults match the starting tab: help center highlighted and the rest gray.
        /// </summary>
        private string _helpCenterColor = "#52C3FB";

        public string HelpCenterColor
        {
            get => _helpCenterColor;
            set
            {
                if (string.Equals(_helpCenterColor, value, System.StringComparison.Ordinal)) return;
                _helpCenterColor = value;
                OnPropertyChanged(nameof(HelpCenterColor));
            }
        }

        private string _onlineHelpColor = "Gray";

        public string OnlineHelpColor
        {
            get => _onlineHelpColor;
            set
            {
                if (string.Equals(_onlineHelpColor, value, System.StringComparison.Ordinal)) return;
                _onlineHelpColor = value;
                OnPropertyChanged(nameof(OnlineHelpColor));
            }
        }

        private string _problemFeedbackColor = "Gray";
        private ICommand _showHelpCenterCommand;
        private ICommand _showOnlineHelpCommand;
        private ICommand _showProblemFeedbackCommand;

        public string ProblemFeedbackColor
        {
            get => _problemFeedbackColor;
            set
            {
                if (string.Equals(_problemFeedbackColor, value, System.StringComparison.Ordinal)) return;
                _problemFeedbackColor = value;
                OnPropertyChanged(nameof(ProblemFeedbackColor));
            }
        }

        public ProblemFeedbackViewModel()
        {
            // Replaces the initializer's HelpModel with one that already shows the help center,
            // matching the default colors. Later switches change this object's Title and ShowView
            // in place, so bindings learn of them through HelpModel's own PropertyChanged.
            HelpModel = new HelpModel
            {
                Title = "HelpCenter".Translate(),
                ShowView = HelpCenter
            };
            ShowHelpCenterCommand = new Command(ShowHelpCenter);

            ShowOnlineHelpCommand = new Command(ShowOnlineHelp);

            ShowProblemFeedbackCommand = new Command(ShowProblemFeedback);
        }

        /// <summary>
        /// Maps 0 to help center, 1 to problem feedback and 2 to online help, which is not the
        /// order the commands are declared in. Any other index changes nothing.
        /// </summary>
        public void OpenIndex(int index)
        {
            switch (index)
            {
                case 0:
                    ShowHelpCenterCommand.Execute(null);
                    break;
                case 1:
                    ShowProblemFeedbackCommand.Execute(null);
                    break;
                case 2:
                    ShowOnlineHelpCommand.Execute(null);
                    break;
            }
        }

        /// <summary>
        /// The command parameter is ignored. Title and ShowView are set first, each raising its own
        /// event, and then exactly one of the three colors ends as #52C3FB.
        /// </summary>
        void ShowHelpCenter(object obj)
        {
            HelpModel.Title = "HelpCenter".Translate();
            HelpModel.ShowView = HelpCenter;
            HelpCenterColor = "#52C3FB";
            OnlineHelpColor = "Gray";
            ProblemFeedbackColor = "Gray";
        }

        /// <summary>
        /// Same steps as ShowHelpCenter, but highlighting the online help tab.
        /// </summary>
        void ShowOnlineHelp(object obj)
        {
            HelpModel.Title = "OnlineHelp".Translate();
            HelpModel.ShowView = OnlineHelp;
            HelpCenterColor = "Gray";
            OnlineHelpColor = "#52C3FB";
            ProblemFeedbackColor = "Gray";
        }

        /// <summary>
        /// Same steps as ShowHelpCenter, but highlighting the problem feedback tab.
        /// </summary>
        void ShowProblemFeedback(object obj)
        {
            HelpModel.Title = "Feedback".Translate();
            HelpModel.ShowView = ProblemFeedback;
            HelpCenterColor = "Gray";
            OnlineHelpColor = "Gray";
            ProblemFeedbackColor = "#52C3FB";
        }
    }
}
