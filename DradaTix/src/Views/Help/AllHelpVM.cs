/*
 * A view model for a help-center list limited to one category, shown as grouped question and
 * answer items. The constructor starts a POST to the help-center search endpoint with type "1".
 * The Search command posts again with type "2" and the typed Question. Both paths pass the reply
 * text to HelpData, turn each element's help_question and help_answer into a Help item, and add
 * the results to Helps as one HelpGroup named after the category. Both pop the top popup when they
 * finish, but only Search pushes one first; GetSearch pops without pushing. The GoWebPage command
 * opens an item's answer in a WebPage.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Input;
using Newtonsoft.Json.Linq;
using DradaTix.Utils;
using DradaTix.ViewModels;
using DradaTix.Views.Popups;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Command = DradaTix.ViewModels.Command;

namespace DradaTix.Views.Help
{
    public class AllHelpVM  :BaseViewModel
    {
        public AllHelpVM(string category)
        {
            // Header and Category start with the same value. Category is sent in every request and
            // also names each group added to Helps.
            Header = Category = category;
            Helps = new System.Collections.ObjectModel.ObservableCollection<HelpGroup>();
            CancelCommand = new Command(Cancel);
            SearchCommand = new Command(Search);
            GoWebPageCommand = new Command(GoWebPage);
            // GetSearch is started without being awaited, so the constructor returns before any
            // results arrive. Helps must already be assigned here, because the finished request
            // adds its group to it.
            GetSearch();
        }

        private void GoWebPage(object obj)
        {
            // Any command parameter that is not a Help item, null included, is ignored.
            if (!(obj is DradaTix.ViewModels.Help help))
                return;
            Application.Current.MainPage.Navigation.PushAsync(new WebPage("帮助中心",help.Answer,true));
        }

        private async Task GetSearch()
        {
            MultipartFormDataContent content = new MultipartFormDataContent
            {
                {new StringContent(Category),"Category"},
                {new StringContent("1"),"type"},
            };
            var response = await Http.PostAsync(Api.HelpCenter.Search(),content);
            // HelpData returns null for an empty reply, text that is not JSON, or a reply without
            // a "data" array. The popup is still popped before returning, so an indicator does not
            // stay on screen.
            if (!(HelpData(response) is JArray data))
            {
                await PopupNavigation.Instance.PopAsync();
                return;
            }
            List<DradaTix.ViewModels.Help> items = new List<DradaTix.ViewModels.Help>();
            foreach (var item in data)
            {
                items.Add(new DradaTix.ViewModels.Help
                {
                    Question = item.Value<string>("help_question"),
                    Answer = item.Value<string>("help_answer"),
                });
            }
            // Each request adds exactly one group, even when the array is empty. For example, a
            // reply with three elements becomes one group of three items.
            Helps.Add(new HelpGroup(Category,new List<DradaTix.ViewModels.Help>(items)));
            await PopupNavigation.Instance.PopAsync();
        }

        private ObservableCollection<HelpGroup> helps;
        public ObservableCollection<HelpGroup> Helps
        {
            get => helps;
            // The setter is private, and the constructor is the only place that assigns it.
            // Results are added to and cleared from the same collection, so bindings keep seeing
            // the same instance.
            private set
            {
                if (Equals(Helps, value))
                {
                    return;
                }
                helps = value;
                this.OnPropertyChanged();
            }
        }

        private string header;
        public string Header
        {
            get => header;
            set
            {
                // The ordinal comparison skips the change notification when the new text is
                // identical to the current one.
                if (string.Equals(header, value, StringComparison.Ordinal))
                {
                    return;
                }
                header = value;
                this.OnPropertyChanged();
            }
        }
        private string question;
        public string Question
        {
            get => question;
            set
            {
                if (string.Equals(question, value, StringComparison.Ordinal))
                {
                    return;
                }
                question = value;
                this.OnPropertyChanged();
            }
        }
        private string category;
        public string Category
        {
            get => category;
            set
            {
                if (string.Equals(category, value, StringComparison.Ordinal))
                {
                    return;
                }
                category = value;
                this.OnPropertyChanged();
            }
        }

        private ICommand cancelCommand;
        public ICommand CancelCommand
        {
            get => cancelCommand;
            set
            {
                if (Equals(cancelCommand, value))
                {
                    return;
                }
                cancelCommand = value;
                this.OnPropertyChanged();
            }
        }

        private ICommand searchCommand;
        public ICommand SearchCommand
        {
            get => searchCommand;
            set
            {
                if (Equals(searchCommand, value))
                {
                    return;
                }
                searchCommand = value;
                this.OnPropertyChanged();
            }
        }

        private ICommand goWebPageCommand;
        public ICommand GoWebPageCommand
        {
            get => goWebPageCommand;
            set
            {
                if (Equals(goWebPageCommand, value))
                {
                    return;
                }
                goWebPageCommand = value;
                this.OnPropertyChanged();
            }
        }
        /// <summary>
        /// Clearing first removes earlier results before the indicator popup is pushed. This pushed
        /// popup is the one popped on both exit paths below.
        /// </summary>
        private async void Search(object obj)
        {
            Helps.Clear();
            var popup = new ActivityIndicatorPopup();
            await PopupNavigation.Instance.PushAsync(popup);
            MultipartFormDataContent content = new MultipartFormDataContent
            {
                {new StringContent(string.IsNullOrEmpty(Question) ? "":Question),"Question"},
                {new StringContent(Category),"Category"},
                {new StringContent("2"),"type"},
            };
            var response = await Http.PostAsync(Api.HelpCenter.Search(), content);
            if (!(HelpData(response) is JArray data))
            {
                await PopupNavigation.Instance.PopAsync();
                return;
            }
            List<DradaTix.ViewModels.Help> items = new List<DradaTix.ViewModels.Help>();
            foreach (var item in data)
            {
                items.Add(new DradaTix.ViewModels.Help
                {
                    Question = item.Value<string>("help_question"),
                    Answer = item.Value<string>("help_answer"),
                });
            }
            Helps.Add(new HelpGroup(Category, new List<DradaTix.ViewModels.Help>(items)));
            await PopupNavigation.Instance.PopAsync();
        }

        /// <summary>
        /// The reply's "data" array; null for an empty reply, one that is not JSON, or one without
        /// the array, such as an error reply.
        /// </summary>
        internal static JArray HelpData(string response)
        {
            if (string.IsNullOrEmpty(response))
                return null;
            try
            {
                // JObject.Parse throws JsonReaderException for malformed text, and that is caught
                // below. The "as" cast gives null when "data" is missing or is not an array.
                return JObject.Parse(response)["data"] as JArray;
            }
            catch (Newtonsoft.Json.JsonReaderException)
            {
                return null;
            }
        }

        private async void Cancel(object obj)
        {
            // Pops whatever popup is on top of the popup stack.
            await PopupNavigation.Instance.PopAsync();
        }
    }
}
