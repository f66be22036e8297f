/*
 * Empty view model for the password reset page; adds nothing to BaseViewModel.
 */
namespace DradaTix.ViewModels
{
    public class ResetPwdViewModel : BaseViewModel
    {
        public ResetPwdViewModel()
        {
        }
    }
}
