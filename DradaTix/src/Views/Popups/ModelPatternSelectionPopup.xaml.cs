/*
 * Offers standard, fine and fast modes for the modeling type passed in as ChoseModel. The standard
 * tap closes this popup, sets PreferenceManager.ModelApproach where needed and opens a
 * ModelNamedPopup with localized texts and a scan type code picked from ChoseModel.ModelValue. The
 * fine tap opens a CyvoLorVipPopup with the same ChoseModel. The fast tap reuses the two option
 * grids for a texture type choice by rewriting the view model's texts.
 */
using I18NPortable;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using DradaTix.Utils;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DradaTix.Views.Popups
{
    /// <summary>
    /// 模式选择弹窗
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ModelPatternSelectionPopup : PopupPage
    {
        private ModelPatternSelectionViewModel ViewModel;

        private ModelPatternSelectionViewModel.ChoseModel ChoseModel;

        public ModelPatternSelectionPopup(ModelPatternSelectionViewModel.ChoseModel choseModel)
        {
            // The view model is built from the same choseModel and kept in a field so the tap
            // handlers can read and change the properties bound in XAML.
            BindingContext = ViewModel = new ModelPatternSelectionViewModel(choseModel);
            ChoseModel = choseModel;

            InitializeComponent();
        }

        /// <summary>
        /// 标准模式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnGridTappedOne(object sender, EventArgs e)
        {
            // ModelValue is matched against exact Chinese type names, and any other value falls to
            // the default case.
            switch (ChoseModel.ModelValue)
            {
                case "器物建模":
                    // 进入模型命名
                    PopupTools.ClosePopuo(true);
                    // Object modeling leaves PreferenceManager.ModelApproach at whatever value it
                    // already holds.
                    PopupNavigation.Instance.PushAsync(new ModelNamedPopup("ObjectT1".Translate(), "ObjectT2".Translate(), "2", "ObjectT3".Translate()));
                    break;
                case "人脸建模":
                    PopupTools.ClosePopuo(true);
                    // The ModelApproach code and the scan type string are separate values: face
                    // sets 0 but passes "6", and portrait sets 1 and passes "1".
                    PreferenceManager.ModelApproach = 0;
                    PopupNavigation.Instance.PushAsync(new ModelNamedPopup("FaceT1".Translate(), "FaceT2".Translate(), "6", "FaceT3".Translate()));
                    break;
                case "人像建模":
                    PopupTools.ClosePopuo(true);
                    PreferenceManager.ModelApproach = 1;
                    // Portrait, scene and main-subject modeling pass an empty fourth text.
                    PopupNavigation.Instance.PushAsync(new ModelNamedPopup("PortraitT1".Translate(), "PortraitT2".Translate(), "1", ""));
                    break;
                case "场景建模":
                    PopupTools.ClosePopuo(true);
                    PreferenceManager.ModelApproach = 5;
                    PopupNavigation.Instance.PushAsync(new ModelNamedPopup("SceneT1".Translate(), "SceneT2".Translate(), "3", ""));
                    break;
                case "主体建模":
                    PopupTools.ClosePopuo(true);
                    PreferenceManager.ModelApproach = 4;
                    PopupNavigation.Instance.PushAsync(new ModelNamedPopup("MainT1".Translate(), "MainT2".Translate(), "4", ""));
                    break;
                case "脚形取模盒":
                    PopupTools.ClosePopuo(true);
                    // ModelApproach is set to the feet mode's code first, as the home page's feet
                    // choice does, so the scan type passed on is the feet mode's.
                    PreferenceManager.ModelApproach = 6;
                    PopupNavigation.Instance.PushAsync(new ModelNamedPopup("FeetT1".Translate(), "FeetT1".Translate(), PreferenceManager.ModelApproach.ToString(), ""));
                    break;
                default:
                    // Unlike the other cases, this one opens the naming popup without closing this
                    // popup first, with empty texts and scan type "0".
                    PopupNavigation.Instance.PushAsync(new ModelNamedPopup("", "", "0", ""));
                    break;
            }

        }
        /// <summary>
        /// 精细模式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnGridTappedTwo(object sender, EventArgs e)
        {
            if (User.Instance.MemberType != MemberType.Universal || User.Instance.MemberType != MemberType.Overdue || User.Instance.MemberType != MemberType.None)
            {
                PopupNavigation.Instance.PushAsync(new CyvoLorVipPopup(ChoseModel));
            }
        }

        /// <summary>
        /// 快速模式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnGridTappedThree(object sender, EventArgs e)
        {
            // FastTitle acts as the popup's state. At first it holds neither texture name, so a
            // tap runs the default case. That case sets FastTitle to "PBR类型", so later taps match
            // a case and change nothing.
            switch (ViewModel.FastTitle)
            {
                case "普通贴图类型":
                    break;
                case "PBR类型":
                    break;
                default:
                    FastModelHelp.IsVisible = true;
                    // Grows the frame's top and bottom gaps (200 and 310) while the fast mode help
                    // is visible.
                    frame.Margin = new Thickness(30, 200, 30, 310);
                    ViewModel.HomeIsVisible = false;
                    ViewModel.topTitle1 = "快速模式，选择贴图类型";
                    // The Elaborate fields now describe plain texture maps and the Fast fields
                    // describe PBR, so the same two grids show the texture choice.
                    ViewModel.ElaborateTitle = "普通贴图类型";
                    ViewModel.ElaborateDetail = "传统的建模纹理贴图方式，在模型行业泛用性更高，适用于处理简单的模型工作";
                    ViewModel.FastTitle = "PBR类型";
                    ViewModel.FastDetail = "PBR是次世代建模中的一种图像处理技术，可以模拟真实物理世界光线的传播和物体表面材质的反射性质，从而更加真实地呈现物体的外观。";
                    break;
            }

        }

        private void OnLabelTapped(object sender, EventArgs e)
        {
        }
    }
}
