namespace DradaTix.Services
{
    /// <summary>
    /// 模型导出服务响应数据
    /// </summary>
    public class ExportModelTaskResponse
    {
        /// <summary>
        /// 任务ID
        /// </summary>
        public string TaskId { get; set; }

        /// <summary>
        /// 任务消息
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// 下载地址
        /// </summary>
        public string DownloadUrl { get; set; }

        /// <summary>
        /// 是否可以下载
        /// </summary>
        public bool CanDownload { get; set; }
    }
}
