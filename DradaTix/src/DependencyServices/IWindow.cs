/*
 * Declares window controls: a write-only full-screen flag, status and navigation bar heights, and
 * navigation bar colour.
 */
namespace DradaTix.DependencyServices
{
    public interface IWindow
    {
        bool IsFullScreen { set; }
        double StatusBarHeight { get; }
        double NavigationBarHeight { get; }
        void SetNavigationBarColor(bool lightNavigationBar);
    }
}
