/*
 * Loads help questions from the server, groups them by category for a grouped list, and handles
 * taps on a category or a question. The page must call GetHelpHome; the constructor only sets an
 * empty list and the commands. AllHelpCommand takes a category string and opens AllHelp for it.
 * GoWebPageCommand takes a Help item and shows its Answer in a WebPage under the translated
 * "HelpCenter" title. Help implements INotifyPropertyChanged directly for its two bound fields.
 */
using DradaTix.Utils;
using static DradaTix.Utils.Api;
using DradaTix.Views;
using DradaTix.Views.Help;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;
using I18NPortable;

namespace DradaTix.ViewModels
{
    public class HelpCenterVM : BaseViewModel
    {
        private List<HelpGroup> _Helps;
        private ICommand _AllHelpCommand;
        private ICommand _GoWebPageCommand;

        public List<HelpGroup> Helps
        {
            get => _Helps;
            private set
            {
                if (Equals(Helps, value)) return;
                _Helps = value;
                OnPropertyChanged(nameof(Helps));
            }
        }

        public ICommand AllHelpCommand
        {
            get => _AllHelpCommand;
            set
            {
                if (Equals(_AllHelpCommand, value)) return;
                _AllHelpCommand = value;
                OnPropertyChanged(nameof(AllHelpCommand));
            }
        }

        public ICommand GoWebPageCommand
        {
            get => _GoWebPageCommand;
            set
            {
                if (Equals(_GoWebPageCommand, value)) return;
                _GoWebPageCommand = value;
                OnPropertyChanged(nameof(GoWebPageCommand));
            }
        }

        public HelpCenterVM()
        {
            Helps = new List<HelpGroup>();
            AllHelpCommand = new Command(AllHelp);
            GoWebPageCommand = new Command(GoWebPage);
        }

        private void GoWebPage(object obj)
        {
            // Any other parameter type is ignored.
            if (!(obj is Help help)) return;
            Application.Current.MainPage.Navigation.PushAsync(
                new WebPage("HelpCenter".Translate(), help.Answer, true));
        }


        private async void AllHelp(object obj)
        {
            // A null, non-string or empty parameter does nothing.
            if (!(obj is string item) || string.IsNullOrEmpty(item)) return;
            await App.Current.MainPage.Navigation.PushAsync(new Views.Help.AllHelp(item));
        }


        /// <summary>
        /// Builds the whole group list locally and assigns Helps once, so the view sees a single
        /// change.
        /// </summary>
        public async Task GetHelpHome()
        {
            var helps = new List<HelpGroup>();
            var json = await Http.GetAsync(Api.HelpCenter.GetHelpHome());
            // An empty response leaves the current Helps unchanged.
            if (string.IsNullOrEmpty(json)) return;
            var jObject = JObject.Parse(json);
            var type = string.Empty;
            var hs = new List<Help>();
            foreach (var j in jObject.Value<JArray>("data"))
            {
                // Groups form from runs of equal help_category in response order, so each category
                // must arrive in one run. For example, A, A, B, A yields group A with two items,
                // then B with one, then A with one.
                if (string.IsNullOrEmpty(type) || !type.Equals(j.Value<string>("help_category")))
                {
                    if (hs.Count > 0)
                        helps.Add(new HelpGroup(type, new List<Help>(hs)));
                    type = j.Value<string>("help_category");
                    hs = new List<Help>();
                }

                hs.Add(new Help()
                {
                    Question = j.Value<string>("help_question"),
                    Answer = j.Value<string>("help_answer")
                });
            }

            // The last run is added after the loop; with an empty "data" array this adds one group
            // with an empty header and no items.
            helps.Add(new HelpGroup(type, new List<Help>(hs)));
            Helps = helps;
        }
    }

    public class Help : INotifyPropertyChanged
    {
        private string question;
        private string answer;

        public string Question
        {
            get => question;
            set
            {
                if (string.Equals(question, value, StringComparison.Ordinal))
                    return;
                question = value;
                OnPropertyChanged(nameof(Question));
            }
        }

        public string Answer
        {
            get => answer;
            set
            {
                if (string.Equals(answer, value, StringComparison.Ordinal))
                    return;
                answer = value;
                OnPropertyChanged(nameof(Answer));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
