/*
 * Shows a popup that plays a video from a given path, sized to the page, and closes through a
 * bound command. The page makes a private view model its binding context, hands it the named media
 * player and the video path, and listens to the player's open and end events. The view model's
 * constructor starts playback by itself after a half-second delay, so the page must give it the
 * player before then. The loading state runs from construction until the media opens.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using DradaTix.Utils;
using DradaTix.ViewModels;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Command = DradaTix.ViewModels.Command;

namespace DradaTix.Views.Popups
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FaceGuidePopup : Rg.Plugins.Popup.Pages.PopupPage
    {
        FaceGuideViewModel ViewModel;

        private CancellationTokenSource source;
        public FaceGuidePopup(string VideoPaths)
        {
            this.source = new CancellationTokenSource();

            // The binding context is set before InitializeComponent so XAML bindings resolve
            // against this view model from the start; its constructor has already begun the
            // delayed Start call.
            this.BindingContext = ViewModel = new FaceGuideViewModel();

            InitializeComponent();

            // Named XAML elements are filled in by InitializeComponent, so this must follow it,
            // and it must happen before Start's 500 ms delay ends or Play would run on a null
            // Player.
            ViewModel.Player = player;

            ViewModel.VideoPath = VideoPaths;
            ViewModel.Player.MediaOpened += Player_MediaOpened;
            ViewModel.Player.MediaEnded += Player_MediaEnded;
        }

        private void Player_MediaEnded(object sender, EventArgs e)
        {
            // Play followed at once by Pause leaves the player paused after the video ends instead
            // of playing on.
            ViewModel.Player.Play();
            ViewModel.Player.Pause();
        }

        private void Player_MediaOpened(object sender, EventArgs e)
        {
            // Ends the loading state that Start switched on.
            ViewModel.IsLoading = false;
        }


        protected override async void OnAppearing()
        {
            base.OnAppearing();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            // Frame and player both take 70% of the page width, recomputed on every size change
            // before the base call.
            frame.WidthRequest = width * 0.7;

            player.WidthRequest = width * 0.7;

            // Gives the player a 9:16 portrait shape: for a page width of 400 it is 280 wide and
            // 280 / 9 * 16 ≈ 497.8 tall.
            player.HeightRequest = player.WidthRequest / 9.0 * 16.0;

            base.OnSizeAllocated(width, height);
        }

        /// <summary>
        /// Every property setter returns early when the value is unchanged (ordinal compare for
        /// strings, object.Equals for references), so change notifications fire only on real
        /// changes.
        /// </summary>
        private class FaceGuideViewModel : BaseViewModel
        {
            public FaceGuideViewModel()
            {
                Know = new Command(KnowExecute);

                // Start is not awaited, so construction returns at once and playback begins later;
                // called without a token, this delay cannot be cancelled.
                Start();
            }
            public async Task Start(CancellationToken cancellationToken = default(CancellationToken))
            {
                IsLoading = true;
                // If the token is cancelled, Task.Delay throws and Play is never reached.
                await Task.Delay(500, cancellationToken);
                Player.Play();
            }

            string _BtnText = "查看功能演示视频";
            public string BtnText
            {
                get => _BtnText;
                set
                {
                    if (string.Equals(_BtnText, value, StringComparison.Ordinal))
                        return;

                    _BtnText = value;
                    OnPropertyChanged("BtnText");
                }
            }

            string _VideoPath;
            public string VideoPath
            {
                get => _VideoPath;
                set
                {
                    if (string.Equals(_VideoPath, value, StringComparison.Ordinal))
                        return;

                    _VideoPath = value;
                    OnPropertyChanged("VideoPath");
                }
            }
            string _TextOne = "1.采集人脸信息时，请被建模人员不要佩戴眼镜，面部不要有明显的遮光。";
            public string TextOne
            {
                get => _TextOne;
                set
                {
                    if (string.Equals(_TextOne, value, StringComparison.Ordinal))
                        return;

                    _TextOne = value;
                    OnPropertyChanged("TextOne");
                }
            }
            bool _IntroduceVis = true;
            public bool IntroduceVis
            {
                get => _IntroduceVis;
                set
                {
                    if (_IntroduceVis == value)
                        return;

                    _IntroduceVis = value;
                    OnPropertyChanged("IntroduceVis");
                }
            }
            private MediaElement _Player;
            public MediaElement Player
            {
                get => _Player;
                set
                {
                    if (object.Equals(_Player, value))
                        return;

                    _Player = value;
                    OnPropertyChanged("Player");
                }
            }

            private Command _Know;
            public Command Know
            {
                get => _Know;
                set
                {
                    if (object.Equals(_Know, value))
                        return;

                    _Know = value;
                    OnPropertyChanged("Know");
                }
            }

            private bool _option;
            public bool option
            {
                get => _option;
                set
                {
                    if (_option == value)
                        return;

                    _option = value;

                    OnPropertyChanged("option");

                }
            }
            bool _IsVisibleBtn = true;
            public bool IsVisibleBtn
            {
                get => _IsVisibleBtn;
                set
                {
                    if (_IsVisibleBtn == value)
                        return;

                    _IsVisibleBtn = value;
                    OnPropertyChanged("IsVisibleBtn");
                }
            }
            bool _IsVisibleClo;
            public bool IsVisibleClo
            {
                get => _IsVisibleClo;
                set
                {
                    if (_IsVisibleClo == value)
                        return;

                    _IsVisibleClo = value;
                    OnPropertyChanged("IsVisibleClo");
                }
            }

            /// <summary>
            /// True from Start until the player raises MediaOpened.
            /// </summary>
            private bool isLoading;
            public bool IsLoading
            {
                get => isLoading;
                set
                {
                    if (isLoading == value)
                        return;

                    isLoading = value;
                    OnPropertyChanged(nameof(IsLoading));
                }
            }

            /// <summary>
            /// Bound as the Know command in the constructor; it closes the popup through PopupTools
            /// rather than through the page.
            /// </summary>
            void KnowExecute(object obj)
            {
                PopupTools.ClosePopuo(false);
            }
        }
    }
}
