/*
 * Tracks which models are flagged as needing an update and uploads them. ModelManager is a
 * singleton whose static dictionary maps an fp_id to true while an upload is pending; Init loads
 * it from PreferenceManager, and each change through SetModelUpdateStatus raises an event, sends a
 * MessagingCenter message and writes the pending set back. UploadNewModelFileAsync zips the model
 * folder, uploads it, confirms the new version and then clears the flag.
 */
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;
using DradaTix.DependencyServices;
using DradaTix.Models;
using DradaTix.Services.RemoteServices;
using DradaTix.Views.Popups;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace DradaTix.Utils
{
    /// <summary>
    /// 模型更新状态
    /// </summary>
    public class ModelUpdateStatus
    {
        /// <summary>
        /// fp_id
        /// </summary>
        public string FpId { get; set; }

        /// <summary>
        /// true - 需要更新，false - 不需要更新
        /// </summary>
        public bool Status { get; set; }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="fpId"></param>
        /// <param name="status"></param>
        public ModelUpdateStatus(string fpId, bool status)
        {
            FpId = fpId;
            Status = status;
        }
    }

    /// <summary>
    /// 模型管理类
    /// </summary>
    public class ModelManager
    {
        //模型更新状态缓存
        private static readonly Dictionary<string, bool> _statusCache = new Dictionary<string, bool>();

        //线程锁
        private static readonly object _lock = new object();

        //单例
        private static readonly Lazy<ModelManager> _instance = new Lazy<ModelManager>(() => new ModelManager());
        /// <summary>
        /// Instance is read from the Lazy once during type initialization, so the private
        /// constructor runs a single time.
        /// </summary>
        public static ModelManager Instance { get; } = _instance.Value;
        private ModelManager() { }
        /// <summary>
        /// Guards Save so nothing is written to preferences before Init has loaded the stored set,
        /// which would otherwise overwrite it.
        /// </summary>
        private bool _isInitialized;

        /// <summary>
        /// 模型状态改变，用来通知用户修改模型数据未上传的事件
        /// </summary>
        public event EventHandler<string> ModelUpdateStatusChanged;

        /// <summary>
        /// 模型更新状态改变
        /// </summary>
        public const string MODEL_UPDATE_STATUS_CHANGED_MESSAGE_KET = "ModelUpdateStatusChanged";

        /// <summary>
        /// 查询模型状态
        /// </summary>
        /// <param name="fpId"></param>
        /// <returns></returns>
        public bool GetModelUpdateStatus(string fpId)
        {
            _statusCache.TryGetValue(fpId, out bool result);
            return result;
        }

        /// <summary>
        /// 设置模型状态
        /// </summary>
        /// <param name="fpId"></param>
        /// <param name="status"></param>
        public void SetModelUpdateStatus(string fpId, bool status)
        {
            _statusCache.TryGetValue(fpId, out bool oldStatus);

            // Setting a value the entry already has does nothing, with no event, message or save;
            // for example, setting false for an fp_id never flagged returns here.
            if (oldStatus == status)
            {
                return;
            }
            _statusCache[fpId] = status;

            //只缓存需要更新的，已上传完成的删除
            if (!status)
            {
                // Only true entries are kept, so the dictionary holds exactly the pending set:
                // setting "a" to false after true assigns false and then removes the key.
                _statusCache.Remove(fpId);
            }

            ModelUpdateStatusChanged?.Invoke(this, fpId);
            MessagingCenter.Instance.Send(this, MODEL_UPDATE_STATUS_CHANGED_MESSAGE_KET, new ModelUpdateStatus(fpId, status));

            Save();
        }

        /// <summary>
        /// 初始化配置
        /// </summary>
        public void Init()
        {
            // Repeated calls are ignored; stored entries are merged into whatever is already
            // cached, overwriting matching fp_ids.
            if (_isInitialized) return;
            //读取数据配置
            var str = PreferenceManager.ModelUpdateStatus;
            if (!string.IsNullOrWhiteSpace(str))
            {
                try
                {
                    var list = JsonConvert.DeserializeObject<List<ModelUpdateStatus>>(str);
                    if (list != null && list.Any())
                    {
                        foreach (var item in list)
                        {
                            _statusCache[item.FpId] = item.Status;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Unreadable stored JSON is logged and skipped; the manager still counts as
                    // initialized, so the next Save replaces it.
                    App.Logger.Error(ex, "读取模型更新状态缓存异常");
                }
            }
            _isInitialized = true;
        }

        /// <summary>
        /// 保存配置
        /// </summary>
        private void Save()
        {
            if (!_isInitialized) return;

            //线程锁
            lock (_lock)
            {
                //只缓存需要更新的，已上传完成的删除
                var list = _statusCache.Where(x => x.Value).Select(x => new ModelUpdateStatus(x.Key, x.Value)).ToList();
                // With no pending models the preference is set to an empty string, which Init
                // treats as nothing to load.
                if (list.Count == 0)
                {
                    PreferenceManager.ModelUpdateStatus = string.Empty;
                    return;
                }
                try
                {
                    // Stored as a JSON array of FpId/Status pairs, e.g.
                    // [{"FpId":"a","Status":true}], the same shape Init reads back.
                    PreferenceManager.ModelUpdateStatus = JsonConvert.SerializeObject(list);
                }
                catch (Exception ex)
                {
                    App.Logger.Error(ex, "保存模型更新状态缓存异常");
                }
            }
        }

        /// <summary>
        /// 立即上传最新模型
        /// </summary>
        /// <param name="fpId"></param>
        /// <param name="prjectName"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public async Task<bool> UploadNewModelFileAsync(string fpId, string prjectName, CancellationToken cancellationToken = default)
        {
            // A model with no pending update counts as already uploaded, so true is returned
            // without any network call.
            if (!GetModelUpdateStatus(fpId)) return true;

            var popup = ActivityIndicatorPopup.Show(false);
            try
            {
                // A missing or empty model folder ends the upload with false after the reason is
                // logged.
                var (ok, stream, msg) = GetModelStream(fpId);
                if (!ok)
                {
                    App.Logger.Error("获取模型文件流失败:fpId - {fpId}, msg - {msg}", fpId, msg);
                    return false;
                }

                using (stream)
                {
                    //获取模型更新地址
                    var modelingRemoteServive = App.Current.ServiceProvider.GetRequiredService<IModelingService>();
                    var model = await modelingRemoteServive.GetUpdateModelFileUrlAsync(fpId);
                    if (model == null)
                    {
                        return false;
                    }
                    // The upload URL must parse as a relative or absolute URI; otherwise the
                    // method returns false before anything is sent.
                    if (!Uri.TryCreate(model.UploadUrl, UriKind.RelativeOrAbsolute, out Uri status))
                    {
                        return false;
                    }

                    var uploadService = DependencyService.Get<IUploader>(DependencyFetchTarget.NewInstance);
                    // The archive is sent under the project name with .zip appended, e.g. "Plant"
                    // becomes "Plant.zip".
                    var result = await uploadService.UploadAsync(status, prjectName + ".zip", stream, fpId, cancellationToken);
                    if (result)
                    {
                        // A finished transfer only counts once the server accepts the version from
                        // the upload-URL reply; a null or unsuccessful confirmation turns the
                        // result false.
                        var updateResult = await modelingRemoteServive.UpdateModelFileAsync(fpId, model.Version);
                        if (updateResult == null || !updateResult.IsSuccess)
                        {
                            result = false;
                        }
                    }

                    //清除更新标识
                    if (result)
                    {
                        // Clearing the flag also removes the cache entry, raises both change
                        // notifications and saves.
                        SetModelUpdateStatus(fpId, false);
                    }

                    return result;
                }
            }
            catch (Exception ex)
            {
                App.Logger.Error(ex, "上传模型失败");
            }
            finally
            {
                // The busy indicator is dismissed on every path, including early returns and
                // exceptions.
                popup.Dismiss();
            }
            return false;
        }

        /// <summary>
        /// 获取模型流
        /// </summary>
        /// <param name="fpId"></param>
        /// <returns></returns>
        public static (bool, Stream, string) GetModelStream(string fpId)
        {
            // Only files directly inside models/{fpId} under App.DataPath are archived;
            // Directory.GetFiles does not descend into subfolders.
            var path = Path.Combine(App.DataPath, "models", fpId);
            if (!Directory.Exists(path)) return (false, null, "模型文件不存在");
            var files = Directory.GetFiles(path);
            if (files.Length == 0) return (false, null, "模型文件不存在");

            var outFileStream = new MemoryStream();
            // IsStreamOwner set to false lets disposing the zip stream finish the archive without
            // closing the MemoryStream that is returned.
            var zipOutStream = new ICSharpCode.SharpZipLib.Zip.ZipOutputStream(outFileStream) { IsStreamOwner = false };
            foreach (var file in files)
            {
                var entry = new ICSharpCode.SharpZipLib.Zip.ZipEntry(Path.GetFileName(file))
                {
                    DateTime = DateTime.Now,
                };
                zipOutStream.PutNextEntry(entry);

                using FileStream fileStream = new FileStream(file, FileMode.Open);
                fileStream.CopyTo(zipOutStream);
                fileStream.Dispose();
                zipOutStream.CloseEntry();
            }
            zipOutStream.Dispose();
            // Rewound so the caller reads the archive from its start; the caller owns the stream
            // and disposes it.
            outFileStream.Seek(0, SeekOrigin.Begin);

            return (true, outFileStream, string.Empty);
        }
    }
}
