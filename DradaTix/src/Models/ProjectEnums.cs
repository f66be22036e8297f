using DradaTix.DependencyServices;
using DradaTix.Services;
using DradaTix.Utils;
using DradaTix.Views;
using SkiaSharp;
using System;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace DradaTix.Models
{
    public enum ProjectHandleType
    {
        /// <summary>
        /// Explicit values, so these numbers must not be renumbered.
        /// </summary>
        Video = 1,//视频上传
        Photo = 2,//图文上传
    }

    /// <summary>
    /// 作品类型
    /// </summary>
    public enum ProjectType
    {
        Object = 1,//物体
        Face = 2,//人脸
        Scene = 3,//场景
        Portrait = 4,//人像
        /// <summary>
        /// Main and AllObject have no comment, and 7 is skipped before Feet, so values are not
        /// contiguous.
        /// </summary>
        Main = 5,
        AllObject = 6,
        Feet = 8,//脚扫
    }

    /// <summary>
    /// 作品状态
    /// </summary>
    public enum ProjectStatus
    {
        /// <summary>
        /// 刚创建，只在前端存在
        /// </summary>
        Created = 0,
        /// <summary>
        /// Values follow the lifecycle order from Created to Downloaded; Failed comes last.
        /// </summary>
        Uploading = 1,
        /// <summary>
        /// 处理中
        /// </summary>
        Processing = 2,
        /// <summary>
        /// 可下载
        /// </summary>
        CanDownload = 3,
        Downloading = 4,
        /// <summary>
        /// 已下载
        /// </summary>
        Downloaded = 5,
        /// <summary>
        /// Explicit numbers, so inserting members must not shift existing ones.
        /// </summary>
        Failed = 6,
        /// <summary>
        /// 等待扫描: the scanning page's name for Created.
        /// </summary>
        Waiting = Created,
        /// <summary>
        /// The push service's names for CanDownload and Failed.
        /// </summary>
        success = CanDownload,
        failed = Failed,
    }
}
