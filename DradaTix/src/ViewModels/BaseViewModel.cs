/*
 * Base view model for the app. It provides property-change notification through SetProperty and
 * OnPropertyChanged, the localized string table, a Title, and a GoBack command built in the
 * constructor that pops the current page. Derived classes route their setters through SetProperty
 * so bindings get one PropertyChanged per real change.
 */
using I18NPortable;
using DradaTix.Views;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using Xamarin.Forms;
using Command = DradaTix.ViewModels.Command;

namespace DradaTix.ViewModels
{
    public abstract class BaseViewModel : INotifyPropertyChanged
    {
        public II18N Strings => I18N.Current;

        string title = string.Empty;

        public string Title
        {
            get => title;
            set
            {
                // The ordinal comparison returns early for an unchanged title, so no
                // PropertyChanged event is raised.
                if (string.Equals(title, value, StringComparison.Ordinal))
                    return;
                SetProperty(ref title, value);
            }

        }

        private ICommand _GoBack;

        public ICommand GoBack
        {
            get { return _GoBack; }
            set
            {
                if (Equals(_GoBack, value)) return;
                _GoBack = value;
                OnPropertyChanged();
            }
        }


        public BaseViewModel()
        {
            // GoBack is a DradaTix.ViewModels.Command, so it runs only when
            // User.Instance.MemberType meets its PermissionRequired, and it logs any exception
            // from the action instead of rethrowing.
            GoBack = new Command(GoBackExecute);
        }

        private void GoBackExecute(object obj)
        {
            try
            {
                // The parameter's runtime type name is checked, so only a caller passing an
                // InviteFriendsViewModel triggers the user info refresh. Any exception from the
                // refresh is swallowed and the page is still popped.
                if (obj!=null&& obj.GetType().Name.Equals("InviteFriendsViewModel"))
                {
                    Utils.Http.UpdateUserInfo();
                }
            }
            catch (Exception e)
            {

            }
            Application.Current.MainPage.Navigation.PopAsync();
        }

        protected bool SetProperty<T>(ref T backingStore, T value,
            [CallerMemberName] string propertyName = "",
            Action onChanged = null)
        {
            // An equal value returns false without calling onChanged or raising PropertyChanged.
            // On a real change, onChanged runs before the event.
            if (EqualityComparer<T>.Default.Equals(backingStore, value))
                return false;

            backingStore = value;
            onChanged?.Invoke();
            OnPropertyChanged(propertyName);
            return true;
        }

        #region INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged([CallerMemberName] string propertyName = "")
        {
            // Copying the delegate first keeps a handler that is removed between the check and the
            // call from causing a null invocation.
            var changed = PropertyChanged;
            if (changed == null)
                return;
            changed.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
