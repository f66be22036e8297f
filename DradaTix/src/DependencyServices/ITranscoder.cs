/*
 * Declares thumbnail extraction from a source file to a destination path; timeUs defaults to 0 and
 * quality to 90.
 */
namespace DradaTix.DependencyServices
{
    public interface ITranscoder
    {
        void GetThumbnail(string srcFilePath, string destFilePath, int timeUs = 0, int quality = 90);
    }
}
