using DradaTix.Utils;
using DradaTix.ViewModels;
using System.Windows.Input;
using Xamarin.Essentials;

namespace DradaTix.Views.Popups
{
    public class AgreementPopupViewModel : BaseViewModel
    {
        AgreementPopup popup;
        ICommand _DoUpdate;
        public ICommand DoUpdate { get => _DoUpdate; set => SetProperty(ref _DoUpdate, value); }
        public AgreementPopupViewModel(AgreementPopup scorePopup)
        {
            popup = scorePopup;
            DoUpdate = new Command(DoUpdateExecute);
        }
        private void DoUpdateExecute(object obj)
        {
            // Consent is saved before the popup closes.
            PreferenceManager.AgreePrivacy = true;
            PopupTools.ClosePopuo(true);
            if (DeviceInfo.Platform == DevicePlatform.Android)
            {
                // TrySetResult does nothing if the task already completed, so a second tap on Android
                // after the first is ignored; only the Android caller waits on this
                // result.
                popup.tcs.TrySetResult(true);
            }
        }
    }
}
