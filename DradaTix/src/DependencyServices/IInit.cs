/*
 * Declares a single parameterless Init hook for platform-specific setup.
 */
namespace DradaTix.DependencyServices
{
    public interface IInit
    {
        void Init();
    }
}
