/*
 * Backs a popup that lets the user pick between a detailed and a fast modelling mode for a
 * ChoseModel. The constructor stores the model, builds the bindable title and card texts from it,
 * and wires the ReturnBack command. When that command runs, HomeIsVisible decides the outcome:
 * either the page beneath is popped from the main navigation, or a new copy of this popup is
 * pushed with the same Model.
 */
using DradaTix.Utils;
using DradaTix.ViewModels;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using System;
using System.Windows.Input;
using Xamarin.Forms;
using Command = DradaTix.ViewModels.Command;

namespace DradaTix.Views.Popups
{
    /// <summary>
    /// 模式选择弹窗
    /// </summary>
    public class ModelPatternSelectionViewModel : BaseViewModel
    {
        ICommand returnBack;
        public ICommand ReturnBack
        {
            get => returnBack;
            set => SetProperty(ref returnBack, value);
        }
        /// <summary>
        /// Starts true, so by default ReturnBack leaves for the previous page instead of reopening
        /// this popup.
        /// </summary>
        bool homeIsVisible = true;
        public bool HomeIsVisible
        {
            get => homeIsVisible;
            set
            {
                // Equal values return early, so bindings get no change notice when nothing
                // changed.
                if (homeIsVisible == value)
                    return;

                homeIsVisible = value;
                OnPropertyChanged(nameof(HomeIsVisible));
            }
        }
        /// <summary>
        /// Exposed through topTitle1, and ChoseModelName replaces the empty default during
        /// construction.
        /// </summary>
        string topTitle = string.Empty;
        /// <summary>
        /// 顶部标题
        /// </summary>
        public string topTitle1
        {
            get => topTitle;
            set => SetProperty(ref topTitle, value);
        }
        string elaborateTitle = "精细模式";
        /// <summary>
        /// 精细模式  标题
        /// </summary>
        public string ElaborateTitle
        {
            get => elaborateTitle;
            set => SetProperty(ref elaborateTitle, value);
        }
        string elaborateDetail = "能够大幅度提升模型面数，面向模式设计编辑需求者；处理时长会大幅度提升。";
        /// <summary>
        /// 精细模式 详情
        /// </summary>
        public string ElaborateDetail
        {
            get => elaborateDetail;
            set => SetProperty(ref elaborateDetail, value);
        }
        string fastTitle = "快速模式";
        /// <summary>
        /// 快速模式  标题
        /// </summary>
        public string FastTitle
        {
            get => fastTitle;
            set => SetProperty(ref fastTitle, value);
        }
        string fastDetail = "缩短数据处理时间，快速生成模型。";
        /// <summary>
        /// 快速模式  详情
        /// </summary>
        public string FastDetail
        {
            get => fastDetail;
            set => SetProperty(ref fastDetail, value);
        }
        ChoseModel model;
        public ChoseModel Model
        {
            get => model;
            set => SetProperty(ref model, value);
        }
        /// <summary>
        /// Model must be set before ChoseModelName runs, because the heading is built from
        /// Model.ModelValue; a null choseModel makes that call throw NullReferenceException.
        /// </summary>
        public ModelPatternSelectionViewModel(ChoseModel choseModel)
        {
            Model = choseModel;
            ChoseModelName();
            ReturnBack = new Command(ReturnBackExecute);
        }
        /// <summary>
        /// 选择模式名字
        /// </summary>
        public void ChoseModelName()
        {
            // With no mode chosen, the prompt heading is shown and the empty value adds nothing.
            // Otherwise the heading names the current mode, so ModelValue "X" gives the
            // current-selection prefix followed by X.
            if (string.IsNullOrEmpty(Model.ModelValue))
            {
                topTitle1 = "选择建模方式" + Model.ModelValue;
            }
            else
            {
                topTitle1 = "当前选择模式:" + Model.ModelValue;
            }
            // Resets the four card texts to the same values as the field defaults, so calling this
            // again also undoes any later change to them.
            ElaborateTitle = "精细模式";
            ElaborateDetail = "能够大幅度提升模型面数，面向模式设计编辑需求者；处理时长会大幅度提升。";
            FastTitle = "快速模式";
            FastDetail = "缩短数据处理时间，快速生成模型。";
        }
        private async void ReturnBackExecute(object obj)
        {
            // True sends the user back to the previous page after the popup closes. False closes
            // it and shows a fresh copy of this popup.
            if (HomeIsVisible)
            {
                //关闭模式选择弹窗
                PopupTools.ClosePopuo(true);
                //返回主页
                await Application.Current.MainPage.Navigation.PopAsync();
            }
            else
            {
                PopupTools.ClosePopuo(true);
                // The new popup is built from the same Model instance, so the chosen mode carries
                // over; the push is not awaited.
                PopupNavigation.Instance.PushAsync(new ModelPatternSelectionPopup(Model), true);
            }
        }
        /// <summary>
        /// 模型
        /// </summary>
        public class ChoseModel
        {
            /// <summary>
            /// 间距
            /// </summary>
            public Thickness Margin { get; set; } = new Thickness(30, 150, 30, 120);
            /// <summary>
            /// 选择建模方式名称
            /// </summary>
            public string ModelValue { get; set; } = string.Empty;
        }
    }
}
