/*
 * Backs a popup where the user names a new project and picks one of two options. The name is
 * checked for blankness, then against a character allow-list; a failure shows a localized toast
 * and clears the name. A valid name closes the popup, shows an activity indicator while
 * Http.CreateProjectAsync runs, and uses a non-empty returned string as the new project's FpMD5.
 * The project then goes to the front of User.Instance.Projects, a scanning page is pushed if one
 * is returned, and when type is "2" with no connected Bluetooth device a connection popup is
 * opened.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Input;

namespace DradaTix.Views.Popups
{
    using DependencyServices;
    using Models;
    using Plugin.BLE;
    using Rg.Plugins.Popup.Services;
    using Utils;
    using ViewModels;
    using Xamarin.Forms;
    using Command = DradaTix.ViewModels.Command;

    public class ModelNameViewModel : BaseViewModel
    {
        /// <summary>
        /// Allows only one or more characters from the CJK ideograph range U+4E00–U+9FA5, ASCII
        /// letters and digits; "模型A1" passes, while "A B" or "a_b" fail because of the space or
        /// underscore.
        /// </summary>
        private readonly Regex _emojiRegex = new Regex (@"^[\u4E00-\u9FA5a-zA-Z0-9]+$");
        /// <summary>
        /// Picker options; each Value is a bool of the same type as SelectedIsFine, which is what
        /// DoUpdateExecute sends to CreateProjectAsync.
        /// </summary>
        public List<IsFineOption> IsFineOptions { get; } = new List<IsFineOption>
        {
            new IsFineOption
            {
                Name = "普通",
                Value = false
            },
            new IsFineOption
            {
                Name = "精细",
                Value = true
            },
        };

        private string _type;
        /// <summary>
        /// Read only in DoUpdateExecute, where the value "2" enables the Bluetooth connection
        /// prompt; any other value, including null, skips it.
        /// </summary>
        public string type
        {
            get { return _type; }
            set
            {
                // The ordinal comparison means setting the same text again raises no
                // PropertyChanged; the other setters follow the same pattern.
                if (string.Equals(_type, value, StringComparison.Ordinal))
                    return;

                _type = value;
                OnPropertyChanged();
            }
        }

        private string _modelName;
        public string ModelNamed
        {
            get { return _modelName; }
            set
            {
                if (string.Equals(_modelName, value, StringComparison.Ordinal))
                    return;

                _modelName = value;
                OnPropertyChanged();
            }
        }

        private bool _isVisibleText1 = true;
        public bool IsVisibleText1
        {
            get { return _isVisibleText1; }
            set
            {
                if (_isVisibleText1 == value)
                    return;

                _isVisibleText1 = value;
                OnPropertyChanged();
            }
        }

        private bool _isVisibleText2 = true;
        public bool IsVisibleText2
        {
            get { return _isVisibleText2; }
            set
            {
                if (_isVisibleText2 == value)
                    return;

                _isVisibleText2 = value;
                OnPropertyChanged();
            }
        }

        private string _text1;
        public string Text1
        {
            get { return _text1; }
            set
            {
                if (string.Equals(_text1, value, StringComparison.Ordinal))
                    return;

                _text1 = value;
                OnPropertyChanged();
            }
        }

        private string _text2;
        public string Text2
        {
            get { return _text2; }
            set
            {
                if (string.Equals(_text2, value, StringComparison.Ordinal))
                    return;

                _text2 = value;
                OnPropertyChanged();
            }
        }

        private string _text3;
        public string Text3
        {
            get { return _text3; }
            set
            {
                if (string.Equals(_text3, value, StringComparison.Ordinal))
                    return;

                _text3 = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Starts false, while the other two visibility flags start true.
        /// </summary>
        private bool _isVisibilityText3;
        public bool IsVisibilityText3
        {
            get { return _isVisibilityText3; }
            set {
                if (_isVisibilityText3 == value)
                    return;

                _isVisibilityText3 = value;
                OnPropertyChanged();
            }
        }

        private ICommand _doUpdate;
        /// <summary>
        /// Bound command; the constructor assigns it to run DoUpdateExecute.
        /// </summary>
        public ICommand DoUpdate
        {
            get { return _doUpdate; }
            set
            {
                if (Equals(_doUpdate, value))
                    return;

                _doUpdate = value;
                OnPropertyChanged();
            }
        }

        private ICommand _cancelUpdate;
        public ICommand CancelUpdate
        {
            get { return _cancelUpdate; }
            set
            {
                if (Equals(_cancelUpdate, value))
                    return;

                _cancelUpdate = value;
                OnPropertyChanged();
            }
        }

        private bool _selectedIsFine;
        public bool SelectedIsFine
        {
            get { return _selectedIsFine; }
            set
            {
                if (_selectedIsFine == value)
                    return;

                _selectedIsFine = value;
                OnPropertyChanged();
            }
        }


        public ModelNameViewModel()
        {
            DoUpdate = new Command(DoUpdateExecute);
            CancelUpdate = new Command(CancelUpdateExecute);
            // The field is already false by default, so this setter returns early and raises no
            // notification.
            SelectedIsFine = false;
        }

        /// <summary>
        /// Clears the project-creation flag, closes the popup and pops one page from the main
        /// navigation stack.
        /// </summary>
        private async void CancelUpdateExecute(object obj)
        {
            User.Instance.IsCreateProjecting = false;
            PopupTools.ClosePopuo();
            await Application.Current.MainPage.Navigation.PopAsync();
        }

        private async void DoUpdateExecute(object obj)
        {
            // The flag is cleared before validation, so it stays false even when the name is
            // rejected and the method returns early.
            User.Instance.IsCreateProjecting = false;
            var getLan = CultureInfo.CurrentCulture;
            // Whitespace-only names such as "   " are caught here, so the regex check below only
            // sees names with visible characters.
            if (string.IsNullOrWhiteSpace(ModelNamed))
            {
                // These three culture names get a localized toast and a cleared name. Any other
                // culture hits the default branch and gets the English toast and a cleared name.
                switch (getLan.Name)
                {
                    case "zh-CN":
                        DependencyService.Get<IToast>().Show("名称不能为空。");
                        ModelNamed = string.Empty;
                        return;
                    case "en-US":
                    default:
                        DependencyService.Get<IToast>().Show("The name cannot be empty.");
                        ModelNamed = string.Empty;
                        return;
                    case "zh-TW":
                        DependencyService.Get<IToast>().Show("名稱不能為空。");
                        ModelNamed = string.Empty;
                        return;
                }
            }
            else if (!_emojiRegex.IsMatch(ModelNamed))
            {
                // Same culture choice as the empty-name case; the name is cleared so the user must
                // retype it.
                switch (getLan.Name)
                {
                    case "zh-CN":
                        DependencyService.Get<IToast>().Show("禁止输入特殊字符。");
                        ModelNamed = string.Empty;
                        return;
                    case "en-US":
                    default:
                        DependencyService.Get<IToast>().Show("Special characters are prohibited.");
                        ModelNamed = string.Empty;
                        return;
                    case "zh-TW":
                        DependencyService.Get<IToast>().Show("禁止輸入特殊字符。");
                        ModelNamed = string.Empty;
                        return;
                }
            }

            // The popup closes before the request and the indicator covers the await; Dismiss runs
            // only if CreateProjectAsync returns rather than throws.
            PopupTools.ClosePopuo();
            var activity = ActivityIndicatorPopup.Show();
            // 创建工程
            var fpMd5 = await Http.CreateProjectAsync(ModelNamed, SelectedIsFine);
            activity.Dismiss();

            // A null or empty result takes the else branch and its toast; nothing is added to
            // Projects in that case.
            if (!string.IsNullOrEmpty(fpMd5))
            {
                PopupTools.ClosePopuo();

                // Index 0 places the new project first in the list, with CanDownload starting
                // false.
                User.Instance.Projects.Insert(0, new Project {Name = ModelNamed, FpMD5 = fpMd5, CanDownload = false});

                // A null page skips the push, but the Bluetooth check and BackButton below still
                // run.
                var scan = await ScanningPage.CreateWithPermissionRequest(fpMd5, false, false);
                if (scan != null)
                {
                    await Application.Current.MainPage.Navigation.PushAsync(scan);
                }

                if (type == "2")
                {
                    /* 未连接蓝牙进行连接蓝牙 */
                    if ((CrossBluetoothLE.Current.Adapter.ConnectedDevices?.Count ?? 0) == 0)
                    {
                        var bluePopp = await BlueConnectionPopup.CreateWithPermissionRequest();
                        if (bluePopp != null)
                        {
                            // Not awaited, so execution continues to BackButton without waiting
                            // for the popup to be pushed.
                            PopupNavigation.Instance.PushAsync(bluePopp);
                        }
                    }
                }

                Tabs.Home.Close.BackButton();
            }
            else
            {
                // This message is the same for every culture.
                DependencyService.Get<IToast>().Show("名称不合法");
            }
        }
    }

    /// <summary>
    /// Pairs a display label with a boolean value for the options list in ModelNameViewModel.
    /// </summary>
    public class IsFineOption
    {
        public bool Value { get; set; }
        public string Name { get; set; }
    }
}
