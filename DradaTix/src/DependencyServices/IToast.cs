/*
 * Declares platform toast, share-by-path and app-close calls; toasts default to long duration.
 */
namespace DradaTix.DependencyServices
{
    public interface IToast
    {
        void Show(string message, bool longDuration = true);
        void ShareMessage(string path);
        void CloseApp();
    }
}
