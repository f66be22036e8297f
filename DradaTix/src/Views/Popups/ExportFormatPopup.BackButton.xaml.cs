/*
 * Handles the hardware back button on the export popup. During a busy cloud export it only shows a
 * toast. Otherwise it cancels the view model's public cancellationTokenSource (not the per-export
 * one ClearTimer manages) and pops every popup. Returning true stops the default back navigation.
 */
using DradaTix.DependencyServices;
using DradaTix.ViewModels;
using System.Threading;
using Xamarin.Forms;

namespace DradaTix.Views.Popups
{
    public partial class ExportFormatPopup
    {
        protected override bool OnBackButtonPressed()
        {
            // BindingContext must be an ExportFormatPopupViewModel, or this cast throws.
            ExportFormatPopupViewModel viewModel = (ExportFormatPopupViewModel)BindingContext;
            if (viewModel.IsBusy)
            {
                Xamarin.Forms.DependencyService.Get<IToast>().Show("正在处理中，请稍候", true);
            }
            else
            {
                CancellationTokenSource tokenSoure = viewModel.cancellationTokenSource;
                if (tokenSoure != null)
                {
                    tokenSoure.Cancel();
                }
                Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopAllAsync();
            }

            return true;
        }

    }
}
