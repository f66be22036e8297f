/*
 * Drives the first-run guide: four slides with an image, title and body, plus Skip and Experience
 * buttons and a countdown. Both buttons and the end of the countdown call NextExecute, and the
 * _leftGuide flag makes it leave the guide at most once. Setting ExperienceVisible to true starts
 * a countdown that rewrites GuideExperience each second and then calls NextExecute. Guide is the
 * plain item type for each slide.
 */
using DradaTix.ViewModels;
using System;
using System.Collections.Generic;
using System.Windows.Input;
using Xamarin.Forms;
using System.Threading.Tasks;
using LibModel;
using DradaTix.Views;
using DradaTix.Views.Popups;
using Rg.Plugins.Popup.Services;
using DradaTix.Utils;
using Xamarin.Essentials;

namespace DradaTix.ViewModels
{
    public class GuideViewModel : BaseViewModel
    {
        public GuideViewModel()
        {
            Skip = new Command(NextExecute);
            Experience = new Command(NextExecute);
            // Img values are image resource names; Title and Body come from the localized Strings
            // table.
            GuidePages = new List<Guide>()
            {
                new Guide() {Img = "GuideBluetooth", Title = Strings["GuideBluetooth1"], Body = Strings["GuideBluetooth2"]},
                new Guide() {Img = "GuideScan", Title = Strings["GuideScan1"], Body = Strings["GuideScan2"]},
                new Guide() {Img = "GuideCompatible", Title = Strings["GuideCompatible1"], Body = Strings["GuideCompatible2"]},
                new Guide() {Img = "GuideArtificial", Title = Strings["GuideArtificial1"], Body = Strings["GuideArtificial2"]},
            };
        }
        private void NextExecute(object obj)
        {
            // The first caller wins. Later taps, or a countdown that finishes afterwards, return
            // here, so the main page is replaced only once.
            if (_leftGuide)
                return;
            _leftGuide = true;

            // A null, empty or whitespace token sends the user to login, otherwise to the main
            // page, each wrapped in a NavigationPage.
            if (String.IsNullOrWhiteSpace(User.Instance.Token))
                App.Current.ChangeMainPage(new NavigationPage(new LoginPage()));
            else
                App.Current.ChangeMainPage(new NavigationPage(new MainPage()));
            // The agreement popup is pushed after the main page is swapped, only on the app's very
            // first launch and only while privacy has not been agreed.
            if (VersionTracking.IsFirstLaunchEver && !PreferenceManager.AgreePrivacy)
            {
                PopupNavigation.Instance.PushAsync(new AgreementPopup());
            }
        }
        private List<Guide> _GuidePages;

        public List<Guide> GuidePages
        {
            get { return _GuidePages; }
            set
            {
                if (Equals(GuidePages, value)) return;
                _GuidePages = value;
                OnPropertyChanged(nameof(GuidePages));
            }
        }

        public bool IsSwipe
        {
            get => isSwipe;
            set
            {
                if (isSwipe == value) return;
                isSwipe = value; 
                OnPropertyChanged(nameof(IsSwipe));
            }
        }

        private ICommand _Skip;

        public ICommand Skip
        {
            get => _Skip;
            set
            {
                if (Equals(_Skip, value)) return;
                _Skip = value; 
                OnPropertyChanged(nameof(Skip));
            }
        }

        private bool _ExperienceVisible = false;
        public bool ExperienceVisible
        {
            get => _ExperienceVisible;
            set
            {
                if (_ExperienceVisible == value)
                    return;
                // Only a change from false to true starts a countdown; the same value returns
                // early, and setting false just stores it.
                if (value)
                {
                    Application.Current.MainPage.Dispatcher.BeginInvokeOnMainThread(async () =>
                    {
                        await Task.Run(
                            async () =>
                            {
                                // The label shows the text with 3, 2, 1 and then 0, one second
                                // apart, so NextExecute runs about three seconds after the
                                // countdown starts.
                                int second = 3;
                                while (second >= 0)
                                {
                                    GuideExperience = $"{Strings["GuideExperience"]}（{second}）";
                                    if (second == 0)
                                    {
                                        break;
                                    }
                                    await Task.Delay(1000);
                                    second -= 1;
                                }
                            });
                        // Runs after the countdown; does nothing if the user already tapped a
                        // button and left the guide.
                        NextExecute(null);
                    });
                }

                _ExperienceVisible = value; 
                OnPropertyChanged(nameof(ExperienceVisible));
            }
        }
        private ICommand _Experience;
        public ICommand Experience
        {
            get => _Experience;
            set
            {
                if (Equals(_Experience, value))
                    return;
                _Experience = value;
                OnPropertyChanged(nameof(Experience));
            }
        }

        private string _GuideExperience;

        public string GuideExperience
        {
            get => _GuideExperience;
            set
            {
                if (string.Equals(_GuideExperience, value, StringComparison.Ordinal))
                    return;
                _GuideExperience = value;
                OnPropertyChanged(nameof(GuideExperience));
            }
        }

        private bool isSwipe = true;

        /// <summary>
        /// Set once by NextExecute and never cleared.
        /// </summary>
        private bool _leftGuide;
    }

    /// <summary>
    /// One guide slide as bound by the view.
    /// </summary>
    public class Guide
    {
        public string Img { get; set; }
        public string Title { get; set; }
        public string Body { get; set; }
    }
}
