/*
 * Shows a popup describing one modeling mode and lets the user open help content for it. The
 * constructor fills a nested view model with the title, description, image source and video path,
 * which is also the page's binding context. The title then decides what each command does. The
 * video commands run the PopupTools close call and then push either a FaceGuidePopup or a
 * ModelingVideoSelectionPopup. The items command pushes a MattersItemsPopup whose two text lines
 * depend on the title.
 */
using System;
using System.Collections.Generic;
using System.Timers;
using System.Windows.Input;
using DradaTix.Utils;
using DradaTix.ViewModels;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Command = DradaTix.ViewModels.Command;

namespace DradaTix.Views.Popups
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HomeModelPopup : PopupPage
    {
        /// <summary>
        /// Same instance as BindingContext, so assigning its properties after InitializeComponent
        /// still reaches the XAML bindings through PropertyChanged.
        /// </summary>
        HomeModelViewModel viewModel;
        
        // Constructor
        public HomeModelPopup(string ModelTitle , string ModelDescribe , string HomeSource,string VideoPath)
        {
            BindingContext = viewModel = new HomeModelViewModel();
            InitializeComponent();
            viewModel.ModelTitle = ModelTitle;
            // Exact, case-sensitive match on one specific title turns on IsVThreeWatch and
            // switches the top label. Any other title, null included, gets false and the default
            // label text.
            if(ModelTitle == "器物多视建模")
            {
                viewModel.IsVThreeWatch = true;
                viewModel.TopText = "查看演示视频(2圈)";
            }
            else
            {
                viewModel.IsVThreeWatch = false;
                viewModel.TopText = "查看演示视频";
            }
            viewModel.ModelDescribe = ModelDescribe;
            viewModel.HomeSource = HomeSource;
            viewModel.VideoPath = VideoPath;
        }

        // Method invoked on every size change of Popup Page
        protected override void OnSizeAllocated(double width, double height)
        {
            // Only defers to the base class; no layout of its own.
            base.OnSizeAllocated(width, height);
           
        }

        /// <summary>
        /// Every string and command setter returns early when the new value equals the old one, so
        /// PropertyChanged fires only on a real change.
        /// </summary>
        public class HomeModelViewModel : BaseViewModel
        {
            private string _modelDescribe;
            private string _modelTitle;
            private string _homeSource;
            /// <summary>
            /// Starts with the same text the constructor's else branch assigns, so the label reads
            /// the same before and after that assignment.
            /// </summary>
            private string _topText = "查看演示视频";
            private string _videoPath;
            private bool _isVThreeWatch;

            private ICommand _watchVideo;
            private ICommand _watchItems;
            private ICommand _watchVideoThree;

            public string ModelDescribe
            {
                get => _modelDescribe;
                set
                {
                    // Ordinal comparison: null to null or an identical string raises nothing,
                    // while strings that differ only in case count as a change.
                    if (string.Equals(_modelDescribe, value, StringComparison.Ordinal))
                    {
                        return;
                    }

                    _modelDescribe = value;
                    OnPropertyChanged(nameof(ModelDescribe));
                }
            }

            public string ModelTitle
            {
                get => _modelTitle;
                set
                {
                    if (string.Equals(_modelTitle, value, StringComparison.Ordinal))
                    {
                        return;
                    }

                    _modelTitle = value;
                    OnPropertyChanged(nameof(ModelTitle));
                }
            }

            public string HomeSource
            {
                get => _homeSource;
                set
                {
                    if (string.Equals(_homeSource, value, StringComparison.Ordinal))
                    {
                        return;
                    }

                    _homeSource = value;
                    OnPropertyChanged(nameof(HomeSource));
                }
            }

            public string VideoPath
            {
                get => _videoPath;
                set
                {
                    if (string.Equals(_videoPath, value, StringComparison.Ordinal))
                    {
                        return;
                    }

                    _videoPath = value;
                    OnPropertyChanged(nameof(VideoPath));
                }
            }

            public string TopText
            {
                get => _topText;
                set
                {
                    if (string.Equals(_topText, value, StringComparison.Ordinal))
                    {
                        return;
                    }

                    _topText = value;
                    OnPropertyChanged(nameof(TopText));
                }
            }

            /// <summary>
            /// Only the constructor assigns this flag, from the title check.
            /// </summary>
            public bool IsVThreeWatch
            {
                get => _isVThreeWatch;
                set
                {
                    if(_isVThreeWatch == value)
                    {
                        return;
                    }
                    _isVThreeWatch = value;
                    OnPropertyChanged(nameof(IsVThreeWatch));
                }
            }

            public ICommand WatchVideo
            {
                get => _watchVideo;
                set
                {
                    // object.Equals on the command references; the constructor sets each command
                    // once, so each raises PropertyChanged once.
                    if (object.Equals(_watchVideo, value))
                    {
                        return;
                    }

                    _watchVideo = value;
                    OnPropertyChanged(nameof(WatchVideo));
                }
            }

            public ICommand WatchItems
            {
                get => _watchItems;
                set
                {
                    if (object.Equals(_watchItems, value))
                    {
                        return;
                    }

                    _watchItems = value;
                    OnPropertyChanged(nameof(WatchItems));
                }
            }

            public ICommand WatchVideoThree
            {
                get => _watchVideoThree;
                set
                {
                    if (object.Equals(_watchVideoThree, value))
                    {
                        return;
                    }

                    _watchVideoThree = value;
                    OnPropertyChanged(nameof(WatchVideoThree));
                }
            }

            /// <summary>
            /// Binds the three commands to the private handlers below, so XAML bindings find
            /// non-null commands.
            /// </summary>
            public HomeModelViewModel()
            {
                WatchVideo = new Command(WatchVideoExecute); ;
                WatchItems = new Command(WatchItemsExecute);
                WatchVideoThree = new Command(WatchVideoThreeExecute);
            }
            private void WatchVideoThreeExecute(object obj)
            {
                // Overwrites the VideoPath passed to the page constructor with a fixed URL,
                // raising PropertyChanged. FaceGuidePopup then receives this URL, not the original
                // value.
                VideoPath = "https://media.example/videos/objectThree.mp4";
                // Runs the close call first, then pushes the guide popup with animation.
                PopupTools.ClosePopuo(false);
                PopupNavigation.Instance.PushAsync(new FaceGuidePopup(VideoPath), true);
            }



            private void WatchItemsExecute(object obj)
            {
                // The title selects the pair of note lines. A title matching no case, such as the
                // one that sets IsVThreeWatch, or a null title, pushes nothing, because a string
                // switch on null matches no case.
                switch (ModelTitle)
                {
                    case "器物建模":
                        PopupNavigation.Instance.PushAsync(new MattersItemsPopup(" • 颜色及结构特征单一、高度反光、高度透明的物体，不适用。", " • 点击模型中心可以进行对焦，注意不要拍到转盘立面。"), true);
                        break;
                    case "人脸建模":
                        PopupNavigation.Instance.PushAsync(new MattersItemsPopup("• 请对齐虚线框，不要佩戴框架眼睛，在光线良好的环境下使用。", "• 在此过程中，被摄人员保持位置和身姿不变且其影像一直位于屏幕中占80%左右。"), true);
                        break;
                    case "人像建模":
                        // This mode has one note, so the second line is an empty string.
                        PopupNavigation.Instance.PushAsync(new MattersItemsPopup("• 操作者需等距环绕被建模人员行走一整圈进行拍摄。", ""), true);
                        break;
                    case "场景建模":
                        PopupNavigation.Instance.PushAsync(new MattersItemsPopup("• 纹理单一、高反光、高透视，类似白墙、玻璃幕墙、不锈钢挡板等不合适。", "• 操作者手持手机、面向被摄体平行走动拍摄，速度不可过快，确保对焦清晰。"), true);
                        break;

                    case "主体建模":
                        PopupNavigation.Instance.PushAsync(new MattersItemsPopup("• 操作者手持手机、面向被摄体环绕走动拍摄，确保对焦清晰且其影像在屏幕中占80%左右。", "• 纹理单一、高反光、高透视不适用。"), true);
                        break;
                }
            }


            private void WatchVideoExecute(object obj)
            {
                // The close call runs before both branches below, whichever popup follows.
                PopupTools.ClosePopuo(false);
                // This one title gets a selection popup with two labelled video links instead of
                // the single VideoPath guide. The return keeps the FaceGuidePopup push below from
                // also running.
                if (ModelTitle == "人像建模")
                {
                    PopupNavigation.Instance.PushAsync(new ModelingVideoSelectionPopup(new List<ModelingVideoSelectionPopup.VideoLink>
                    {
                        new ModelingVideoSelectionPopup.VideoLink("全身扫描帮助视频", "https://media.example/xcx/video/52591a43723f053507519410dcc44885_raw.mp4"),
                        new ModelingVideoSelectionPopup.VideoLink("半身扫描帮助视频", "https://media.example/videos/Portrait.mp4"),
                    }), true);
                    return;
                }
                // Every other title plays the VideoPath given to the page constructor, unchanged
                // and possibly null.
                PopupNavigation.Instance.PushAsync(new FaceGuidePopup(VideoPath), true);
            }
        }
    }
}
