/*
 * A popup view model that offers a model's export and embed-code actions, plus the converters that
 * label those buttons. Commands bound to the buttons branch on two flags in ExportInfo,
 * CanExportModel and CanCopyCode. When a flag is false they run an unlock or purchase flow, and
 * when it is true they open the export-format or embed-code popup. The constructor wires the
 * commands, refreshes CanCopyCode in the background and subscribes to a "MyTwiceTimes" message
 * that re-runs the left-button flow after a purchase. The whole flow reads and writes the shared
 * ExportInfo instance and the User.Instance singleton.
 */
using I18NPortable;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json.Linq;
using Rg.Plugins.Popup.Services;
using DradaTix.DependencyServices;
using DradaTix.Models;
using DradaTix.Services;
using DradaTix.Utils;
using DradaTix.ViewModels;
using DradaTix.Views.Help;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using Command = DradaTix.ViewModels.Command;

namespace DradaTix.Views.Popups
{
    /// <summary>
    /// Every bindable property follows one pattern: the setter returns early when the new value
    /// equals the old one, so PropertyChanged fires only on a real change.
    /// </summary>
    public class ExportPopupViewModel : BaseViewModel
    {
        /// <summary>
        /// These texts are translated once, when the instance is created, so a language switch
        /// afterwards does not change messages already stored in this view model.
        /// </summary>
        private string CLIENT_ERROR = "CLIENT_ERROR".Translate();
        private string UNLOCK_MODEL_ERROR = "UNLOCK_MODEL_ERROR".Translate();
        private string UNLOCK_SUCCEEDED = "UNLOCK_SUCCEEDED".Translate();
        /// <summary>
        /// Resolved from the app's service provider in the constructor; GetRequiredService throws
        /// if no implementation is registered, so construction fails early instead of at unlock
        /// time.
        /// </summary>
        private readonly IExportModelService _exportModelService;
        private readonly IToast _toast;
        /// <summary>
        /// Set by the owning popup; UnlockModelExportAsync awaits it before navigating to the
        /// membership page, so the popup is closed first.
        /// </summary>
        private Func<Task> _closeAction;

        public Func<Task> CloseAction
        {
            get => _closeAction;
            set
            {
                if (Equals(CloseAction, value))
                    return;

                _closeAction = value;
                OnPropertyChanged();
            }
        }

        private Command _go;
        public Command Go
        {
            get => _go;
            set
            {
                if (Equals(_go, value))
                {
                    return;
                }

                _go = value;
                OnPropertyChanged();
            }
        }


        private Command _leftBtn;
        public Command LeftBtn
        {
            get => _leftBtn;
            set
            {
                if (Equals(_leftBtn, value))
                {
                    return;
                }

                _leftBtn = value;
                OnPropertyChanged();
            }
        }

        private Command _implantBtn;
        public Command ImplantBtn
        {
            get => _implantBtn;
            set
            {
                if (Equals(_implantBtn, value))
                {
                    return;
                }

                _implantBtn = value;
                OnPropertyChanged();
            }
        }

