/*
 * Shows a popup listing video links from the caller. Each link's WatchVideo command, when its URL
 * is non-empty, calls Utils.PopupTools.ClosePopuo and then pushes a FaceGuidePopup for that URL.
 * The constructor copies the links into a private view model and sets it as the binding context
 * before InitializeComponent, so the XAML bindings resolve against it.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Rg.Plugins.Popup.Pages;
using Xamarin.CommunityToolkit.Effects;
using Rg.Plugins.Popup.Services;

namespace DradaTix.Views.Popups
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ModelingVideoSelectionPopup : PopupPage
    {
        public class VideoLink
        {
            public string Name { get; set; }
            public string VideoUrl { get; set; }

            public VideoLink(string name, string videoUrl)
            {
                Name = name;
                VideoUrl = videoUrl;
            }

            private Command _watchVideo;
            /// <summary>
            /// Built on first read and cached, so bindings always get the same Command instance.
            /// </summary>
            public Command WatchVideo => _watchVideo ?? (_watchVideo = new Command(obj =>
            {
                // A null or empty URL makes the command do nothing.
                if(!string.IsNullOrEmpty(VideoUrl))
                {
                    Utils.PopupTools.ClosePopuo();
                    // The push is not awaited.
                    PopupNavigation.Instance.PushAsync(new FaceGuidePopup(VideoUrl));
                }
            }));
        }

        private readonly ModelingVideoSelectionViewModel ViewModel;

        public ModelingVideoSelectionPopup(IEnumerable<VideoLink> videoLinks)
        {
            BindingContext = ViewModel = new ModelingVideoSelectionViewModel();

            // Copies the sequence once, so later changes to the caller's source are not shown, and
            // a null argument throws.
            ViewModel.VideoLinks = new ObservableCollection<VideoLink>(videoLinks);
            InitializeComponent();
        }

        class ModelingVideoSelectionViewModel : ViewModels.BaseViewModel
        {
            private ObservableCollection<VideoLink> _videoLinks;

            public ObservableCollection<VideoLink> VideoLinks
            {
                get => _videoLinks;
                set
                {
                    // Collections compare by reference, so assigning the same instance raises no
                    // PropertyChanged.
                    if (Equals(VideoLinks, value))
                        return;

                    _videoLinks = value;
                    OnPropertyChanged();
                }
            }

            private Command _closeCommand;
            public Command CloseCommand => _closeCommand ?? (_closeCommand = new Command(() =>
            {
                Utils.PopupTools.ClosePopuo();
            }));
        }
    }
}
