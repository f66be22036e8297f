/*
 * Backs a help-search page. Search clears Helps, shows a busy popup and posts the question as
 * multipart form data with type "0". It then groups the entries of the returned "data" array into
 * HelpGroup items by consecutive help_category. GoWebPage opens a tapped Help entry on a WebPage,
 * Cancel pops the current page, and the three commands are created once in the constructor.
 */
using Newtonsoft.Json.Linq;
using DradaTix.Utils;
using DradaTix.ViewModels;
using DradaTix.Views.Popups;
using Rg.Plugins.Popup.Services;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Net.Http;
using Xamarin.Forms;

namespace DradaTix.Views.Help
{
    using Help = DradaTix.ViewModels.Help;
    using Command = DradaTix.ViewModels.Command;

    public class SeachHelpVM : BaseViewModel
    {
        /// <summary>
        /// Created once in the constructor and cleared on each search rather than replaced, so
        /// bindings keep the same collection.
        /// </summary>
        private ObservableCollection<HelpGroup> _helps;
        private string _question;
        private System.Windows.Input.ICommand _cancelCommand;
        private System.Windows.Input.ICommand _searchCommand;
        private System.Windows.Input.ICommand _goWebPageCommand;

        public ObservableCollection<HelpGroup> Helps
        {
            get => _helps;
            private set
            {
                // Setters return early on an equal value, so PropertyChanged fires only on a real
                // change.
                if (Equals(Helps, value))
                {
                    return;
                }

                _helps = value;
                OnPropertyChanged(nameof(Helps));
            }
        }

        public string Question
        {
            get => _question;
            set
            {
                // Ordinal comparison, so a change only in letter case still counts as new and
                // notifies.
                if (string.Equals(_question, value, StringComparison.Ordinal))
                {
                    return;
                }

                _question = value;
                OnPropertyChanged(nameof(Question));
            }
        }        
        
        public System.Windows.Input.ICommand CancelCommand
        {
            get => _cancelCommand;
            set
            {
                if (Equals(_cancelCommand, value))
                {
                    return;
                }

                _cancelCommand = value;
                OnPropertyChanged(nameof(CancelCommand));
            }
        }        
        
        public System.Windows.Input.ICommand SearchCommand
        {
            get => _searchCommand;
            set
            {
                if (Equals(_searchCommand, value))
                {
                    return;
                }

                _searchCommand = value;
                OnPropertyChanged(nameof(SearchCommand));
            }
        }        
        
        public System.Windows.Input.ICommand GoWebPageCommand
        {
            get => _goWebPageCommand;
            set
            {
                if (Equals(_goWebPageCommand, value))
                {
                    return;
                }

                _goWebPageCommand = value;
                OnPropertyChanged(nameof(GoWebPageCommand));
            }
        }

        public SeachHelpVM()
        {
            Helps = new ObservableCollection<HelpGroup>();

            CancelCommand = new Command(Cancel);
            SearchCommand = new Command(Search);
            GoWebPageCommand = new Command(GoWebPage);
        }

        private void GoWebPage(object obj)
        {
            // Command parameters that are not a Help, null included, are ignored.
            if (obj is not Help help)
            {
                return;
            }

            Application.Current.MainPage.Navigation.PushAsync(
                new WebPage(help.Question, help.Answer, true));
        }

        private async void Search(object obj)
        {
            // Cleared before the request so earlier results disappear even when the response
            // yields nothing.
            Helps.Clear();

            await PopupNavigation.Instance.PushAsync(new ActivityIndicatorPopup(), true);

            MultipartFormDataContent formDataContent = new MultipartFormDataContent();
            // A null or empty question is sent as an empty field.
            formDataContent.Add(new StringContent(string.IsNullOrEmpty(Question) ? "" : Question), "Question");
            formDataContent.Add(new StringContent("0"), "type");

            var result = await Http.PostAsync(DradaTix.Utils.Api.HelpCenter.Search(), formDataContent);
            // An empty response, one that is not JSON or one without a "data" array only closes the
            // busy popup and leaves the list empty.
            if (!(AllHelpVM.HelpData(result) is JArray data))
            {
                await PopupNavigation.Instance.PopAsync(true);
                return;
            }

            // Entries are grouped by runs of equal help_category: categories A, A, B close an A
            // group of two when B arrives, and B's single entry is added after the loop; A, B, A
            // gives three groups because only consecutive entries merge.
            var category = string.Empty;
            var helpList = new List<Help>();
            foreach (var helpJote in data)
            {
                // An empty or null category forces a new group at the next entry, so such entries
                // each end up in a group of their own.
                if (string.IsNullOrEmpty(category) || !category.Equals(helpJote.Value<string>("help_category")))
                {
                    if (helpList.Count > 0)
                    {
                        Helps.Add(new HelpGroup(category, new List<Help>(helpList)));
                    }
                    category = helpJote.Value<string>("help_category");
                    helpList = new List<Help>();
                }

                helpList.Add(new Help
                {
                    Question = helpJote.Value<string>("help_question"),
                    Answer = helpJote.Value<string>("help_answer")
                });
            }

            // The last run is added here; with an empty data array this still adds one group with
            // an empty category and no entries.
            Helps.Add(new HelpGroup(category, new List<Help>(helpList)));

            // The popup closes only after all groups are added.
            await PopupNavigation.Instance.PopAsync(true);
        }

        private async void Cancel(object obj)
        {
            // Pops the current page off the main navigation stack; the parameter is unused.
            await App.Current.MainPage.Navigation.PopAsync();
        }
    }
}
