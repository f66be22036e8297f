/*
 * Minimal view model that only sets a fixed Title when constructed.
 */
namespace DradaTix.ViewModels
{
    public class TempPageViewModel : BaseViewModel
    {
        public TempPageViewModel()
        {
            Title = "模型";

            
        }
    }

   
}
