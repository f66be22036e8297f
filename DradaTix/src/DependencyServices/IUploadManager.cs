/*
 * Event payloads for upload status changes and progress reports. Every value is set once by a
 * constructor and is read-only afterwards.
 */
using System;

namespace DradaTix.DependencyServices
{
    public class UploadStatusChangedEventArgs : EventArgs
    {
        public UploadStatus NewStatus { get; }

        public UploadStatus OldStatus { get; }

        /// <summary>
        /// The new status comes before the old one in the parameter list.
        /// </summary>
        public UploadStatusChangedEventArgs(UploadStatus newStatus, UploadStatus oldStatus)
        {
            NewStatus = newStatus;
            OldStatus = oldStatus;
        }
    }

    public class UploadProgressChangedEventArgs : EventArgs
    {
        /// <summary>
        /// 当前上传状态
        /// </summary>
        public UploadStatus Status { get; } 
        /// <summary>
        /// 所有上传的文件总数量
        /// </summary>
        public long Total { get; }

        /// <summary>
        /// 已上传的总数量
        /// </summary>
        public long Received { get; }

        /// <summary>
        /// 完成进度
        /// </summary>
        public double Progress { get; }

        public long BytesPerSec { get; }

        /// <summary>
        /// Progress is stored as passed in and is not derived from Received and Total. Note that
        /// bytesPerSec follows progress in the parameters.
        /// </summary>
        public UploadProgressChangedEventArgs(UploadStatus status, long total, long received, double progress, long bytesPerSec)
        {
            Status = status;
            Total = total;
            Received = received;
            BytesPerSec = bytesPerSec;
            Progress = progress;
        }
    }
}
