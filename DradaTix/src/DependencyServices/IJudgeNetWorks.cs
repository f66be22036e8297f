/*
 * Declares boolean checks for overall, Wi-Fi and mobile network connectivity.
 */
namespace DradaTix.DependencyServices
{
    public interface IJudgeNetWorks
    {
        bool IsNetWorkConnected();
        bool IsWifiConnercted();
        bool IsMobileConnercted();
    }
}
