/*
 * A popup lists actions supplied by the caller, each with a name, an image name and a command, and
 * offers a cancel command that closes the popup through PopupTools. The page wraps the given
 * collection in its view model and makes that model the binding context, so the XAML binds to
 * Actions and Cancel. The collection is kept as passed, so the caller's later additions and
 * removals reach the bound list.
 */
using DradaTix.Utils;
using DradaTix.ViewModels;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Rg.Plugins.Popup.Pages;
using Command = DradaTix.ViewModels.Command;

namespace DradaTix.Views.Popups
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SelectModelingPopup : PopupPage
    {
        SelectModelingViewModel ViewModel;
        public SelectModelingPopup(ObservableCollection<Action> actions)
        {
            // The binding context is set before InitializeComponent so the XAML's bindings find
            // the view model as soon as they are created.
            this.BindingContext = this.ViewModel = new SelectModelingViewModel(actions);
            InitializeComponent();

        }

        public class SelectModelingViewModel : BaseViewModel
        {
            Command cancel;
            ObservableCollection<Action> actions;

            public Command Cancel
            {
                get => cancel;
                set
                {
                    // The static object.Equals handles null on either side, so assigning the same
                    // value raises no change.
                    if (Equals(cancel, value))
                        return;
                    cancel = value;
                    OnPropertyChanged();
                }
            }
            public ObservableCollection<Action> Actions
            {
                get => actions;
                set
                {
                    if (Equals(Actions, value))
                        return;
                    actions = value;
                    OnPropertyChanged();
                }
            }

            public SelectModelingViewModel(ObservableCollection<Action> actions)
            {
                this.Cancel = new Command(CancelExcute);
                this.Actions = actions;
            }

            /// <summary>
            /// The parameter is ignored, and false is passed on to ClosePopuo unchanged.
            /// </summary>
            void CancelExcute(object e)
            {
                DradaTix.Utils.PopupTools.ClosePopuo(false);
            }
        }


        /// <summary>
        /// This nested Action hides System.Action inside the popup class, so
        /// ObservableCollection&lt;Action&gt; here means this item type.
        /// </summary>
        public class Action : INotifyPropertyChanged
        {
            string name;
            string imageName;
            ICommand command;

            public event PropertyChangedEventHandler PropertyChanged;

            public string Name
            {
                get => name;
                set
                {
                    // Ordinal comparison is case-sensitive, so changing "Scan" to "scan" still
                    // raises PropertyChanged.
                    if (string.Equals(name, value, global::System.StringComparison.Ordinal))
                        return;
                    name = value;
                    OnPropertyChanged();
                }
            }
            public string ImageName
            {
                get => imageName;
                set
                {
                    if (string.Equals(imageName, value, global::System.StringComparison.Ordinal))
                        return;
                    imageName = value;
                    OnPropertyChanged();
                }
            }
            public ICommand Command
            {
                get => command;
                set
                {
                    if (Equals(command, value))
                        return;
                    command = value;
                    OnPropertyChanged();
                }
            }

            /// <summary>
            /// CallerMemberName supplies the calling property's name, for example "ImageName" from
            /// that setter.
            /// </summary>
            protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
            {
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
