/*
 * Shows a guide popup for one ModelGuide, with a nested view model holding all bindable state and
 * commands. The constructor builds ModelGuideModel, makes it the binding context, and then hands
 * it the XAML-declared media player so that commands can start playback. OnSizeAllocated sizes the
 * frame and the player from the page size on each layout pass. Within the view model, the
 * Instructions command steps through two stages: first it switches from the image to the text
 * view, and then it hides a view and plays the video. The other commands close the popup, may open
 * a further page, or store a per-project-type no-remind preference.
 */
using DradaTix.Models;
using DradaTix.Utils;
using DradaTix.ViewModels;
using Rg.Plugins.Popup.Pages;
using System;
using System.Threading.Tasks;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Command = DradaTix.ViewModels.Command;

namespace DradaTix.Views.Popups
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ModelGuidePopup : PopupPage
    {
        /// <summary>
        /// Kept beside BindingContext so the constructor can set Player on the same instance that
        /// the XAML bindings read.
        /// </summary>
        ModelGuideModel ViewModel;
        /// <summary>
        /// The order matters. The binding context is set before InitializeComponent so bindings
        /// resolve at once. Player is set after it, because the named player field is only filled
        /// in by InitializeComponent.
        /// </summary>
        public ModelGuidePopup(ModelGuide modelGuide)
        {
            this.BindingContext = ViewModel = new ModelGuideModel(modelGuide);
            InitializeComponent();           
            ViewModel.Player = player;
        }
        /// <summary>
        /// Runs on each page layout pass and drives the player size from the frame's current width.
        /// </summary>
        protected override void OnSizeAllocated(double width, double height)
        {
            double width1 = 0;
            // The frame is inset by 15% of the page width on the left and right and 20% of the
            // height on the top and bottom. For example, a 400x800 page gives margins of 60 and
            // 160.
            frame.Margin = new Thickness(width * 0.15, height * 0.2);
           
            // frame.Width here is the size from the last completed layout, not from the margin
            // just set. Until the frame has a positive width, the player is requested at width 0.
            if (frame.Width > 0)
            {
                width1 = frame.Width;
            }
            player.WidthRequest = width1;
            // Height is width times 16/9, a portrait shape. For example, a frame 300 wide gives a
            // player about 533 high.
            player.HeightRequest = player.WidthRequest * (16d / 9d);
            base.OnSizeAllocated(width, height);
        }
        private void CheckBox_CheckedChanged(object sender, CheckedChangedEventArgs e)
        {
        }
        /// <summary>
        /// View model for the popup. Each property setter returns early when the value is
        /// unchanged, so PropertyChanged fires only on real changes.
        /// </summary>
        private class ModelGuideModel : BaseViewModel
        {
            private ModelGuide modelGuide;
            public ModelGuide modelGuide1
            {
                get { return modelGuide; }
                set
                {
                    if (Equals(modelGuide, value))
                    {
                        return;
                    }

                    modelGuide = value;
                    OnPropertyChanged(nameof(modelGuide1));
                }
            }

            private bool isRemberPassword;

            public bool IsRemberPassword
            {
                get { return isRemberPassword; }
                set
                {
                    if (isRemberPassword == value)
                    {
                        return;
                    }

                    isRemberPassword = value;
                    OnPropertyChanged(nameof(IsRemberPassword));
                }
            }
            private Command switchRemberPassword;
            public Command SwitchRemberPassword
            {
                get { return switchRemberPassword; }
                set
                {
                    if (Equals(switchRemberPassword, value))
                    {
                        return;
                    }

                    switchRemberPassword = value;
                    OnPropertyChanged(nameof(SwitchRemberPassword));
                }
            }
            private Command know;
            public Command Know
            {
                get { return know; }
                set
                {
                    if (Equals(know, value))
                    {
                        return;
                    }

                    know = value;
                    OnPropertyChanged(nameof(Know));
                }
            }
            private Command instructions;
            public Command Instructions
            {
                get { return instructions; }
                set
                {
                    if (Equals(instructions, value))
                    {
                        return;
                    }

                    instructions = value;
                    OnPropertyChanged(nameof(Instructions));
                }
            }
            private Command closeExcute;
            public Command CloseExcute
            {
                get { return closeExcute; }
                set
                {
                    if (Equals(closeExcute, value))
                    {
                        return;
                    }

                    closeExcute = value;
                    OnPropertyChanged(nameof(CloseExcute));
                }
            }
            /// <summary>
            /// Starts with a fixed default address, and nothing in this class assigns VideoPath
            /// afterwards.
            /// </summary>
            private string videoPath ="https://media.example/videos/object.mp4";

            public string VideoPath
            {
                get { return videoPath; }
                set
                {
                    if (string.Equals(videoPath, value))
                    {
                        return;
                    }

                    videoPath = value;
                    OnPropertyChanged(nameof(VideoPath));
                }
            }
            private MediaElement player;

            public MediaElement Player
            {
                get { return player; }
                set
                {
                    if (Equals(player, value))
                    {
                        return;
                    }

                    player = value;
                    OnPropertyChanged(nameof(Player));
                }
            }
            /// <summary>
            /// Starts true, and only the second Instructions stage sets it to false before
            /// playback.
            /// </summary>
            private bool isVisibleC=true;
            public bool IsVisibleC
            {
                get { return isVisibleC; }
                set {
                    if (isVisibleC == value)
                    {
                        return;
                    }

                    isVisibleC = value;
                    OnPropertyChanged(nameof(IsVisibleC));
                }
            }
            /// <summary>
            /// ImageV and CheckV start true and TextV starts false. The first Instructions stage
            /// flips all three, swapping the image for text and hiding the check area.
            /// </summary>
            private bool imageV = true;

            public bool ImageV
            {
                get { return imageV; }
                set
                {
                    if (imageV == value)
                    {
                        return;
                    }

                    imageV = value;
                    OnPropertyChanged(nameof(ImageV));
                }
            }
            private bool textV;

            public bool TextV
            {
                get { return textV; }
                set {
                    if (textV == value)
                    {
                        return;
                    }

                    textV = value;
                    OnPropertyChanged(nameof(TextV));
                }
            }
            private bool checkV=true;

            public bool CheckV
            {
                get { return checkV; }
                set { 
                    if(checkV== value)
                    {
                        return;
                    }

                    checkV = value;
                    OnPropertyChanged(nameof(CheckV));
                }
            }
            /// <summary>
            /// Initial caption for the Instructions button. The first Instructions stage replaces
            /// it with the second caption, and it is never set back.
            /// </summary>
            private string buttonText = "查看操作指南";

            public string text
            {
                get { return buttonText; }
                set { 
                    if(string.Equals(buttonText,value))
                    {
                        return;
                    }

                    buttonText = value;
                    OnPropertyChanged(nameof(text));
                }
            }
            /// <summary>
            /// Stage of the Instructions command. Num starts at one because that is the enum's
            /// default member.
            /// </summary>
            public enum Nums
            {
                one,
                two
            }
            private Nums num;

            public Nums Num
            {
                get { return num; }
                set { 
                    if(num== value)
                    {
                        return;
                    }

                    num = value;   
                    OnPropertyChanged(nameof(Num));
                }
            }
            /// <summary>
            /// Creates one Command per action, bound to the private handlers below. The initial
            /// ModelGuide is raised through the property so it also notifies.
            /// </summary>
            public ModelGuideModel(ModelGuide modelGuide)
            {
                this.modelGuide1 = modelGuide;
                this.SwitchRemberPassword = new Command(SwitchRemberPasswordExecute);
                this.Know = new Command(KnowExecute);
                this.Instructions = new Command(InstructionsExecute);
                this.CloseExcute = new Command(Close);
            }

            /// <summary>
            /// Calls PopupTools.ClosePopuo with false, the same call KnowExecute makes.
            /// </summary>
            private void Close(object obj)
            {
                DradaTix.Utils.PopupTools.ClosePopuo(false);
            }
            /// <summary>
            /// Two-stage handler. In stage one, a tap moves to stage two and updates the caption
            /// and visibility flags. In stage two, every further tap hides the IsVisibleC view and
            /// plays the video.
            /// </summary>
            private async void InstructionsExecute(object obj)
            {
                if (Num == Nums.one)
                {
                    Num = Nums.two;
                    text = "查看演示视频";
                    ImageV = false;
                    TextV = true;
                    CheckV = false;
                }
                else if (Num == Nums.two)
                {
                    this.IsVisibleC = false;
                    // Play is called only after a half-second wait following the hide. Because the
                    // method is async void, the command returns before playback starts.
                    await Task.Delay(500);
                    Player.Play();
                }

            }



            /// <summary>
            /// Always closes the popup. When BtnText matches the given caption exactly, it also
            /// pushes an UnderstandRGB page onto the main page's navigation stack.
            /// </summary>
            private void KnowExecute(object obj)
            {
                if (modelGuide1.BtnText == "了解RGB3DScannner")
                {
                    DradaTix.Utils.PopupTools.ClosePopuo(false);
                    Xamarin.Forms.Application.Current.MainPage.Navigation.PushAsync(new UnderstandRGB("了解DradaTix", "http://manual.example:9999/link-rgb/"));
                }
                else
                {
                    DradaTix.Utils.PopupTools.ClosePopuo(false);
                }

            }

            /// <summary>
            /// Toggles IsRemberPassword first, so the preference written below gets the new value.
            /// Only the project type of the current ModelGuide gets its no-remind flag updated, and
            /// any ProjectType not listed leaves every preference unchanged.
            /// </summary>
            private void SwitchRemberPasswordExecute(object obj)
            {
                IsRemberPassword = !IsRemberPassword;
                switch (modelGuide1.ModelType)
                {
                    case ProjectType.Object:
                        PreferenceManager.ObjectNoRemind = this.IsRemberPassword;
                        break;
                    case ProjectType.Face:
                        PreferenceManager.FaceNoRemind = this.IsRemberPassword;
                        break;
                    case ProjectType.Scene:
                        PreferenceManager.SceneNoRemind = this.IsRemberPassword;
                        break;
                    case ProjectType.Portrait:
                        PreferenceManager.PortraitNoRemind = this.IsRemberPassword;
                        break;
                    case ProjectType.Main:
                        PreferenceManager.MainNoRemind = this.IsRemberPassword;
                        break;
                }
            }

        }
        /// <summary>
        /// Plain data describing what the popup shows: project type, image, description text and
        /// button settings. It raises no change notifications, so edits after construction do not
        /// reach bindings through this object.
        /// </summary>
        public class ModelGuide
        {
            public ProjectType ModelType {
                set;
                get;
            }

            public string ImgSource { set; get; }

            public bool LabelIsVisible
            {
                set; get;
            }

            public string Describe { set; get; }
            public bool BtnIsVisible { set; get; }

            public string BtnText { set; get; }
        }

    }
}
