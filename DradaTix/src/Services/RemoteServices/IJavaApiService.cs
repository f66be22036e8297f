/*
 * Declares generic GET and POST calls that wrap the response data type in JavaApiBaseResponse;
 * cancellation tokens default to none, and POST takes its body as HttpContent.
 */
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using DradaTix.Models.ApiDtos;

namespace DradaTix.Services.RemoteServices
{
    public interface IJavaApiService
    {
        Task<JavaApiBaseResponse<TResponseData>> GetAsync<TResponseData>(string url, CancellationToken cancellationToken = default);
        Task<JavaApiBaseResponse<TResponseData>> PostAsync<TResponseData>(string url, HttpContent body, CancellationToken cancellationToken = default);
    }
}
