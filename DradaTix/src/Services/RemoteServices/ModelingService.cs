/*
 * Wraps two model-file API calls over IJavaApiService, showing the server's Msg in a toast
 * whenever a call fails. The fetch returns only the data or null. The update returns the whole
 * response so callers can inspect IsSuccess themselves. Urls come from Ter.
 */
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using DradaTix.Models.ApiDtos;
using Xamarin.Forms;
using static DradaTix.Utils.Api;

namespace DradaTix.Services.RemoteServices;

public class ModelingService : IModelingService
{
    private readonly IJavaApiService _javaApiService;
    private readonly DependencyServices.IToast _toast;

    public ModelingService(IJavaApiService javaApiService)
    {
        _javaApiService = javaApiService;
        // The toast service is resolved once through Xamarin's DependencyService and reused for
        // every call.
        _toast = DependencyService.Get<DependencyServices.IToast>();
    }

    public async Task<GetUpdateModelFileUrlData> GetUpdateModelFileUrlAsync(string id,
        CancellationToken cancellationToken = default)
    {
        var response =
            await _javaApiService.GetAsync<GetUpdateModelFileUrlData>(Ter.GetUpdateModelFileUrl(id), cancellationToken);

        // On failure the caller gets null, so it must null-check rather than read a status.
        if (!response.IsSuccess)
        {
            _toast.Show(response.Msg,false);
            return null;
        }

        return response.Data;
    }

    public async Task<JavaApiBaseResponse> UpdateModelFileAsync(string id, int version,
        CancellationToken cancellationToken = default)
    {

        // Posts a null body; the id and version travel only in the URL built by
        // Ter.SubmitUpdateModelFile.
        var response =
            await _javaApiService.PostAsync<object>(Ter.SubmitUpdateModelFile(id,version),null, cancellationToken);

        if (!response.IsSuccess)
        {
            _toast.Show(response.Msg,false);
        }
        

        return response;
    }

    

}
