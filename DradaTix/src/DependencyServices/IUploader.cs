/*
 * Declares a disposable uploader that sends a file, by path or as a named stream, to a URI with an
 * fpid and a cancellation token. It reports progress and status through two events and read-only
 * Total, Sent, Status and Progress values; UploadStatus lists the four states.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace DradaTix.DependencyServices
{
    /// <summary>
    /// Waiting is the zero value, so a default UploadStatus reads as Waiting.
    /// </summary>
    public enum UploadStatus
    {
        Waiting,

        Uploading,

        /// <summary>
        /// 完成
        /// </summary>
        Sussess,

        Faild
    }

    public interface IUploader : IDisposable
    {
        delegate void UploadProgressChangedHandler(IUploader sender, UploadProgressChangedEventArgs e);
        delegate void UploadStatusChangedHandler(IUploader sender, UploadStatusChangedEventArgs e);

        event UploadProgressChangedHandler UploadProgressChanged;
        event UploadStatusChangedHandler UploadStatusChanged;

        /// <summary>
        /// 总大小
        /// </summary>
        long Total { get; }
        /// <summary>
        /// 已发送大小
        /// </summary>
        long Sent { get; }
        /// <summary>
        /// 状态
        /// </summary>
        UploadStatus Status { get; }
        /// <summary>
        /// 进度
        /// </summary>
        double Progress { get; }
        /// <summary>
        /// 上传文件
        /// </summary>
        Task<bool> UploadAsync(Uri uri, string filePath, string fpid, CancellationToken cancellationToken);
        /// <summary>
        /// The stream overload takes an explicit file name because a Stream carries none.
        /// </summary>
        Task<bool> UploadAsync(Uri uri, string fileName, Stream stream, string fpid, CancellationToken cancellationToken);
        void End();
    }
}
