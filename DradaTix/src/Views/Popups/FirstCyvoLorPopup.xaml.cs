/*
 * A popup page with two bound commands, both of which close the popup. The first command also
 * makes a tutorial page the app's main page. The page creates its view model and sets it as the
 * binding context before InitializeComponent, so XAML bindings resolve against it as they are
 * built.
 */
using DradaTix.ViewModels;
using DradaTix.Views;
using Rg.Plugins.Popup.Pages;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Command = DradaTix.ViewModels.Command;

namespace DradaTix.Views.Popups
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FirstCyvoLorPopup : PopupPage
    {
        public FirstCyvoLorPopup()
        {
            this.BindingContext = new FirstCyvoLorPopupViewModel();
            InitializeComponent();
        }
    }

    public class FirstCyvoLorPopupViewModel : ViewModels.BaseViewModel
    {
        private ICommand _ckbtn;
        public ICommand ckbtn
        {
            get => _ckbtn;
            set
            {
                // Setting the same command again neither stores it nor raises a change
                // notification.
                if (Equals(_ckbtn, value))
                {
                    return;
                }

                _ckbtn = value;
                OnPropertyChanged(nameof(ckbtn));
            }
        }
        private ICommand _tgbtn;
        public ICommand tgbtn
        {
            get => _tgbtn;
            set
            {
                if (Equals(_tgbtn, value))
                {
                    return;
                }

                _tgbtn = value;
                OnPropertyChanged(nameof(tgbtn));
            }
        }
        public FirstCyvoLorPopupViewModel()
        {
            ckbtn = new Command(ckbtnExecute);
            tgbtn = new Command(tgbtnExecute);
        }


        private void ckbtnExecute(object obj)
        {
            Utils.PopupTools.ClosePopuo(true);
            // The tutorial page is wrapped in a NavigationPage so it has a navigation stack.
            App.Current.ChangeMainPage(new NavigationPage(new TutorialPage()));
        }
        private void tgbtnExecute(object obj)
        {
            // Unlike ckbtn, this command only closes the popup and leaves the main page as it is.
            Utils.PopupTools.ClosePopuo(true);
        }
    }
}
