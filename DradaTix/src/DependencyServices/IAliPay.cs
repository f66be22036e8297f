using System.Threading.Tasks;

namespace DradaTix.DependencyServices
{
    /// <summary>
    /// 支付接口
    /// </summary>
    public interface IAliPay
    {
        /// <summary>
        /// 阿里支付
        /// </summary>
        void AliPay(string orderString, string type = "");
        /// <summary>
        /// 授权
        /// </summary>
        Task<string> AliAuth();
    }
}
