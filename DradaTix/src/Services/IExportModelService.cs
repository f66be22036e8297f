using DradaTix.Models;
using System.Threading;
using System.Threading.Tasks;

namespace DradaTix.Services
{
    /// <summary>
    /// 模型导出服务接口
    /// Every call accepts an optional cancellation token that defaults to none.
    /// </summary>
    public interface IExportModelService
    {
        /// <summary>
        /// 申请任务
        /// Starts an export task; CheckAsync then polls it by taskId.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="format"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<ExportModelTaskResponse> ApplyAsync(string id, string format, CancellationToken cancellationToken = default);

        /// <summary>
        /// 检查任务状态
        /// </summary>
        /// <param name="taskId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<ExportModelTaskResponse> CheckAsync(string taskId, CancellationToken cancellationToken = default);

        /// <summary>
        /// 查询模型是否解锁
        /// </summary>
        /// <param name="id"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<GlobalResponse<bool>> ExportModelStatusAsync(string id, CancellationToken cancellationToken = default);

        /// <summary>
        /// 解锁模型
        /// </summary>
        /// <param name="id"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<GlobalResponse<object>> UnlockModelAsync(string id, CancellationToken cancellationToken = default);

        /// <summary>
        /// 清除模型缓存
        /// </summary>
        /// <param name="fpId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<bool> ClearCacheAsync(string fpId, CancellationToken cancellationToken = default);
    }
}
