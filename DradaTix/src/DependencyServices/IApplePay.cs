/*
 * Declares platform purchase calls for App Store products, each resolving asynchronously to a
 * boolean result.
 */
using System.Threading.Tasks;
namespace DradaTix.DependencyServices
{
    public interface IApplePay
    {
        /// <summary>
        /// 验证fp购买
        /// </summary>
        Task<bool> PurchaseProductFpAsync(string fp_id, string appStoreProductId);

        Task<bool> PurchaseProductAsync(string appStoreProductId);
    }
}
