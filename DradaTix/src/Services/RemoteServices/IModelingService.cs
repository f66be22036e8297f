/*
 * Declares model-file calls keyed by id: one fetches update-URL data, which may be null, and one
 * requests an update for a given version.
 */
using System.Threading;
using System.Threading.Tasks;
using DradaTix.Models;
using DradaTix.Models.ApiDtos;

namespace DradaTix.Services.RemoteServices
{
    public interface IModelingService
    {
        Task<GetUpdateModelFileUrlData?> GetUpdateModelFileUrlAsync(string id, CancellationToken cancellationToken = default);

        Task<JavaApiBaseResponse> UpdateModelFileAsync(string id, int version, CancellationToken cancellationToken = default);
    }
}
