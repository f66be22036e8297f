/*
 * Declares one asynchronous call that asks the platform to enable its Bluetooth adapter.
 */
using System.Threading.Tasks;
using DradaTix.Services.RemoteServices;

namespace DradaTix.DependencyServices
{
    public interface IBluetooth
    {
        Task<bool> EnableAdapterAsync();
    }
}
