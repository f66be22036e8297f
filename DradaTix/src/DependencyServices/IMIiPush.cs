/*
 * Declares three parameterless initialisation calls implemented per platform; no call order is
 * expressed here.
 */
namespace DradaTix.DependencyServices
{
    public interface IMIiPush
    {
        void Init();
        void IniMIiPush();
        void IniAndroid();
    }
}
