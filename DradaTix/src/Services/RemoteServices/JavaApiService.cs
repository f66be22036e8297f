/*
 * Sends GET and POST requests through the named "JavaApiClientName" HTTP client and turns each
 * reply into a JavaApiBaseResponse. Neither public method lets an exception escape. A 401 triggers
 * Http.Logout. Other failures, such as non-success status, network errors, cancellation, bad JSON
 * or a null body, come back as a JavaApiBaseResponse.Fail result with code -1.
 */
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using DradaTix.Models.ApiDtos;
using NLog;
using DradaTix.Utils;

namespace DradaTix.Services.RemoteServices;

public class JavaApiService: IJavaApiService
{
    private readonly IHttpClientFactory _httpClientFactory;

    public JavaApiService(IHttpClientFactory httpClientFactory)
    {
        _httpClientFactory=httpClientFactory;
    }

    private async Task<JavaApiBaseResponse<TResponseData>> ParseResponseAsync<TResponseData>(
        HttpResponseMessage response)
    {
        // 401 is checked before EnsureSuccessStatusCode, so an expired login logs out rather than
        // throwing.
        if (response.StatusCode == System.Net.HttpStatusCode.Unauthorized)
        {
            Http.Logout();
            return JavaApiBaseResponse.Fail<TResponseData>("身份认证已过期", -1);
        }

        // Any other non-success status throws here and is turned into "请求失败" by the caller's
        // catch.
        response.EnsureSuccessStatusCode();
            
        var content = await response.Content.ReadAsStringAsync();

        var parsedContent = JsonConvert.DeserializeObject<JavaApiBaseResponse<TResponseData>>(content);

        // Deserialising returns null for empty content or the literal "null".
        if (parsedContent == null)
        {
            App.Logger.Error("响应数据为空：Content：" + content);
            return JavaApiBaseResponse.Fail<TResponseData>("服务器异常", -1);
        }

        return parsedContent;
    }

    public async Task<JavaApiBaseResponse<TResponseData>> GetAsync<TResponseData>(string url,
        CancellationToken cancellationToken = default)
    {
        // A client is created and disposed per call; IHttpClientFactory pools the underlying
        // handlers, so disposal does not close shared connections.
        using var client = _httpClientFactory.CreateClient("JavaApiClientName");
        try
        {
            var response = await client.GetAsync(url, cancellationToken);

            return await ParseResponseAsync<TResponseData>(response);
        }
        catch (System.Exception e)
        {
            App.Logger.Error(e, "java api 响应异常：url - {url}", url);

            return JavaApiBaseResponse.Fail<TResponseData>("请求失败", -1);
        }
    }

    public async Task<JavaApiBaseResponse<TResponseData>> PostAsync<TResponseData>(string url, HttpContent body,
        CancellationToken cancellationToken = default)
    {
        using var client = _httpClientFactory.CreateClient("JavaApiClientName");
        try
        {
            var response = await client.PostAsync(url, body, cancellationToken);

            return await ParseResponseAsync<TResponseData>(response);
        }
        catch (System.Exception e)
        {
            App.Logger.Error(e, "java api 响应异常：url - {url}", url);

            return JavaApiBaseResponse.Fail<TResponseData>("请求失败", -1);
        }
    }
}
