/*
 * Declares one platform call that shares a WXShareModel payload through QQ.
 */
using DradaTix.Models;

namespace DradaTix.DependencyServices
{
    public interface IQQ
    {
        void QQshare(WXShareModel wXShareModel);
    }
}
