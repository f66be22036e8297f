/*
 * Supplies a view model whose only job is setting the page title.
 */
namespace DradaTix.ViewModels
{
    public class ServiceManualViewModel : BaseViewModel
    {
        public ServiceManualViewModel()
        {
            Title = "使用手册";
        }
    }
}
