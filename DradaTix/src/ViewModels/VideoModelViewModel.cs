/*
 * Drives a screen where the user picks one local video, sees its thumbnail, and queues it for
 * upload to an existing project. Selection checks storage permission, file extension and duration,
 * then fills a VideoModel whose cover is set on the main thread. Submit zips the video into a
 * dated cache folder, registers the archive with DatabaseContext, starts UploadManager and returns
 * to the root page. Video and IsSelected are the shared state; Submit can run only while Video is
 * set, so each handler that changes Video calls ChangeCanExecute.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Input;
using ICSharpCode.SharpZipLib.Zip;
using MediaManager;
using MediaManager.Forms;
using Plugin.Media;
using Plugin.Media.Abstractions;
using DradaTix.Data;
using DradaTix.DependencyServices;
using DradaTix.Models;
using DradaTix.Services;
using DradaTix.Utils;
using DradaTix.Views;
using DradaTix.Views.Popups;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Essentials;
using Xamarin.Forms;
using Permissions = Xamarin.Essentials.Permissions;

namespace DradaTix.ViewModels
{
  public class VideoModelViewModel : BaseViewModel
  {
    /// <summary>
    /// Entries are matched against the picked file's lowercased extension, so each entry must be
    /// lowercase and include the leading dot.
    /// </summary>
    readonly string[] _allowExts = new[] {".avi", ".mp4", ".mov", ".m4v", ".mtv", ".ogg", ".wav", ".flv", ".flac", ".avi", ".mkv"};
    private readonly string _fpMd5;
    private readonly ProjectType _projectType;
    /// <summary>
    /// Longest allowed video in seconds: 90 by default, raised to 240 for Portrait projects in the
    /// constructor.
    /// </summary>
    private readonly int _maxDuration = 90;
    private readonly IToast _toast;

    public VideoModelViewModel(string fpMd5, ProjectType type)
    {
      _fpMd5       = fpMd5;
      _projectType = type;
      if (_projectType == ProjectType.Portrait)
        _maxDuration = 240;
      _toast = DependencyService.Get<IToast>();
      UseHelp = new Command(UseHelpExecute);
      // CanExecute reads Video, so the button's enabled state refreshes only when ChangeCanExecute
      // is called after Video changes.
      Submit = new Command(SubmitExecute, o => Video != null);
      SelectVideo = new Command(SelectVideoExecute);
      RemoveVideo = new Command(RemoveVideoExecute);
      OpenHelpCommand = new Command(OpenHelp);
    }

    private HtmlSolutionPopup _helpPopup;
    /// <summary>
    /// The popup is built on the first call and reused afterwards, so every later tap pushes the
    /// same instance.
    /// </summary>
    private void OpenHelp(object obj)
    {
      if (_helpPopup == null)
      {
        _helpPopup = new HtmlSolutionPopup("无法上传数据解决方案", "<span style='color:#169BD4'>一、请确保您的手机权限“存储内容读取权限”是否通过</span>"               +
                                                         "<br/><span style='color:#169BD4'>安卓用户：</span>1、打开手机“设置”；2、在设置找寻“应用”" +
                                                         "或“应用管理”；3、打开“应用”或“应用管理”，找到“易模”App；4、进入后找到并选择“权限”；" +
                                                         "5、允许授权全部权限。<br/><br/><br/><span style='color:#169BD4'>IOS用户：</span>" +
                                                         "1、打开手机“设置”；2、在设置种找到“易模”程序；3、点击“易模”，进入后在“允许易模访问”下方点击“照片”；4、选择“所有照片”。<br/><br/><br/>" +
                                                         "<span style='color:#169BD4'>二、无法通过上述步骤解决问题</span><br/>" +
                                                         "1、在微信搜索<span style='color:#169BD4'>微信公众号“示例扫描”</span>，进入公众号在下方按钮选择“<span style='color:#169BD4'>联系客服</span>”添加人工客服；" +
                                                         "2、向人工客服发送“无法使用自定义模式”，客服会给出引导并解决问题。");
      }

      PopupNavigation.Instance.PushAsync(_helpPopup);
    }


    public ICommand UseHelp { get; set; }
    public ICommand Submit { get; set; }
    public ICommand SelectVideo { get; set; }
    public ICommand RemoveVideo { get; set; }
    public ICommand OpenHelpCommand { get; set; }

    public VideoModel Video { get; set; }

    public bool IsSelected { get; set; }

    private void RemoveVideoExecute(object obj)
    {
      // The picked file is deleted from disk, not just cleared from the view model.
      if (File.Exists(Video.Path))
      {
        File.Delete(Video.Path);
      }

      Video      = null;
      IsSelected = false;
      (Submit as Command)?.ChangeCanExecute();
    }

    private async void SelectVideoExecute(object obj)
    {
      // Selection stops with a toast unless StorageWrite permission is granted after the
      // check-and-request call.
      if (await Permission.CheckAndRequestLocationPermission<Permissions.StorageWrite>("加载视频需要文件读写权限") != PermissionStatus.Granted)
      {
        _toast.Show("没有文件读写权限", true);
        return;
      }


      // The busy popup is dismissed in finally, so every exit below, including the early returns,
      // closes it and refreshes Submit.
      var popup = ActivityIndicatorPopup.Show(false);
      try
      {
        var mediaFile = await CrossMedia.Current.PickVideoAsync();
        // A null result, as when the picker is cancelled, clears any earlier selection.
        if (mediaFile == null)
        {
          Video      = null;
          IsSelected = false;
          return;
        }

        var ext = Path.GetExtension(mediaFile.Path);
        // For example, "clip.MP4" gives ".MP4", which lowercases to ".mp4" and matches.
        if (!_allowExts.Any(x => x == ext.ToLower()))
        {
          _toast.Show("请选择视频文件", true);
          return;
        }

        var metaData      = await CrossMediaManager.Current.Extractor.CreateMediaItem(mediaFile.Path);
        var mediaDuration = TimeSpan.MaxValue;
        // On iOS the duration comes from the IVideoTool dependency service, elsewhere from the
        // extracted media item. Both branches overwrite the TimeSpan.MaxValue start value.
        if (DeviceInfo.Platform == DevicePlatform.iOS)
        {
          mediaDuration = DependencyService.Get<IVideoTool>().GetDuration(mediaFile.Path);
        }
        else
        {
          mediaDuration = metaData.Duration;
        }

        // The check is in whole seconds with fractions kept: with a limit of 90, a 90.0 s video
        // passes and a 90.5 s video is rejected.
        if (mediaDuration.TotalSeconds > _maxDuration)
        {
          _toast.Show($"视频时长不能超过{_maxDuration}秒", true);
          return;
        }

        // The frame at one second becomes the cover. If no frame comes back, a thumbnail is
        // generated instead, inside the main-thread block.
        var image = await CrossMediaManager.Current.Extractor.GetVideoFrame(metaData, TimeSpan.FromSeconds(1));
        Video      = new VideoModel();
        Video.Path = mediaFile.Path;
        Video.FileName = Path.GetFileName(mediaFile.Path);
        // Cover is assigned on the main thread because it feeds UI bindings. IsSelected is set
        // right after this work is queued, so it can become true before Cover is filled.
        MainThread.BeginInvokeOnMainThread(() =>
        {
          if (image == null)
          {
            var thumbnailFile = Path.Combine(App.CachePath, $"{DateTime.Now.Ticks}.jpg");
            DependencyService.Get<ITranscoder>().GetThumbnail(mediaFile.Path, thumbnailFile, 1000_000, 150);
            var coverBytes = File.ReadAllBytes(thumbnailFile);
            // The bytes are read into memory first so the stream factory does not depend on the
            // file.
            Video.Cover = ImageSource.FromStream(() => new MemoryStream(coverBytes));
            // The temp file is deleted right after its bytes are read into memory for the source.
            File.Delete(thumbnailFile);
          }
          else
          {
            Video.Cover = image.ToImageSource();
          }
        });
        IsSelected = true;
      }
      catch (Exception ex)
      {
        // Any failure while picking, probing or extracting is logged and shown as a toast.
        App.Logger.Error(ex);
        _toast.Show("选择视频异常！", true);
      }
      finally
      {
        popup.Dismiss();
        (Submit as Command)?.ChangeCanExecute();
      }
    }

    private async void SubmitExecute(object obj)
    {
      var popup = ActivityIndicatorPopup.Show(false);
      try
      {
        var workDir = App.CachePath;
        // Archives go into a subfolder of App.CachePath named by the current date as yyyyMMdd.
        workDir = Path.Combine(workDir, DateTime.Now.ToString("yyyyMMdd"));
        if (!Directory.Exists(workDir))
          Directory.CreateDirectory(workDir);
        // A new GUID names each archive, so repeated submissions on the same day write separate
        // zip files.
        var zipFile = Path.Join(workDir, Guid.NewGuid() + ".zip");
        // Zipping runs on a worker thread so the UI stays responsive while the video is copied.
        await Task.Run(() => Zip(new List<string>() {Video.Path}, zipFile, workDir));

        // This return still runs finally but skips the navigation at the end.
        if (!File.Exists(zipFile)) return;
        var project = User.Instance.Projects.FirstOrDefault(d => d.FpMD5 == this._fpMd5);
        // The upload is queued only if a project with the matching fingerprint exists and
        // AddUpload succeeds. The uploader is then started and the project is marked Uploading.
        if (project != null && DatabaseContext.AddUpload(zipFile, this._fpMd5, project.Name, _projectType))
        {
          DependencyService.Get<IToast>().Show("上传过程中请勿关闭应用，个人中心可查看进度", true);
          UploadManager.Instance.Start(false);
          project.Status = ProjectStatus.Uploading;
        }
        else
        {
          DependencyService.Get<IToast>().Show("无法添加上传任务", true);
        }

        // The cellular warning is shown whether or not the task was added.
        if (Connectivity.ConnectionProfiles.Contains(ConnectionProfile.Cellular))
        {
          DependencyService.Get<IToast>().Show("上传过程中数据较大，请注意流量消耗", true);
        }
      }
      catch (Exception ex)
      {
        App.Logger.Error(ex);
        _toast.Show("无法添加上传任务", true);
        // On an exception the user stays on this page. When the try completes, the navigation
        // below still runs, including when the task could not be added.
        return;
      }
      finally
      {
        popup.Dismiss();
      }

      await Task.Delay(500);
      await Application.Current.MainPage.Navigation.PopToRootAsync();
    }

    private void UseHelpExecute(object obj)
    {
      DependencyService.Get<IToast>().Show("请与易模扫描建模的相同方式进行录像，详情请查阅对应类别的帮助文档", true);
      // Each listed project type opens its own help page. Any other type only gets the toast
      // above.
      switch (_projectType)
      {
        case ProjectType.Face:
          Application.Current.MainPage.Navigation.PushAsync(new WebPage("人脸扫描建模帮助","https://app.scanhelp.example/help/face.html",true));
          break;
        case ProjectType.Scene:
          Application.Current.MainPage.Navigation.PushAsync(new WebPage("场景扫描建模帮助","https://app.scanhelp.example/help/scene.html",true));
          break;
        case ProjectType.Portrait:
          Application.Current.MainPage.Navigation.PushAsync(new WebPage("人像扫描建模帮助","https://app.scanhelp.example/help/portrait.html",true));
          break;
        case ProjectType.Main:
          Application.Current.MainPage.Navigation.PushAsync(new WebPage("主体扫描建模帮助","https://app.scanhelp.example/help/subject.html",true));
          break;
        default:
          break;
      }
    }

    private void Zip(IEnumerable<string> files, string outPath, string workDir)
    {
      // Because IsStreamOwner is false, disposing zipStream finishes the archive without closing
      // fileStream, which its own using closes afterwards.
      using (var fileStream = new FileStream(outPath, FileMode.Create))
      using (var zipStream = new ZipOutputStream(fileStream) {IsStreamOwner = false})
      {
        foreach (var source in files)
        {
          using (var inputFile = new FileStream(source, FileMode.Open))
          {
            // Each entry gets a fresh GUID name plus the source extension, so the archive does not
            // carry the original file name.
            var entryName = Guid.NewGuid() + Path.GetExtension(source);
            // Besides the zip entry, the source is also copied to a file with the entry's name in
            // workDir.
            using (var tmpFile = new FileStream(Path.Combine(workDir, entryName), FileMode.Create))
            {
              inputFile.CopyTo(tmpFile);
              tmpFile.Close();
              // The copy above left the input at its end. Rewinding lets the second copy fill the
              // zip entry.
              inputFile.Seek(0, SeekOrigin.Begin);
              // Size is set to the full input length before any entry data is written.
              zipStream.PutNextEntry(new ZipEntry(entryName) {DateTime = DateTime.Now, Size = inputFile.Length});
              inputFile.CopyTo(zipStream);
              inputFile.Flush();
              inputFile.Dispose();
              zipStream.CloseEntry();
            }
          }
        }
      }
    }
  }
}
