using System.Threading.Tasks;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms.Xaml;

namespace DradaTix.Views.Popups
{
    /// <summary>
    /// Consent to the user agreement and privacy policy; agreeing completes the task Show returned.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AgreementPopup : PopupPage
    {
        public TaskCompletionSource<bool> tcs;

        public AgreementPopup()
        {
            BindingContext = new AgreementPopupViewModel(this);
            InitializeComponent();
        }

        internal Task<bool> Show()
        {
            tcs = new TaskCompletionSource<bool>();
            PopupNavigation.Instance.PushAsync(this);
            return tcs.Task;
        }
    }
}
