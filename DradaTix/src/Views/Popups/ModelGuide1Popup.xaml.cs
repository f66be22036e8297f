/*
 * Shows a guide popup for one scanning mode, with a private view model built from the ModelGuide
 * the caller passes in as its binding context. The view model exposes three commands. One flips a
 * "no remind" flag and stores it in the PreferenceManager setting that matches the guide's
 * ProjectType. One closes the popup and, for one fixed button text, also opens an UnderstandRGB
 * page. The third only closes the popup. The popup's frame margins are recomputed from the size
 * the page is given.
 */
using Rg.Plugins.Popup.Pages;
using DradaTix.Models;
using DradaTix.Utils;
using DradaTix.ViewModels;
using System;
using Xamarin.Forms;
using Command = DradaTix.ViewModels.Command;

namespace DradaTix.Views.Popups
{
    public partial class ModelGuide1Popup : PopupPage
    {
        public ModelGuide1Popup(ModelGuide modelGuide)
      {
          // The view model is assigned before InitializeComponent, so the bindings declared in
          // XAML already have their source when the elements are built.
          BindingContext = new ModelGuide1Model(modelGuide);
            InitializeComponent();
        }
        protected override void OnSizeAllocated(double width, double height)
        {
            // Thickness(h, v) sets left and right to h and top and bottom to v. A 400×800 page
            // gets 60 on each side and 160 above and below, which leaves a 280×480 frame.
            frame.Margin=new Thickness(width*0.15, height*0.2);
            base.OnSizeAllocated(width, height);
        }

        /// <summary>
        /// Caller-supplied content for the popup. ModelType selects which preference the toggle
        /// writes, and BtnText decides whether the Know command navigates.
        /// </summary>
        public class ModelGuide
        {
            public ProjectType ModelType { get; set; }
            public string ImgSource { get; set; }
            public bool LabelIsVisible { get; set; }
            public string Describe { get; set; }
            public bool BtnIsVisible { get; set; }
            public string BtnText { get; set; }
        }

        /// <summary>
        /// Each property setter returns early when the value is unchanged, so OnPropertyChanged
        /// fires only on a real change.
        /// </summary>
        private class ModelGuide1Model : BaseViewModel
        {
            public ModelGuide1Model(ModelGuide modelGuide)
            {
                modelGuide1 = modelGuide;
                // The commands are created once here. Their setters would raise change
                // notifications if they were replaced later.
                SwitchRemberPassword = new Command(SwitchRemberPasswordExecute);
               Know = new Command(KnowExecute);
               CloseExcute=new Command(Close);
            }

            private void Close(object obj)
            {
                PopupTools.ClosePopuo(false);
            }

            private void KnowExecute(object obj)
            {
                // String == is an ordinal, case-sensitive match, so only this exact text
                // navigates. Any other value, including null, only closes the popup. The popup is
                // closed before the page is pushed. PushAsync is not awaited, so the method
                // returns before navigation finishes.
                if (modelGuide1.BtnText== "了解RGB3DScannner")
                {
                    PopupTools.ClosePopuo(false);
                    App.Current.MainPage.Navigation.PushAsync(new UnderstandRGB("了解DradaTix", "http://manual.scanner.example:9999/link-rgb/"));
                    return;
                }
                PopupTools.ClosePopuo(false);
            }

            private void SwitchRemberPasswordExecute(object obj)
            {
                // The flag starts as false, so the first tap stores true and a second tap stores
                // false. A ProjectType not listed below falls to default, which changes only this
                // in-memory flag.
                IsRemberPassword = !IsRemberPassword;
                switch (modelGuide1.ModelType)
                {
                    case ProjectType.Object:
                        PreferenceManager.ObjectNoRemind = IsRemberPassword;
                        break;
                    case ProjectType.Face:
                     PreferenceManager.FaceNoRemind = IsRemberPassword;
                        break;
                    case ProjectType.Scene:
                        PreferenceManager.SceneNoRemind = IsRemberPassword;
                        break;
                    case ProjectType.Portrait:
                        PreferenceManager.PortraitNoRemind = IsRemberPassword;
                        break;
                    case ProjectType.Main:
                        PreferenceManager.MainNoRemind = IsRemberPassword;
                        break;
                    default:
                        break;
                }
            }

            private ModelGuide _modelGuide1;

            public ModelGuide modelGuide1
            {
                get { return _modelGuide1; }
                set
                {
                    // ModelGuide does not override Equals, so this is a reference check: assigning
                    // the same instance again raises no notification.
                    if (Equals(_modelGuide1, value))
                        return;

                    _modelGuide1 = value;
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
                        return;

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
                        return;

                    switchRemberPassword = value;
                    OnPropertyChanged(nameof(SwitchRemberPassword));
                }
            }
            private Command knowExecute;

            public Command Know
            {
                get { return knowExecute; }
                set
                {
                    if (Equals(knowExecute, value))
                        return;

                    knowExecute = value;
                    OnPropertyChanged(nameof(Know));
                }
            }
            private Command closeExcute;

            public Command CloseExcute
            {
                get { return closeExcute; }
                set
                {
                    if (Equals(closeExcute, value))
                        return;

                    closeExcute = value;
                    OnPropertyChanged(nameof(CloseExcute));
                }
            }

            /// <summary>
            /// IsVisibleC, ImageV and CheckV start as true and TextV starts as false. Nothing in
            /// this class changes them, so they keep these values unless a binding writes them.
            /// </summary>
            private bool isVisibleC = true;

            public bool IsVisibleC
            {
                get { return isVisibleC; }
                set
                {
                    if (isVisibleC == value)
                        return;

                    isVisibleC = value;
                    OnPropertyChanged(nameof(IsVisibleC));
                }
            }
            private bool imageV = true;

            public bool ImageV
            {
                get { return imageV; }
                set
                {
                    if (imageV == value)
                        return;

                    imageV = value;
                    OnPropertyChanged(nameof(ImageV));
                }
            }
            private bool textV;

            public bool TextV
            {
                get { return textV; }
                set
                {
                    if (textV == value)
                        return;

                    textV = value;
                    OnPropertyChanged(nameof(TextV));
                }
            }
            private bool checkV=true;

            public bool CheckV
            {
                get { return checkV; }
                set
                {
                    if (checkV == value)
                        return;

                    checkV = value;
                    OnPropertyChanged(nameof(CheckV));
                }
            }
            /// <summary>
            /// The setter compares ordinally, so a value differing only in case or
            /// culture-equivalent form counts as a change.
            /// </summary>
            private string _text="查看操作指南";
            public string text
            {
                get { return _text; }
                set
                {
                    if (string.Equals(_text, value, StringComparison.Ordinal))
                        return;

                    _text = value;
                    OnPropertyChanged(nameof(text));
                }
            }
            /// <summary>
            /// With no initializer, the field starts at the enum's default, Nums.one, the member
            /// with value 0.
            /// </summary>
            private Nums num;

            public Nums Num
            {
                get { return num; }
                set
                {
                    if (num == value)
                        return;

                    num = value;
                    OnPropertyChanged(nameof(Num));
                }
            }

            /// <summary>
            /// Two-state selector backing Num. Here one is 0 and two is 1, by declaration order.
            /// </summary>
            public enum Nums
            {
                one,two
            }
        }
    }
}
