/*
 * Shows a popup page with a title and a list of entries, each carrying a label, an image name and
 * its own command, plus Cancel and Click actions that both call PopupTools.ClosePopuo(false). The
 * constructor wraps the given title and collection in a BottomViewModel and makes it the binding
 * context for the XAML. Both nested classes raise property change notifications only when a setter
 * receives a value that differs from the stored one, so bound views refresh only on real changes.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using Rg.Plugins.Popup.Pages;
using DradaTix.Utils;
using DradaTix.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Command = DradaTix.ViewModels.Command;

namespace DradaTix.Views.Popups
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BottomPopup : PopupPage
    {
        public const string QQShare = "QQShare";
        private BottomViewModel ViewModel;

        public BottomPopup(string Name ,ObservableCollection<BottomModel> BottomModels)
        {
            // The view model is kept in a field and also set as the binding context before the
            // XAML is loaded.
            BindingContext = ViewModel = new BottomViewModel(Name, BottomModels);
            InitializeComponent();
        }

        public class BottomViewModel:BaseViewModel
        {
            private ObservableCollection<BottomModel> bottomModels = new ObservableCollection<BottomModel>() ;

            public ObservableCollection<BottomModel> BottomModels
            {
                get { return bottomModels; } 
                set
                {
                    // object.Equals is true for the same reference or for two nulls, so
                    // reassigning the current collection raises nothing; adds and removes inside
                    // the collection are reported by ObservableCollection itself.
                    if (object.Equals(BottomModels, value))
                        return;
                    bottomModels = value;
                    OnPropertyChanged("BottomModels");
                }
            }

            /// <summary>
            /// Both commands are created here, and the two-argument constructor chains to this one,
            /// so they exist before Name and BottomModels are assigned.
            /// </summary>
            public BottomViewModel()
            {
                Cancel = new Command(CancelExcute);
                Click = new Command(ClickExcute);

            }
            /// <summary>
            /// Click and Cancel make the same call with the same argument.
            /// </summary>
            private void ClickExcute(object obj)
            {
                DradaTix.Utils.PopupTools.ClosePopuo(false);
            }

            public BottomViewModel(string name, ObservableCollection<BottomModel> bottomModels):this()
            {
                Name = name;
                // A null argument replaces the default empty collection with null.
                BottomModels = bottomModels;
            }
           

            private string _name;

            public string Name
            {
                get { return _name; }
                set
                {
                    // string.Equals is ordinal here and treats two nulls as equal.
                    if (string.Equals(_name, value))
                        return;
                    _name = value;
                    OnPropertyChanged("Name");
                }
            }

            private string _value;

            /// <summary>
            /// Inside this setter the bare word value is the incoming setter argument, not this
            /// property, so _value is compared with the new value; the notification name "value"
            /// must match the lowercase binding path.
            /// </summary>
            public string value
            {
                get { return _value; }
                set
                {
                    if (string.Equals(_value, value))
                        return;
                    _value = value;
                    OnPropertyChanged("value");
                }
            }


            private Command _Cancel;

            public Command Cancel
            {
                get { return _Cancel; }
                set
                {
                    if (object.Equals(_Cancel, value))
                        return;
                    _Cancel = value;
                    OnPropertyChanged("Cancel");
                }
            }
            private Command _Click;

            public Command Click
            {
                get { return _Click; }
                set
                {
                    if (object.Equals(_Click, value))
                        return;
                    _Click = value;
                    OnPropertyChanged("Click");
                }
            }


            private void  CancelExcute(object obj)
            {
                PopupTools.ClosePopuo(false);
            }
        }

        public class BottomModel:INotifyPropertyChanged
        {
            private string _name;

            public string Name
            {
                get { return _name; }
                set
                {
                    if (string.Equals(_name, value))
                        return;
                    _name = value;
                    OnPropertyChanged(nameof(Name));
                }
            }

            private string _ImageName;

            public string ImageName
            {
                get { return _ImageName; }
                set
                {
                    if (string.Equals(_ImageName, value))
                        return;
                    _ImageName = value;
                    OnPropertyChanged(nameof(ImageName));
                }
            }


            /// <summary>
            /// Each entry carries its own ICommand, so every row can bind a different action.
            /// </summary>
            private System.Windows.Input.ICommand _com;

            public System.Windows.Input.ICommand Com
            {
                get { return _com; }
                set
                {
                    if (object.Equals(_com, value))
                        return;
                    _com = value;
                
                    OnPropertyChanged(nameof(Com));
                }
            }

            /// <summary>
            /// Explicit event accessors let NonSerialized target the backing delegate field, which
            /// keeps subscribers out of serialized state.
            /// </summary>
            [NonSerialized]
            private PropertyChangedEventHandler _propertyChanged;

            public event PropertyChangedEventHandler PropertyChanged
            {
                add { _propertyChanged += value; }
                remove { _propertyChanged -= value; }
            }

            protected void OnPropertyChanged(string propertyName)
            {
                // With no subscribers the delegate is null and nothing is raised.
                _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }

        }
    }
}
