/*
 * Declares file upload plus delete, status and download calls keyed by model id.
 */
namespace DradaTix.DependencyServices
{
    public interface IObvaVo
    {
        string UploadFiles(string file);
        bool Delete3d(string modelid);
        int GetStatus(string modelid);
        string DownLoad3d(string modelid);
    }
}
