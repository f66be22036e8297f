/*
 * Holds the state and commands behind a model page: project identifiers, panel visibility flags,
 * an edit mode and two export actions. Both export commands post the exportModel value to an
 * export URL through Exports, then act on the server's message string. Depending on the message
 * they show a toast, ask the user through an alert, or push an ExportModelPage in "send" or
 * "local" mode with ProjectMd5 and ProjectName. Exports also stores a returned count in num, which
 * the later toasts read. Export and HideMenu only toggle the visibility flags, and Show ends up
 * opposite the export panel.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Input;
using DradaTix.Models;
using DradaTix.Models.TableModel;
using DradaTix.Views;
using DradaTix.Views.Controls;
using Xamarin.Forms;
using Xamarin.Essentials;
using I18NPortable;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DradaTix.Utils;
using System.Net.Http;
using Newtonsoft.Json.Serialization;
using Encoding = System.Text.Encoding;
using static DradaTix.Utils.Api;
using DradaTix.DependencyServices;

namespace DradaTix.ViewModels
{
    public class Page1ViewModel : BaseViewModel
    {
        /// <summary>
        /// 模型ID
        /// </summary>
        private string projectMd5;

        /// <summary>
        /// 模型ID
        /// </summary>
        public string ProjectMd5
        {
            get => projectMd5;
            set
            {
                if (string.Equals(this.projectMd5, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.projectMd5 = value;
                OnPropertyChanged("ProjectMd5");
            }
        }

        /// <summary>
        /// 项目名称
        /// </summary>
        private string projectName;

        /// <summary>
        /// 项目名称
        /// </summary>
        public string ProjectName
        {
            get => projectName;
            set
            {
                if (string.Equals(this.projectName, value, StringComparison.Ordinal))
                {
                    return;
                }
                this.projectName = value;
                OnPropertyChanged("ProjectName");
            }
        }

        /// <summary>
        /// 分享是否显示
        /// </summary>
        private bool isShareVisible = false;
        /// <summary>
        /// 分享是否显示
        /// </summary>
        public bool IsShareVisible
        {
            get => isShareVisible;
            set
            {
                if (this.isShareVisible == value)
                    return;

                this.isShareVisible = value;
                OnPropertyChanged("IsShareVisible");
            }
        }
        /// <summary>
        /// 导出是否显示
        /// </summary>
        private bool isExportVisible = false;
        /// <summary>
        /// 导出是否显示
        /// </summary>
        public bool IsExportVisible
        {
            get => isExportVisible;
            set
            {
                if (this.isExportVisible == value)
                    return;

                this.isExportVisible = value;
                OnPropertyChanged("IsExportVisible");
            }
        }

        private GlModelView.Mode editMode;

        public GlModelView.Mode EditMode
        {
            get => editMode;
            set
            {
                if (editMode == value)
                    return;
                editMode = value;
                OnPropertyChanged("EditMode");
            }
        }

        private string modelId;

        /// <summary>
        /// Backed by modelId; Exports sends this value as the fp_md5 form field for every export
        /// request.
        /// </summary>
        public string exportModel
        {
            get => modelId;
            set
            {
                if (string.Equals(modelId, value, StringComparison.Ordinal))
                {
                    return;
                }
                modelId = value;
                OnPropertyChanged("exportModel");
            }
        }

        private ICommand hideMenu;

        public ICommand HideMenu
        {
            get => hideMenu;
            set
            {
                if (object.Equals((object)this.hideMenu, (object)value))
                    return;
                this.hideMenu = value;
                this.OnPropertyChanged(nameof(HideMenu));
            }
        }

        private ICommand exportLocal;

        public ICommand ExportLocal
        {
            get => exportLocal;
            set
            {
                if (object.Equals((object)this.exportLocal, (object)value))
                    return;
                this.exportLocal = value;
                this.OnPropertyChanged(nameof(ExportLocal));
            }
        }

        private ICommand exportSend;

        public ICommand ExportSend
        {
            get => exportSend;
            set
            {
                if (object.Equals((object)this.exportSend, (object)value))
                    return;
                this.exportSend = value;
                this.OnPropertyChanged(nameof(ExportSend));
            }
        }

        private ICommand export;

        public ICommand Export
        {
            get => export;
            set
            {
                if (object.Equals((object)this.export, (object)value))
                    return;
                this.export = value;
                this.OnPropertyChanged(nameof(Export));
            }
        }

        private bool show = true;

        /// <summary>
        /// Export sets this to the opposite of IsExportVisible, and HideMenu resets it to true.
        /// </summary>
        public bool Show
        {
            get => show;
            set
            {
                if (this.show == value)
                    return;

                this.show = value;
                OnPropertyChanged(nameof(Show));
            }
        }

        private int numValue;

        /// <summary>
        /// Written by Exports when the consumed-quota message comes back, and shown in the toasts
        /// of both export handlers.
        /// </summary>
        public int num
        {
            get => numValue;
            set
            {
                if (this.numValue == value)
                    return;
                this.numValue = value;
                OnPropertyChanged(nameof(num));
            }
        }

        public Page1ViewModel()
        {
            HideMenu = new Command(HideMenuExecute);
            Export = new Command(ExportExecute);
            ExportLocal = new Command(ExportLocalExecute);
            ExportSend = new Command(ExportSendExecute);
        }

        private async void ExportSendExecute(object obj)
        {
            // Exports returns only the message string of the response.
            var result = await Exports(ExportModel.PostExportModel());

            // The returned message is parsed as JSON, and export_num is read from its data object
            // for the free-quota toast.
            JObject json = JObject.Parse(result);
            int exportNum = json["data"].Value<int>("export_num");
            // An allowed export navigates directly. The free-quota and package-quota cases toast
            // first and then open the page in "send" mode. Insufficient quota asks whether to buy
            // and opens ExportTimesSalesPage on confirm. Messages not listed here fall through to
            // the checks below.
            switch (json["message"].Value<string>())
            {
                case "可导出":
                    App.Current.MainPage.Navigation.PushAsync(new ExportModelPage("send", ProjectMd5, ProjectName));
                    break;

                case "免费次数导出":
                    DependencyService.Get<IToast>().Show($"每日免费导出次数剩余 {exportNum} 次", true);
                    App.Current.MainPage.Navigation.PushAsync(new ExportModelPage("send", ProjectMd5, ProjectName));
                    break;

                case "套餐次数导出":
                    DependencyService.Get<IToast>().Show($"消耗套餐次数导出", true);
                    App.Current.MainPage.Navigation.PushAsync(new ExportModelPage("send", ProjectMd5, ProjectName));
                    break;

                case "导出次数不足":
                    var isPay = await Xamarin.Forms.Application.Current.MainPage.DisplayAlert("提示", "导出次数不足，是否前往购买", "HomeMsgSure".Translate(), "HomeMsgCancel".Translate());
                    if (isPay)
                    {
                        App.Current.MainPage.Navigation.PushAsync(new ExportTimesSalesPage());
                    }
                    break;
            }

            // These checks compare the same message against strings that the switch does not list.
            if (result.Equals("次数不足"))
            {
                DependencyService.Get<IToast>().Show("今日导入次数0/6", true);
            }

            if (result.Equals("次数不足,有优惠券"))
            {
                var isCoupons = await Xamarin.Forms.Application.Current.MainPage.DisplayAlert("提示", "您的导出次数已用完，是否使用优惠券", "HomeMsgSure".Translate(), "HomeMsgCancel".Translate());
                if (isCoupons)
                {
                    // After the user agrees to use a coupon, the export is requested again through
                    // the coupon URL. Its returned message is not examined before the page opens.
                    await Exports(ExportModel.PostExportModelByCoupons());
                    App.Current.MainPage.Navigation.PushAsync(new ExportModelPage("send", ProjectMd5, ProjectName));
                }
            }

            if (result.Equals("消耗次数导出"))
            {
                // num was filled inside Exports during this same call, so the toast shows the
                // count from this response.
                DependencyService.Get<IToast>().Show($"消耗一次导出机会，剩余免费导出次数:{num}", true);
                App.Current.MainPage.Navigation.PushAsync(new ExportModelPage("send", ProjectMd5, ProjectName));
            }
        }

        /// <summary>
        /// 导出接口
        /// </summary>
        /// <returns></returns>
        public async Task<string> Exports(string url)
        {
            // The form body has a single field, fp_md5, taken from exportModel.
            HttpContent content = new FormUrlEncodedContent(new Dictionary<string, string> {
                { "fp_md5", exportModel}
            });

            var objs = JObject.Parse(await Http.PostAsync(url, content));

            // Only the consumed-quota message carries a count in data. It is stored in num before
            // returning so that callers can show it.
            if (objs.Value<string>("message").Equals("消耗次数导出"))
            {
                num = objs.Value<int>("data");
            }
            // Only the message string is returned; the other fields of the response are dropped.
            return objs.Value<string>("message");
        }

        /// <summary>
        /// Follows the same message handling as the send handler, but without the switch: each
        /// known message is checked in turn, and the pages open in "local" mode.
        /// </summary>
        private async void ExportLocalExecute(object obj)
        {
            var result = await Exports(ExportModel.PostExportModel());
            if (result.Equals("次数不足"))
            {
                DependencyService.Get<IToast>().Show("今日导出次数0/6", true);
            }

            if (result.Equals("次数不足,有优惠券"))
            {
                var isCoupons = await App.Current.MainPage.DisplayAlert("提示", "您的导出次数已用完，是否使用优惠券", "HomeMsgSure".Translate(), "HomeMsgCancel".Translate());
                if (isCoupons)
                {
                    await Exports(ExportModel.PostExportModelByCoupons());
                    App.Current.MainPage.Navigation.PushAsync(new ExportModelPage("local", ProjectMd5, ProjectName));
                }
            }

            if (result.Equals("可导出"))
            {
                App.Current.MainPage.Navigation.PushAsync(new ExportModelPage("local", ProjectMd5, ProjectName));
            }
            if (result.Equals("消耗次数导出"))
            {
                DependencyService.Get<IToast>().Show($"消耗一次导出机会，剩余免费导出次数:{num}", true);
                App.Current.MainPage.Navigation.PushAsync(new ExportModelPage("local", ProjectMd5, ProjectName));
            }
        }

        /// <summary>
        /// Toggles the export panel and keeps Show opposite to it. An open panel closes and Show
        /// becomes true; a closed one opens and Show becomes false.
        /// </summary>
        private void ExportExecute(object obj)
        {
            if (IsExportVisible)
            {
                IsExportVisible = false;
                Show = true;
            }
            else
            {
                IsExportVisible = true;
                Show = false;
            }
        }

        /// <summary>
        /// Closes both the share and export panels and restores Show, which returns the page to the
        /// state its field initializers give.
        /// </summary>
        private void HideMenuExecute(object obj)
        {
            IsShareVisible = false;
            IsExportVisible = false;
            Show = true;
        }
    }
}
