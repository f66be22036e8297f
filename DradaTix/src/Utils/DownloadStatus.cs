/*
 * Enumerates five download states in declaration order Waiting, Requesting, Downloading, Sussess,
 * Faild; Waiting is the zero default.
 */
using DradaTix.DependencyServices;
using DradaTix.Models.ApiDtos;
using DradaTix.Services.RemoteServices;

namespace DradaTix.Utils
{
    public enum DownloadStatus
    {
        Waiting,

        Requesting,

        Downloading,

        /// <summary>
        /// 完成
        /// </summary>
        Sussess,

        Faild
    }
}
