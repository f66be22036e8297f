using System.Threading;
using System.Threading.Tasks;
using DradaTix.Models;

namespace DradaTix.Services
{
    public interface IExportModelService
    {
        /// <summary>
        /// Starts an export task; CheckAsync then polls it by taskId.
        /// </summary>
        Task<ExportModelTaskResponse> ApplyAsync(string id, string format, CancellationToken cancellationToken = default);
        Task<ExportModelTaskResponse> CheckAsync(string taskId, CancellationToken cancellationToken = default);
        Task<bool> ClearCacheAsync(string fpId, CancellationToken cancellationToken = default);
        /// <summary>
        /// Every call accepts an optional cancellation token that defaults to none.
        /// </summary>
        Task<GlobalResponse<bool>> ExportModelStatusAsync(string id, CancellationToken cancellationToken = default);
        Task<GlobalResponse<object>> UnlockModelAsync(string id, CancellationToken cancellationToken = default);
    }
}
