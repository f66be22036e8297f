/*
 * Minimal view model that only sets the page title to "AR".
 */
namespace DradaTix.ViewModels
{
    public class ARViewModel:BaseViewModel
    {
        public ARViewModel()
        {
            Title = "AR";

        }
    }
}
