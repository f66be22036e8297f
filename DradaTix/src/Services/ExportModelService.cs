/*
 * Wraps the model export endpoints of the remote API: each public method creates the named HTTP
 * client, sends one request to a URL built by Utils.Api.ExportModel, passes the reply through
 * ResponseFilter and deserializes the body into a GlobalResponse envelope with Newtonsoft.Json.
 * ApplyAsync starts an export and returns task data whose TaskId CheckAsync takes; the other calls
 * query or unlock a model and clear its cache. Apart from the injected factory no state is kept
 * between calls.
 */
using Newtonsoft.Json;
using DradaTix.Models;
using System;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace DradaTix.Services
{
    /// <summary>
    /// 模型导出服务
    /// </summary>
    public class ExportModelService : IExportModelService
    {
        /// <summary>
        /// Supplies a fresh client for every call, and each method disposes that client once its
        /// request is done.
        /// </summary>
        private readonly IHttpClientFactory _httpClientFactory;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="httpClientFactory"></param>
        public ExportModelService(IHttpClientFactory httpClientFactory)
        {
            _httpClientFactory = httpClientFactory;
        }

        /// <summary>
        /// 响应过滤
        /// </summary>
        /// <param name="response"></param>
        /// <returns></returns>
        private bool ResponseFilter(HttpResponseMessage response)
        {
            // A 401 reply is treated as an ended session: the user is logged out and false tells
            // the caller to return null (or false) instead of reading the body.
            if (response.StatusCode == HttpStatusCode.Unauthorized)
            {
                Utils.Http.Logout();
                return false;
            }
            // Any other non-success status throws HttpRequestException to the caller, so only
            // successful replies reach the true return.
            response.EnsureSuccessStatusCode();
            return true;
        }

        /// <summary>
        /// 申请导出模型任务
        /// </summary>
        /// <param name="id"></param>
        /// <param name="format"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public async Task<ExportModelTaskResponse> ApplyAsync(string id, string format, CancellationToken cancellationToken = default)
        {
            using (var client = _httpClientFactory.CreateClient("DotNetApiClientName"))
            {
                // The anonymous object serializes to a JSON body such as {"id":"m1","format":"f"},
                // with property names taken from the parameter names.
                using (var requestContent = new StringContent(JsonConvert.SerializeObject(new { id, format }), Encoding.UTF8, "application/json"))
                {
                    var response = await client.PostAsync(Utils.Api.ExportModel.SubmitExportApply(), requestContent, cancellationToken);
                    if (!ResponseFilter(response)) return null;
                    var content = await response.Content.ReadAsStringAsync();
                    var result = JsonConvert.DeserializeObject<GlobalResponse<ExportModelTaskResponse>>(content);
                    // A body that deserializes to null, such as the literal null, throws with the
                    // raw content in the message; otherwise the envelope's Data is returned, which
                    // may itself be null.
                    return result == null ? throw new Exception($"响应数据为空：Content：{content}") : result.Data;
                }
            }
        }

        /// <summary>
        /// 检查任务状态
        /// </summary>
        /// <param name="taskId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public async Task<ExportModelTaskResponse> CheckAsync(string taskId, CancellationToken cancellationToken = default)
        {
            using (var client = _httpClientFactory.CreateClient("DotNetApiClientName"))
            {
                var response = await client.GetAsync(Utils.Api.ExportModel.CheckExportIsDone(taskId), cancellationToken);
                if (!ResponseFilter(response)) return null;
                var content = await response.Content.ReadAsStringAsync();
                var result = JsonConvert.DeserializeObject<GlobalResponse<ExportModelTaskResponse>>(content);
                // Same unwrapping as ApplyAsync; each poll returns the task's current Message,
                // CanDownload and DownloadUrl.
                return result == null ? throw new Exception($"响应数据为空：Content：{content}") : result.Data;
            }
        }

        /// <summary>
        /// 查询模型是否解锁
        /// </summary>
        /// <param name="id"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public async Task<GlobalResponse<bool>> ExportModelStatusAsync(string id, CancellationToken cancellationToken = default)
        {
            using (var client = _httpClientFactory.CreateClient("DotNetApiClientName"))
            {
                var response = await client.GetAsync(Utils.Api.ExportModel.IsUnlockedModel(id), cancellationToken);
                if (!ResponseFilter(response)) return null;
                var content = await response.Content.ReadAsStringAsync();
                // Unlike ApplyAsync, the whole envelope is returned without a null check, so a
                // null deserialization result reaches the caller as null.
                return JsonConvert.DeserializeObject<GlobalResponse<bool>>(content);
            }
        }

        /// <summary>
        /// 解锁模型
        /// </summary>
        /// <param name="id"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public async Task<GlobalResponse<object>> UnlockModelAsync(string id, CancellationToken cancellationToken = default)
        {
            using (var client = _httpClientFactory.CreateClient("DotNetApiClientName"))
            {
                // Posts with no body; the model id travels only in the URL.
                var response = await client.PostAsync(Utils.Api.ExportModel.UnlockModel(id), null, cancellationToken);
                if (!ResponseFilter(response)) return null;
                var content = await response.Content.ReadAsStringAsync();
                return JsonConvert.DeserializeObject<GlobalResponse<object>>(content);
            }
        }

        /// <summary>
        /// 清除缓存
        /// </summary>
        /// <param name="fpId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public async Task<bool> ClearCacheAsync(string fpId, CancellationToken cancellationToken = default)
        {
            using (var client = _httpClientFactory.CreateClient("DotNetApiClientName"))
            {
                var response = await client.DeleteAsync(Utils.Api.ExportModel.ClearCache(fpId), cancellationToken);
                if (!ResponseFilter(response)) return false;
                var content = await response.Content.ReadAsStringAsync();
                var result = JsonConvert.DeserializeObject<GlobalResponse<object>>(content);
                // Reports success only when the envelope parsed and its Succeeded flag is true; a
                // logout or a null envelope both give false.
                return result?.Succeeded ?? false;
            }
        }
    }
}
