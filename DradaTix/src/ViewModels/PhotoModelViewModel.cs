/*
 * Collects pictures for a photo-modelling project and queues them for upload. PhotoModels starts
 * with a placeholder item at index 0 that has no Path, so counts and loops subtract or skip one,
 * and the title shows Count - 1 after every collection change. UplodFeedExecute asks for storage
 * permission, takes files from the platform picker, writes a downscaled JPEG thumbnail for each
 * and appends them oldest first. SubmitExecute zips the picked files into the data folder,
 * registers the archive for the project whose FpMD5 equals fpMD5, starts UploadManager and pops
 * two pages. The picture cache folder is wiped and recreated whenever the view model is built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using I18NPortable;
using DradaTix.DependencyServices;
using System.Collections.ObjectModel;
using DradaTix.Models;
using DradaTix.Utils;
using Xamarin.Essentials;
using System.IO;
using System.Net.Http;
using DradaTix.Services;
using DradaTix.Data;
using System.IO.Compression;
using DradaTix.Views;
using ICSharpCode.SharpZipLib.Zip;
using SkiaSharp;
using DradaTix.Views.Popups;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using System.Text.RegularExpressions;

namespace DradaTix.ViewModels
{
    public class PhotoModelViewModel : BaseViewModel
    {
        /// <summary>
        /// Upper bound passed to the picker, the same 100-picture limit that UplodFeedExecute
        /// checks.
        /// </summary>
        private const int imageCount = 100;
        #region Properties
        /// <summary>
        /// Key used to find the target project in User.Instance.Projects at submit time; compared
        /// ordinally, so a change in letter case counts as a new value.
        /// </summary>
        private string _fpMD5;
        public string fpMD5 { get => _fpMD5; set
            {
                if (string.Equals(_fpMD5, value, StringComparison.Ordinal))
                    return;
                _fpMD5 = value;
                OnPropertyChanged("fpMD5");
            }
        }

        private ProjectType _type;
        /// <summary>
        /// Chooses which help page UseHelpExecute opens and is stored with the upload record.
        /// </summary>
        public ProjectType type { get => _type; set
            {
                if (this._type == value)
                    return;
                _type = value;
                OnPropertyChanged("type");
            }
        }

        private ObservableCollection<PhotoModel> photoModels;
        /// <summary>
        /// 照片集合
        /// </summary>
        public ObservableCollection<PhotoModel> PhotoModels
        {
            get { return photoModels; }
            // Compares against the property, which returns the current field, so reassigning the
            // same collection does nothing.
            set
            {
                if (Equals(PhotoModels, value))
                    return;
                photoModels = value;
                OnPropertyChanged("PhotoModels");
            }
        }

        private ICommand submit;
        /// <summary>
        /// 提交
        /// </summary>
        public ICommand Submit
        {
            get { return submit; }
            set
            {
                if (Equals(submit, value))
                    return;
                submit = value;
                OnPropertyChanged("Submit");
            }
        }

        private ICommand uplodFeed;
        /// <summary>
        /// 上传
        /// </summary>
        public ICommand UplodFeed
        {
            get { return uplodFeed; }
            set
            {
                if (Equals(uplodFeed, value))
                    return;
                uplodFeed = value;
                OnPropertyChanged("UplodFeed");
            }
        }

        private ICommand know;
        /// <summary>
        /// 知道了
        /// </summary>
        public ICommand Know
        {
            get { return know; }
            set
            {
                if (Equals(know, value))
                    return;
                know = value;
                OnPropertyChanged("Know");
            }
        }

        private ICommand useHelp;
        /// <summary>
        /// 使用帮助
        /// </summary>
        public ICommand UseHelp
        {
            get { return useHelp; }
            set
            {
                if (Equals(useHelp, value))
                    return;
                useHelp = value;
                OnPropertyChanged("UseHelp");
            }
        }

        private ICommand openHelpCommand;
        public ICommand OpenHelpCommand
        {
            get { return openHelpCommand; }
            set
            {
                if (Equals(openHelpCommand, value))
                    return;
                openHelpCommand = value;
                OnPropertyChanged("OpenHelpCommand");
            }
        }
        /// <summary>
        /// False while UplodFeedExecute is running and set back in its finally block, so a control
        /// bound to it can stay disabled during a pick.
        /// </summary>
        private bool canClick = true;
        public bool CanClick
        {
            get => canClick;
            set
            {
                if (canClick == value)
                    return;
                canClick = value;
                OnPropertyChanged("CanClick");
            }
        }
        #endregion

        #region Methods

        public PhotoModelViewModel()
        {
            PhotoModels = new ObservableCollection<PhotoModel>();
            // Subscribing before the placeholder is added means the handler already runs for that
            // first Add.
            PhotoModels.CollectionChanged += PhotoModels_CollectionChanged;
            // Placeholder: hidden, disabled and with no Path, so the zip loop skips it and the
            // form loop starts at index 1.
            PhotoModels.Add(new PhotoModel() { PhotoModelImg = "UplodPM", IsEnabled = false, IsVisible = false });
            Title = $"照片建模({PhotoModels.Count - 1}张)";
            this.Submit = new Command(SubmitExecute);
            this.Know = new Command(KnowExecute);
            this.UplodFeed = new Command(UplodFeedExecute);
            this.UseHelp = new Command(UseHelpExecute);
            this.OpenHelpCommand = new Command(OpenHelp);
            // Runs on every construction, so thumbnails left in the cache folder by an earlier
            // instance are discarded.
            CreateImagesCache();
        }

        /// <summary>
        /// Created on first use and reused on later openings.
        /// </summary>
        HtmlSolutionPopup _helpPopup;

        private void OpenHelp(object obj)
        {
            if (_helpPopup == null)
                _helpPopup = new HtmlSolutionPopup("无法上传数据解决方案", "<span style='color:#169BD4'>一、请确保您的手机权限“存储内容读取权限”是否通过</span><br/><span style='color:#169BD4'>安卓用户：</span>1、打开手机“设置”；2、在设置找寻“应用”或“应用管理”；3、打开“应用”或“应用管理”，找到“易模”App；4、进入后找到并选择“权限”；5、允许授权全部权限。<br/><br/><br/><span style='color:#169BD4'>IOS用户：</span>1、打开手机“设置”；2、在设置种找到“易模”程序；3、点击“易模”，进入后在“允许易模访问”下方点击“照片”；4、选择“所有照片”。<br/><br/><br/><span style='color:#169BD4'>二、无法通过上述步骤解决问题</span><br/>1、在微信搜索<span style='color:#169BD4'>微信公众号“QUABEREL”</span>，进入公众号在下方按钮选择“<span style='color:#169BD4'>联系客服</span>”添加人工客服；2、向人工客服发送“无法使用自定义模式”，客服会给出引导并解决问题。");
            PopupNavigation.Instance.PushAsync(_helpPopup);
        }

        /// <summary>
        /// Cache folder for ordinary thumbnails, emptied on construction; ThumbnailsDataDir under
        /// the data path holds cover thumbnails and is never emptied here.
        /// </summary>
        string ImagesCacheDir { get => Path.Combine(App.CachePath, "SelectImages"); }
        string ThumbnailsDataDir { get => Path.Combine(App.DataPath, "Thumbnails"); }

        private void UseHelpExecute(object obj)
        {
            // Any other project type opens no page.
            switch (type)
            {
                case ProjectType.Face:
                    Application.Current.MainPage.Navigation.PushAsync(new WebPage("人脸照片建模帮助", "https://app.drabevo.com/help/photo-face.html", true));
                    break;
                case ProjectType.Scene:
                    Application.Current.MainPage.Navigation.PushAsync(new WebPage("场景照片建模帮助", "https://app.drabevo.com/help/photo-scene.html", true));
                    break;
                case ProjectType.Portrait:
                    Application.Current.MainPage.Navigation.PushAsync(new WebPage("人像照片建模帮助", "https://app.drabevo.com/help/photo-portrait.html", true));
                    break;
                case ProjectType.Main:
                    Application.Current.MainPage.Navigation.PushAsync(new WebPage("主体照片建模帮助", "https://app.drabevo.com/help/photo-subject.html", true));
                    break;
                default:
                    break;
            }
        }

        void CreateImagesCache()
        {
            try
            {
                // Throws when the folder does not exist yet, such as on first run; that is ignored
                // because the folder is created next.
                Directory.Delete(ImagesCacheDir, true);
            }
            catch (Exception)
            {
                //不必处理的异常
            }
            // CreateDirectory does nothing when the folder already exists.
            Directory.CreateDirectory(ImagesCacheDir);
            Directory.CreateDirectory(ThumbnailsDataDir);
        }

        private void PhotoModels_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Count - 1 leaves out the placeholder: placeholder plus 3 pictures shows 3.
            this.Title = $"照片建模（{PhotoModels.Count - 1}张）";
        }

        private async void UplodFeedExecute(object obj)
        {
            // obj must be a PhotoModel; anything else makes the as-cast null, and this access
            // throws before the try block. Items that already carry a Stream are ignored.
            if ((obj as PhotoModel).Stream != null)//判断是数据维度还是图像维度
                return;
            // Count includes the placeholder, so this trips once 100 pictures are loaded (Count
            // 101).
            if(PhotoModels.Count>100)
            {
                DependencyService.Get<IToast>().Show($"最多上传100张图片！", true);
                return;
            }
            try
            {
                // Set before the first await so the finally block restores it on every exit,
                // including a denied permission.
                CanClick = false;
                if (await Permission.CheckAndRequestLocationPermission<Permissions.StorageWrite>("需要访问您完整的文件管理权限用来上传您的数据，若是文件管理权限不完整可能导致无法访问到您需要上传的照片或者是视频；完整的文件管理权限可能包括音频、照片、视频权限读取") != PermissionStatus.Granted)
                    return;
                // Remaining picker slots; for example with 31 items (30 pictures) the picker
                // allows 100 - 31 + 1 = 70.
                var res = await DependencyService.Get<IPhotoPickerService>().GetImageStreamAsync(imageCount- PhotoModels.Count + 1);
                // A null result is reported as asking for more than the remaining slots.
                if (res == null)
                {
                    DependencyService.Get<IToast>().Show($"剩余可选张数不能超过{imageCount - PhotoModels.Count + 1}张", false);
                    return;
                }
                // Sorted by each file's creation time, oldest first.
                foreach (var r in res.OrderBy(x=>new FileInfo(x.FullName).CreationTime))
                {
                    PhotoModel photoModel = new PhotoModel();
                    photoModel.Path = r.FullName;
                    string thumbnail = string.Empty;
                    // Only the placeholder is present, so this picture becomes the cover: a
                    // 4000×3000 photo gives an 800×600 thumbnail in ThumbnailsDataDir, while later
                    // pictures get 400×300 in the cache folder.
                    if (PhotoModels.Count == 1)
                    {
                        thumbnail = MakeThumbnail(r.FullName, 5, true);
                    }
                    else
                    {
                        thumbnail = MakeThumbnail(r.FullName, 10, false);
                    }
                    photoModel.Thumbnail = thumbnail;
                    photoModel.PhotoModelImg = ImageSource.FromFile(thumbnail);
                    PhotoModels.Add(photoModel);
                    // Thumbnail names come from DateTime.Now.Ticks and are opened with
                    // FileMode.CreateNew, which throws on a name that already exists; this pause
                    // separates consecutive calls.
                    await Task.Delay(2);
                }
                // Count includes the placeholder, so this toast appears after every picker result
                // that gets this far.
                if (PhotoModels.Count > 0)
                {
                    DependencyService.Get<IToast>().Show("载入成功，照片以按时间进行排序", false);
                }
            }
            catch (Exception ex)
            {
                App.Logger.Error(ex);
            }
            finally
            {
                // Runs on every exit path, including permission denial and errors.
                ActivityIndicatorPopup.Dismiss("");
                CanClick = true;
            }
        }

        /// <summary>
        /// Divides each side by multiple with integer division (1000×750 at 10 gives 100×75),
        /// resizes with low filter quality and saves as JPEG quality 75. A cover thumbnail goes to
        /// the data folder and any other to the cache folder; the new file's path is returned.
        /// </summary>
        public string MakeThumbnail(string originalImagePath, int multiple = 10, bool cover = false)
        {
            string thumbnailPath;
            if (cover)
            {
                thumbnailPath = Path.Combine(ThumbnailsDataDir, $"{DateTime.Now.Ticks}.jpg");
            }
            else
                thumbnailPath = Path.Combine(ImagesCacheDir, $"{DateTime.Now.Ticks}.jpg");

            using (var inputStream = File.OpenRead(originalImagePath))
            {
                using (var original = SKBitmap.Decode(originalImagePath))
                {
                    int width = original.Width / multiple;
                    int height = original.Height / multiple;

                    // CreateNew throws IOException if a file of that tick-based name already
                    // exists.
                    using (System.IO.Stream imageStream = new FileStream(thumbnailPath, FileMode.CreateNew))
                    {
                        // resize the bitmap
                        using (var image = SKImage.FromBitmap(original.Resize(new SKImageInfo(width, height), SKFilterQuality.Low)))
                        {
                            // and save it
                            image.Encode(SKEncodedImageFormat.Jpeg, 75).SaveTo(imageStream);
                            imageStream.Flush();
                            imageStream.Dispose();
                            return thumbnailPath;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Clears the image before removal so the bound image is released; the removal also updates
        /// the title. A non-PhotoModel argument is ignored.
        /// </summary>
        private void KnowExecute(object obj)
        {
            var photoModel = obj as PhotoModel;
            if (photoModel != null)
            {
                photoModel.PhotoModelImg = null;
                PhotoModels.Remove(photoModel);
            }
        }

        private async void SubmitExecute(object obj)
        {
            // Fewer than 2 items means only the placeholder is present.
            if (PhotoModels.Count < 2)
            {
                DependencyService.Get<IToast>().Show("SelectPhoto".Translate(), true);
                return;
            }
            ActivityIndicatorPopup ac = null;
            try
            {
                MultipartFormDataContent content = new MultipartFormDataContent();
                // Opening every picture here throws for any picture that can no longer be read.
                for (int i = 1; i < PhotoModels.Count; i++)
                {
                    var stream = File.OpenRead(PhotoModels[i].Path);
                    content.Add(new StreamContent(stream), "Images", $"{DateTime.Now.Ticks}.jpg");
                }

                // Compressed recent log files, added to the form as "LogFile".
                Stream stream1 = GetLogStream();

                content.Add(new StreamContent(stream1), "LogFile", $"log.zip");
                content.Dispose();

                ac = ActivityIndicatorPopup.Show(false);
                    // With no matching project, pro is null and the submit ends with the
                    // "UnableAddTask" toast.
                    var pro = User.Instance.Projects.FirstOrDefault(d => d.FpMD5 == this.fpMD5);
                // Archive named after the first picture's thumbnail: "638000000000000000.jpg"
                // becomes "638000000000000000_jpg.zip" in App.DataPath.
                var thumbFilename = Path.GetFileName(PhotoModels[1].Thumbnail).Replace(".", "_");
                var destFile = Path.Combine(App.DataPath, thumbFilename + ".zip");
                // ZipFile.Open in Create mode throws if the file exists, so a leftover archive
                // from an earlier attempt is removed first.
                if (File.Exists(destFile))
                    File.Delete(destFile);
                // Zipping runs on a worker thread while the activity popup stays up; the await
                // resumes here afterwards.
                await Task.Run(async () =>
                {
                    using (ZipArchive archive = System.IO.Compression.ZipFile.Open(destFile, ZipArchiveMode.Create))
                    {
                        foreach (var photoModel in PhotoModels)
                        {
                            // Items without a Path (the placeholder) are skipped; entries use the
                            // file name only.
                            if (photoModel.Path != null)
                            {
                                archive.CreateEntryFromFile(photoModel.Path, Path.GetFileName(photoModel.Path));
                                await Task.Delay(100);//解决上传时“进程无法访问文件，因为它正由另一进程使用”
                            }
                        }
                    }
                });
                // AddUpload is called only for an existing project; a false result leads to the
                // same toast as a missing one.
                if (pro != null && DatabaseContext.AddUpload(destFile, fpMD5, pro.Name, type))
                {
                    UploadManager.Instance.Start(true);
                    pro.Status = ProjectStatus.Uploading;
                    ac.Dismiss();
                    // Two pops return the user to the page two levels below this one.
                    Application.Current.MainPage.Navigation.PopAsync();
                    Application.Current.MainPage.Navigation.PopAsync();
                    }
                else
                    {
                        ac.Dismiss();
                        DependencyService.Get<IToast>().Show("UnableAddTask".Translate(), true);
                    }
            }
            catch (Exception ex)
            {
                // A picture that was deleted or cannot be read stops the submit here, with the
                // same toast as a task that cannot be added.
                App.Logger.Error(ex, "提交照片建模异常");
                ac?.Dismiss();
                DependencyService.Get<IToast>().Show("UnableAddTask".Translate(), true);
            }
        }

        /// <summary>
        /// Picks files in CachePath/logs whose names are eight digits plus the extension, sorts
        /// them numerically and zips the last three into memory. Eight digits always fit an int (at
        /// most 99,999,999), so int.Parse cannot overflow: "00000003.log" sorts after
        /// "00000002.log".
        /// </summary>
        private Stream GetLogStream()
        {
            string pattern = @"^\d{8}.log$";
            var files = Directory.GetFiles(Path.Combine(App.CachePath, $"logs"),"*.log").Where(file => Regex.IsMatch(Path.GetFileName(file), pattern)).OrderBy(file => int.Parse(Path.GetFileNameWithoutExtension(file))).TakeLast(3);
            var output = new MemoryStream();
            ZipOutputStream zipOutputStream = new ZipOutputStream(output);
            // Disposing zipOutputStream writes the archive's closing directory but leaves output
            // open so it can be returned.
            zipOutputStream.IsStreamOwner = false;
            foreach (var item in files)
            {
                zipOutputStream.PutNextEntry(new ZipEntry(Path.GetFileName(item)) { DateTime = DateTime.Now });
                FileStream fileStream1 = new FileStream(item, FileMode.Open);
                fileStream1.CopyTo(zipOutputStream);
                fileStream1.Dispose();
                zipOutputStream.CloseEntry();
            }
            zipOutputStream.Dispose();
            // Rewound so a reader starts from the first byte of the archive.
            output.Seek(0, SeekOrigin.Begin);
            return output;
        }
        #endregion
    }
}
