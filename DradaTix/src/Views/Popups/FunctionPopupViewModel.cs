/*
 * Backs a popup with three bound commands: the left copies the stored URL to the clipboard and
 * shows a translated toast, the centre does the same with the stored HTML, and the right pushes a
 * tutorial page onto the main page's navigation stack and then closes the popup. The html and url
 * strings are captured once in the constructor and are not reassigned afterwards.
 */
using I18NPortable;
using DradaTix.DependencyServices;
using DradaTix.Utils;
using DradaTix.ViewModels;
using Rg.Plugins.Popup.Services;
using Xamarin.Essentials;
using Xamarin.Forms;
using Command = DradaTix.ViewModels.Command;

namespace DradaTix.Views.Popups
{
    /// <summary>
    /// 公共pop
    /// </summary>
    public class FunctionPopupViewModel : BaseViewModel
    {
        private string Html;
        private string Url;
        private Command leftBtn;
        public Command LeftBtn
        {
            get { return leftBtn; }
            set
            {
                // Returns early when the same command instance, or null over null, is set again,
                // so bound buttons get no needless change notification.
                if (object.Equals(leftBtn, value))
                    return;
                leftBtn = value;
                OnPropertyChanged(nameof(LeftBtn));
            }
        }
        private Command centreBtn;
        public Command CentreBtn
        {
            get { return centreBtn; }
            set
            {
                if (object.Equals(centreBtn, value))
                    return;
                centreBtn = value;
                OnPropertyChanged(nameof(CentreBtn));
            }
        }
        private Command rightBtn;
        public Command RightBtn
        {
            get { return rightBtn; }
            set
            {
                if (object.Equals(rightBtn, value))
                    return;
                rightBtn = value;
                OnPropertyChanged(nameof(RightBtn));
            }
        }

        public FunctionPopupViewModel(string html, string url)
        {
            // The commands are built before Html and Url are assigned, which is harmless because
            // the handlers read those fields only when executed.
            LeftBtn = new Command(LeftBtnExcute);
            RightBtn = new Command(RightBtnExcute);
            CentreBtn = new Command(CentreBtnExcute);
            Html = html;
            Url = url;
        }

        private async void CentreBtnExcute(object obj)
        {
            // The toast follows the awaited clipboard write, so it appears only after the text has
            // been copied.
            await Clipboard.SetTextAsync(Html);
            DependencyService.Get<IToast>().Show("SuccessfulReplication".Translate(), false);
        }

        private void RightBtnExcute(object obj)
        {
            //打开嵌入教程
            Application.Current.MainPage.Navigation
                  .PushAsync(new UnderstandRGB("UnderstandingEmbedCode".Translate(), "https://tutorial.example/embed-code"));
            PopupTools.ClosePopuo(false);
        }

        private async void LeftBtnExcute(object obj)
        {
            await Clipboard.SetTextAsync(Url);
            DependencyService.Get<IToast>().Show("SuccessfulReplication".Translate(),false);
        }
    }
}
