/*
 * Backs the tutorial. It holds a fixed list of seven image pages, a step command that moves
 * CurrentItem to the next page, and a skip command that leaves the tutorial. Leaving replaces the
 * main page with the login page when no token is stored, or with the main page otherwise, and may
 * then show the privacy agreement popup. Setting ExperienceVisible to true starts a three-second
 * countdown that updates GuideExperience and then leaves the tutorial the same way.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using Rg.Plugins.Popup.Services;
using DradaTix.Utils;
using DradaTix.Views;
using DradaTix.Views.Popups;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace DradaTix.ViewModels
{
    public class TutorialViewModel : BaseViewModel
    {
        private ICommand skip;

        public ICommand Skip
        {
            get { return skip; }
            set
            {
                if (Equals(skip, value))
                {
                    return;
                }

                skip = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Bound to the step action handled by tiaoguoExecute.
        /// </summary>
        private ICommand _tiaoguo;

        public ICommand tiaoguo
        {
            get { return _tiaoguo; }
            set
            {
                if (Equals(_tiaoguo, value))
                {
                    return;
                }

                _tiaoguo = value;
                OnPropertyChanged();
            }
        }

        private List<Tutorial> tutorialPages;

        public List<Tutorial> TutorialPages
        {
            get { return tutorialPages; }
            set
            {
                if (Equals(TutorialPages, value))
                {
                    return;
                }

                tutorialPages = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Page currently shown. tiaoguoExecute reads its Img to choose the next page, so it must
        /// be set before that command runs.
        /// </summary>
        private Tutorial currentItem;

        public Tutorial CurrentItem
        {
            get { return currentItem; }
            set
            {
                if (Equals(currentItem, value))
                {
                    return;
                }

                currentItem = value;
                OnPropertyChanged();
            }
        }

        private bool isSwipe = true;

        public bool IsSwipe
        {
            get { return isSwipe; }
            set
            {
                if (isSwipe == value)
                {
                    return;
                }

                isSwipe = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Countdown label text, written by the ExperienceVisible setter.
        /// </summary>
        string guideExperience;

        public string GuideExperience
        {
            get => guideExperience;
            set
            {
                if (string.Equals(guideExperience, value, System.StringComparison.Ordinal))
                    return;

                guideExperience = value;
                OnPropertyChanged();
            }
        }

        bool _ExperienceVisible;
        public bool ExperienceVisible
        {
            get => _ExperienceVisible;
            set
            {
                if (_ExperienceVisible == value)
                    return;

                // Only a change to true starts a countdown. Setting it back to false does not stop
                // one already running.
                if (value)
                {
                    Application.Current.MainPage.Dispatcher.BeginInvokeOnMainThread(async () =>
                    {
                        await Task.Run(async () =>
                        {
                            // Writes the label for 3, 2, 1 and 0 with a one-second delay between
                            // them, about three seconds in all. There is no delay after 0.
                            for (int i = 3; i >= 0; i--)
                            {
                                GuideExperience = Strings["GuideExperience"] + $"（{i}）";
                                if (i > 0)
                                    await Task.Delay(1000);
                                else
                                    break;
                            }
                        });

                        // Runs after the countdown task completes and leaves the tutorial.
                        NextExecute(null);
                    });
                }

                _ExperienceVisible = value;
                OnPropertyChanged();
            }
        }

        public TutorialViewModel()
        {
            Skip = new Command(NextExecute);
            tiaoguo = new Command(tiaoguoExecute);
            // Page order matters, because tiaoguoExecute moves from TutorialN to index N, which is
            // page N+1.
            TutorialPages = new List<Tutorial>()
            {
                new Tutorial { Img = "Tutorial1"},
                new Tutorial { Img = "Tutorial2"},
                new Tutorial { Img = "Tutorial3"},
                new Tutorial { Img = "Tutorial4"},
                new Tutorial { Img = "Tutorial5"},
                new Tutorial { Img = "Tutorial6"},
                new Tutorial { Img = "Tutorial7"},
            };
        }

        /// <summary>
        /// Moves one page forward by name; for example, Tutorial2 goes to TutorialPages[2], which
        /// is Tutorial3. On Tutorial7 it leaves the tutorial the same way NextExecute does, and an
        /// unknown Img does nothing.
        /// </summary>
        void tiaoguoExecute(object obj)
        {
            var str = CurrentItem.Img;
            if (str == "Tutorial2")
            {
                CurrentItem = TutorialPages[2];
            }
            else if (str == "Tutorial1")
            {
                CurrentItem = TutorialPages[1];
            }
            else if (str == "Tutorial3")
            {
                CurrentItem = TutorialPages[3];
            }
            else if (str == "Tutorial4")
            {
                CurrentItem = TutorialPages[4];
            }
            else if (str == "Tutorial5")
            {
                CurrentItem = TutorialPages[5];
            }
            else if (str == "Tutorial6")
            {
                CurrentItem = TutorialPages[6];
            }
            else if (str == "Tutorial7")
            {
                if (string.IsNullOrWhiteSpace(User.Instance.Token))
                {
                    App.Current.ChangeMainPage(new NavigationPage(new LoginPage()));
                }
                else
                {
                    App.Current.ChangeMainPage(new NavigationPage(new MainPage()));
                }

                // Shown only on the very first launch and only while privacy has not been agreed;
                // the push is not awaited.
                if (VersionTracking.IsFirstLaunchEver && !PreferenceManager.AgreePrivacy)
                {
                     PopupNavigation.Instance.PushAsync(new AgreementPopup());
                }
            }
          
        }

        /// <summary>
        /// Chooses the new root by whether a non-blank token is stored, and wraps it in a
        /// NavigationPage.
        /// </summary>
        void NextExecute(object obj)
        {
            if (string.IsNullOrWhiteSpace(User.Instance.Token))
            {
                App.Current.ChangeMainPage(new NavigationPage(new LoginPage()));
            }
            else
            {
                App.Current.ChangeMainPage(new NavigationPage(new MainPage()));
            }

            // Pushed after the root has been replaced, and not awaited.
            if (VersionTracking.IsFirstLaunchEver && !PreferenceManager.AgreePrivacy)
            {
                PopupNavigation.Instance.PushAsync(new AgreementPopup());
            }
        }
    }
}
