/*
 * View model bound by GoTaskPopup, adding nothing beyond BaseViewModel.
 */
using Newtonsoft.Json.Linq;
using DradaTix.ViewModels;
using DradaTix.Views.Popups;

namespace DradaTix.Views.Popups
{
    public class GoTaskPopupViewModel:BaseViewModel
    {
        public GoTaskPopupViewModel()
        {

        }
    }
}