        private Command _modelApplication;
        public Command ModelApplication
        {
            get => _modelApplication;
            set
            {
                if (Equals(_modelApplication, value))
                {
                    return;
                }

                _modelApplication = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Colour and text values are plain strings bound to the view, which parses them; the left
        /// button starts with a hex colour and white text.
        /// </summary>
        private string _leftBack = "#81D3F8";
        public string LeftBtnBack
        {
            get => _leftBack;
            set
            {
                if (string.Equals(_leftBack, value, System.StringComparison.Ordinal)) return;
                _leftBack = value;
                OnPropertyChanged();
            }
        }

        private string _leftTextColor = "White";
        public string LeftBtnTextColor
        {
            get => _leftTextColor;
            set
            {
                if (string.Equals(_leftTextColor, value, System.StringComparison.Ordinal)) return;
                _leftTextColor = value;
                OnPropertyChanged();
            }
        }


        private Command _rightBtn;
        public Command RightBtn
        {
            get => _rightBtn;
            set
            {
                if (Equals(_rightBtn, value))
                {
                    return;
                }

                _rightBtn = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The right button's colours have no default here, so they stay null until the view or a
        /// caller assigns them.
        /// </summary>
        private string _rightBtnBack;
        public string RightBtnBack
        {
            get => _rightBtnBack;
            set
            {
                if (string.Equals(_rightBtnBack, value, System.StringComparison.Ordinal)) return;
                _rightBtnBack = value;
                OnPropertyChanged();
            }
        }

        private string _rightTextColor;
        public string RightBtnTextColor
        {
            get => _rightTextColor;
            set
            {
                if (string.Equals(_rightTextColor, value, System.StringComparison.Ordinal)) return;
                _rightTextColor = value;
                OnPropertyChanged();
            }
        }

        private Command _openVip;
        public Command OpenVip
        {
            get => _openVip;
            set
            {
                if (Equals(_openVip, value))
                {
                    return;
                }

                _openVip = value;
                OnPropertyChanged();
            }
        }


        private Command _addFormat;
        public Command AddFormat
        {
            get => _addFormat;
            set
            {
                if (Equals(_addFormat, value))
                {
                    return;
                }

                _addFormat = value;
                OnPropertyChanged();
            }
        }

        private Command _know;
        public Command know
        {
            get => _know;
            set
            {
                if (Equals(_know, value))
                {
                    return;
                }

                _know = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Initial label of the Go button, taken from the localisation table when the instance is
        /// created.
        /// </summary>
        private string _text = "ConfirmationOfPurchase".Translate();
        public string GoText
        {
            get => _text;
            set
            {
                if (string.Equals(_text, value, System.StringComparison.Ordinal)) return;
                _text = value;
                OnPropertyChanged();
            }
        }

        private ExportInfo _exportInfo;
        public ExportInfo Info
        {
            get => _exportInfo;
            set
            {
                if (Equals(_exportInfo, value))
                {
                    return;
                }

                _exportInfo = value;
                OnPropertyChanged();
            }
        }

        private string _titleTypes;
        public string TitleTypes
        {
            get => _titleTypes;
            set
            {
                if (string.Equals(_titleTypes, value, System.StringComparison.Ordinal)) return;
                _titleTypes = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Image resource names for the two buttons, read by the view as bound strings.
        /// </summary>
        private string _imgLeft = "LeftOrdinary";
        public string ImgLeft
        {
            get => _imgLeft;
            set
            {
                if (string.Equals(_imgLeft, value, System.StringComparison.Ordinal)) return;
                _imgLeft = value;
                OnPropertyChanged();
            }
        }

        private string _imgRight = "RightBlue";
        public string ImgRight
        {
            get => _imgRight;
            set
            {
                if (string.Equals(_imgRight, value, System.StringComparison.Ordinal)) return;
                _imgRight = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Re-entrancy guard for UnlockModelExportAsync; it is set before the first await and
        /// cleared in finally, so a second tap while a request is pending is ignored.
        /// </summary>
        bool _isBusy;
        /// <summary>
        /// Kept as a string and compared with literals "1" to "5" in LeftBtnExcute and against each
        /// goods entry's "vip_leave" field in Purchase16YuanAndExportTwice.
        /// </summary>
        private string ProjectType;

        /// <summary>
        /// Info is assigned before the commands and the CanCopyCode check because both read it.
        /// TitleType is stored for use as a prefix in alerts and payment subjects.
        /// </summary>
        public ExportPopupViewModel(ExportInfo info, string TitleType, string projectType)
        {
            Info = info;
            TitleTypes = TitleType;
            ProjectType = projectType;
            _exportModelService = App.Current.ServiceProvider.GetRequiredService<IExportModelService>();
            _toast = DependencyService.Get<IToast>();
            LeftBtn = new Command(LeftBtnExcute);
            RightBtn = new Command(RightBtnExcute);
            OpenVip = new Command(OpenVipExcute);
            AddFormat = new Command(AddFormatExcute);
            ImplantBtn = new Command(ImplantBtnExcute);
            ModelApplication = new Command(ModelApplicationExcute);
            know = new Command(knowExcute);
            // CanCopyCode is async void and is not awaited, so the constructor returns at once and
            // Info.CanCopyCode may change to true some time after the popup is shown.
            if (!Info.CanCopyCode)
            {
                CanCopyCode(Info);
            }

            // After a purchase, the export count is refreshed and the left-button flow runs again,
            // so the new allowance is used for the export. The delays around Http.GetExportNum are
            // 500 ms on Android and 1000 ms on iOS; on any other platform the message does
            // nothing.
            MessagingCenter.Subscribe<object>(this, "MyTwiceTimes", async (sender) =>
            {
                if (Device.RuntimePlatform == "Android")
                {
                    await Task.Delay(500);
                    await Http.GetExportNum();
                    await Task.Delay(500);
                    LeftBtnExcute(null);
                }
                else if (Device.RuntimePlatform == "iOS")
                {
                    await Task.Delay(1000);
                    await Http.GetExportNum();
                    await Task.Delay(1000);
                    LeftBtnExcute(null);
                }
            });
        }

        /// <summary>
        /// Asks the server whether the embed code is unlocked for this model and copies the boolean
        /// "data" field of the JSON reply into Info.CanCopyCode. An empty or null reply leaves the
        /// flag unchanged.
        /// </summary>
        private async void CanCopyCode(ExportInfo info)
        {
            var result = await Http.GetAsync(Api.Modeling.CanCopyCode(info.Fpid));
            if (!string.IsNullOrEmpty(result))
            {
                JObject jo = JObject.Parse(result);
                Info.CanCopyCode = jo.Value<bool>("data");
            }
        }

        /// <summary>
        /// Pushes the help page about embed codes onto the main navigation stack, then closes the
        /// popup through PopupTools so the page is not hidden behind it.
        /// </summary>
        private void knowExcute(object obj)
        {
            Application.Current.MainPage.Navigation.PushAsync(new UnderstandRGB("UnderstandingEmbedCode".Translate(), "https://mp.weixin.qq.com/s/3RhUJGN9uLyGHr5bcWxtRQ"));
            PopupTools.ClosePopuo(false);
        }

        /// <summary>
        /// Opens the general help page with the model-assistant title; the popup itself stays open.
        /// </summary>
        private async void ModelApplicationExcute(object obj)
        {
            await App.Current.MainPage.Navigation.PushAsync(new AllHelp("ModelAssistant".Translate()));
        }

        /// <summary>
        /// Once the embed code is unlocked, this shows it. Otherwise it starts a paid unlock, but
        /// only when model export is already unlocked; with neither flag set, the user is told to
        /// unlock the model first.
        /// </summary>
        private async void ImplantBtnExcute(object obj)
        {
            if (Info.CanCopyCode)
            {
                // The iframe snippet and the bare link share one base address with the model id
                // appended. For example, id "abc" produces the same ".../model-share/abc" in both
                // the code and the url shown by FunctionPopup.
                var code = "<iframe src=\"" + "https://cloud-modeling.scanner.example/model-share/" + Info.Fpid + "\" scrolling=\"no\" border=\"0\" frameborder=\"no\" framespacing=\"0\" allowfullscreen=\"true\" width=\"100%\" height=\"Auto\"> </iframe>";
                var url = "https://cloud-modeling.scanner.example/model-share/" + Info.Fpid;
                PopupNavigation.Instance.PushAsync(new FunctionPopup(code, url), true);
            }
            else
            {
                if (Info.CanExportModel)
                {
                    // Android pays through a server-created order and the in-app PayPopup. iOS
                    // goes through the platform in-app purchase service. Other platforms do
                    // nothing here.
                    if (DeviceInfo.Platform == DevicePlatform.Android)
                    {
                        var popup = ActivityIndicatorPopup.Show(false);
                        Dictionary<string, object> _params = new Dictionary<string, object>
                        {
                            { "fpId", Info.Fpid }
                        };
                        // Creates an embed-code order for this model. A null result is treated as
                        // a server failure: the busy indicator is dismissed and a translated toast
                        // is shown.
                        var result = await Http.PostAsync(Api.Order.CreateOrderFpShare(), JsonTools.GetStringContent(_params));
                        if (result == null)
                        {
                            popup.Dismiss();
                            DependencyService.Get<IToast>().Show("ServerFails".Translate(), true);
                            return;
                        }
                        var jo = JObject.Parse(result);
                        // The reply's "code" is compared as a string; on "200" the "obj" field
                        // holds the order id passed to PayPopup, and Info.Price is narrowed to
                        // float for the Pay model.
                        if (jo.Value<string>("code").Equals("200"))
                        {
                            var goods_id = jo.Value<string>("obj");
                            popup.Dismiss();
                            PayPopup.Show(new Pay
                            {
                                OrderId = goods_id,
                                IsFp = true,
                                AliPrepayIdUrl = Api.AliPay.PrepayIdFpShare,
                                WeChatPrepayIdUrl = Api.WeChatPay.PrepayIdFpShare,
                                Fp_ID = Info.Fpid,
                                Price = (float)Info.Price,
                                Subject = "UnlockEmbeddedCode".Translate()
                            }, "");
                        }
                        else
                        {
                            DependencyService.Get<IToast>().Show(jo.Value<string>("msg"), true);
                            popup.Dismiss();
                        }
                    }
                    else if (DeviceInfo.Platform == DevicePlatform.iOS)
                    {
                        // PurchaseProductFpAsync uses the model id and its iOS product id. On
                        // success every popup is removed, which also closes this one; on failure
                        // nothing is shown.
                        var isPurchase = await DependencyService.Get<IApplePay>().PurchaseProductFpAsync(Info.Fpid, Info.IosProductId);
                        if (isPurchase)
                        {
                            await PopupNavigation.Instance.PopAllAsync(true);
                        }
                    }
                }
                else
                {
                    DependencyService.Get<IToast>().Show("NeedUnlockModel".Translate(), true);
                }
            }
        }

        /// <summary>
        /// Opens the feedback page with argument 1 and closes the popup, the same
        /// navigate-then-close order as knowExcute.
        /// </summary>
        private void AddFormatExcute(object obj)
        {
            Application.Current.MainPage.Navigation.PushAsync(new ProblemFeedback(1));
            PopupTools.ClosePopuo(false);
        }

        /// <summary>
        /// The push is wrapped in InvokeOnMainThreadAsync because this method is also called from
        /// UnlockModelExportAsync after awaited network work.
        /// </summary>
        private async void OpenVipExcute(object obj)
        {
            await MainThread.InvokeOnMainThreadAsync(async () =>
            {
                await Application.Current.MainPage.Navigation.PushAsync(new WebPage("UpgradeTitle".Translate(), AppConsts.MemberUrl, true));
            });
        }

        /// <summary>
        /// Goes straight to the format picker when export is unlocked, otherwise tries to unlock
        /// first. ExportFormatPopup receives the model id and the current DateTime tick count as a
        /// string.
        /// </summary>
        public async void RightBtnExcute(object obj)
        {
            if (Info.CanExportModel)
            {
                await PopupNavigation.Instance.PushAsync(new ExportFormatPopup(Info.Fpid, DateTime.Now.Ticks.ToString()), true);
            }
            else
            {
                await UnlockModelExportAsync(Info.Fpid);
            }
        }

        /// <summary>
        /// Calls the unlock service and handles three outcomes: a null response, a non-200 code, or
        /// success. The busy popup is dismissed and _isBusy cleared in finally, so the early
        /// returns and exceptions also release them.
        /// </summary>
        private async Task UnlockModelExportAsync(string fpId)
        {

            if (_isBusy)
            {
                return;
            }

            _isBusy = true;
            // The indicator is created before the try block so the finally clause can always
            // dismiss it.
            var popup = ActivityIndicatorPopup.Show(true);

            try
            {
                var response = await _exportModelService.UnlockModelAsync(fpId);

                // A null response means the service produced no result, so a generic client error
                // is shown and nothing else changes.
                if (response is null)
                {
                    _toast.Show(CLIENT_ERROR, true);
                    return;
                }

                // A refused unlock is handled by membership type: both membership groups get the
                // same alert offering the membership page, while other types see the server's
                // error text.
                if (response.Code != 200)
                {
                    if (User.Instance.MemberType == MemberType.Monthly || User.Instance.MemberType == MemberType.Quarterly || User.Instance.MemberType == MemberType.Annual)
                    {
                        // DisplayAlert returns true for the first (accept) button. On accept,
                        // CloseAction is awaited before OpenVipExcute, so the popup is gone before
                        // the web page is pushed.
                        var result = await Application.Current.MainPage.DisplayAlert(" ", TitleTypes + "ExportTips1".Translate(), "前往", "好的");
                        if (result)
                        {
                            await CloseAction();
                            OpenVipExcute(null);
                        }
                    }
                    else if (User.Instance.MemberType == MemberType.Universal || User.Instance.MemberType == MemberType.Overdue || (int)User.Instance.MemberType == 0)
                    {
                        // This group also covers an unset member type, since the enum value 0 is
                        // tested directly with a cast.
                        var result = await Application.Current.MainPage.DisplayAlert(" ", TitleTypes + "ExportTips1".Translate(), "前往", "好的");
                        if (result)
                        {
                            await CloseAction();
                            OpenVipExcute(null);
                        }
                    }
                    else
                    {
                        // response.Errors is shown only when it is a string; any other type, or
                        // null, falls back to the translated client error.
                        _toast.Show((response.Errors as string) ?? CLIENT_ERROR, true);
                    }
                    return;
                }

                // On success the local flag is set without re-querying the server, so later taps
                // of RightBtn go straight to ExportFormatPopup.
                _toast.Show(UNLOCK_SUCCEEDED, true);
                Info.CanExportModel = true;
                await PopupNavigation.Instance.PushAsync(new ExportFormatPopup(Info.Fpid, DateTime.Now.Ticks.ToString()), true);
            }
            catch (Exception ex)
            {
                // Any exception from the service or navigation is logged with the translated
                // unlock-error text and shown to the user only as the generic client error.
                App.Logger.Error(ex, UNLOCK_MODEL_ERROR);
                _toast.Show(CLIENT_ERROR, true);
            }
            finally
            {
                _isBusy = false;
                popup.Dismiss();
            }
        }

        /// <summary>
        /// Runs only for project types "4" and "5"; for any other value it returns without doing
        /// anything. Each case exports when its per-type quota in User.Instance is above zero or
        /// export is already unlocked, and otherwise starts the paid export.
        /// </summary>
        private void LeftBtnExcute(object obj)
        {
            if (ProjectType == "5" || ProjectType == "4")
            {
                switch (ProjectType)
                {
                    case "1":
                        if (User.Instance.ObjectExportNumber > 0 || Info.CanExportModel)
                        {
                            RightBtnExcute(obj);
                        }
                        else
                        {
                            Purchase16YuanAndExportTwice();
                        }
                        break;
                    case "2":
                        if (User.Instance.FaceExportNumber > 0 || Info.CanExportModel)
                        {
                            RightBtnExcute(obj);
                        }
                        else
                        {
                            Purchase16YuanAndExportTwice();
                        }
                        break;
                    case "3":
                        if (User.Instance.SceneExportExportNumber > 0 || Info.CanExportModel)
                        {
                            RightBtnExcute(obj);
                        }
                        else
                        {
                            Purchase16YuanAndExportTwice();
                        }
                        break;
                    case "4":
                        // Type "4" uses the portrait export quota. For example,
                        // PortraitExportNumber 0 with CanExportModel false leads to
                        // Purchase16YuanAndExportTwice.
                        if (User.Instance.PortraitExportNumber > 0 || Info.CanExportModel)
                        {
                            RightBtnExcute(obj);
                        }
                        else
                        {
                            Purchase16YuanAndExportTwice();
                        }
                        break;
                    case "5":
                        // Type "5" uses the main export quota, with the same fallback to purchase
                        // when the quota is zero and export is locked.
                        if (User.Instance.MainExportNumber > 0 || Info.CanExportModel)
                        {
                            RightBtnExcute(obj);
                        }
                        else
                        {
                            Purchase16YuanAndExportTwice();
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Buys a paid export in three steps. It fetches the goods list for pay type 13, picks the
        /// goods whose "vip_leave" equals ProjectType, creates an order for it, and opens PayPopup
        /// with a fixed price of 16. The busy indicator is dismissed on every outcome except an
        /// exception.
        /// </summary>
        public async void Purchase16YuanAndExportTwice()
        {
            var popup = ActivityIndicatorPopup.Show(false);
            // The reply is parsed as JSON; a "code" of "200" means "goodsList" holds the goods
            // entries.
            var data = await Http.GetAsync(Api.GoodsType.GetPay(13));
            JObject jo = JObject.Parse(data);
            if (jo.Value<string>("code").Equals("200"))
            {
                JArray goodsList = (JArray)jo["goodsList"];
                MultipartFormDataContent multipartContent = new MultipartFormDataContent();
                // Goods are matched by their "vip_leave" text against ProjectType. For example,
                // ProjectType "5" selects the entry whose "vip_leave" is "5", and its "goods_id"
                // is used.
                var goods_id = goodsList.FirstOrDefault(x => x.Value<string>("vip_leave") == ProjectType).Value<string>("goods_id");
                multipartContent.Add(new StringContent(goods_id), "goodsId");
                // The order request is sent as multipart form data with one field, "goodsId". A
                // null result dismisses the indicator and shows a toast.
                var result = await Http.PostAsync(Api.Order.BusinessOrder(), multipartContent);
                if (result == null)
                {
                    popup.Dismiss();
                    DependencyService.Get<IToast>().Show("服务器异常，导出失败", true);
                    return;
                }
                var jo2 = JObject.Parse(result);
                if (jo2.Value<string>("code").Equals("200"))
                {
                    var orderId = jo2.Value<string>("obj");
                    popup.Dismiss();
                    // goods_id is parsed to an int for Pay.ID. ProjectType is passed to PayPopup,
                    // and IsFp is false, unlike the embed-code order in ImplantBtnExcute.
                    PayPopup.Show(new Pay
                    {
                        ID = int.Parse(goods_id),
                        OrderId = orderId,
                        IsFp = false,
                        AliPrepayIdUrl = Api.AliPay.PrepayIdFp,
                        WeChatPrepayIdUrl = Api.WeChatPay.PrepayIdFp,
                        Fp_ID = Info.Fpid,
                        Price = 16,
                        Subject = TitleTypes + "16元导出"
                    }, ProjectType);
                }
                else
                {
                    DependencyService.Get<IToast>().Show(jo2.Value<string>("msg"), true);
                    popup.Dismiss();
                }
            }
            else
            {
                DependencyService.Get<IToast>().Show(jo.Value<string>("msg"), true);
                popup.Dismiss();
            }
        }
    }

    /// <summary>
    /// Maps Info.CanCopyCode to the embed-code button label: true gives the embedded-code text, and
    /// false or any non-bool value, including null, gives the unlock text.
    /// </summary>
    public class CanCopyCode2Text : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is bool)
            {
                bool canCopyCode = (bool)value;
                if (!canCopyCode)
                {
                    return "UnlockEmbeddedCode".Translate();
                }
                else
                {
                    return "EmbeddedCode".Translate();
                }
            }
            else
            {
                return "UnlockEmbeddedCode".Translate();
            }
        }

        /// <summary>
        /// One-way converter; binding back from the view throws.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    /// <summary>
    /// Same mapping as CanCopyCode2Text but for CanExportModel: true gives the export label,
    /// anything else gives the unlock-export label.
    /// </summary>
    public class CanExportModel2Text : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is bool)
            {
                bool canCopyCode = (bool)value;
                if (!canCopyCode)
                {
                    return "UnlockModelExport".Translate();
                }
                else
                {
                    return "ExportModeling".Translate();
                }
            }
            else
            {
                return "UnlockModelExport".Translate();
            }
        }

        /// <summary>
        /// One-way converter; binding back from the view throws.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
