/*
 * Offers a project's model in four file formats and downloads the chosen one from the HTTP API as
 * a zip in the app's external files directory. The constructor's way argument picks the mode:
 * "local" sets the LocalExport title and shows a save path, and anything else sets the SendFileTo
 * title. sendCommandExecute later tells the modes apart by comparing Title with those same
 * localized strings, so Title must stay unchanged after construction. Start (share mode) and
 * LocalStart both write to a ".part" file, rename it on success, drive the progress properties and
 * report through the IToast dependency service. Only Start then shares the file.
 */
using I18NPortable;
using Newtonsoft.Json.Linq;
using PropertyChanged;
using DradaTix.Models;
using DradaTix.Utils;
using DradaTix.Views;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;


namespace DradaTix.ViewModels
{
    public class ExportViewModel : BaseViewModel
    {
        public int fp_id;
        /// <summary>
        /// Project MD5 from the constructor; it goes into every download URL and is also passed to
        /// DownloadAsync.
        /// </summary>
        public string objid;
        /// <summary>
        /// Prefix of the zip file name built in Start and LocalStart.
        /// </summary>
        public string projectname;
        private List<export> projects;
        /// <summary>
        /// The four format rows the page lists; the getter returns the projects field.
        /// </summary>
        public List<export> exports
        {
            get
            {
                return projects;

            }
            set
            {
                if (Object.Equals(exports, value))
                    return;
                projects = value;
                OnPropertyChanged("exports");
            }
        }

        /// <summary>
        /// Start sets this true only for the length of a download and then false again; LocalStart
        /// leaves it alone.
        /// </summary>
        private bool isMenuVisible = false;

        public bool IsMenuVisible
        {
            get { return isMenuVisible; }
            set
            {
                if (isMenuVisible != value)
                {
                    isMenuVisible = value;
                    OnPropertyChanged("IsMenuVisible");
                }
            }
        }

        /// <summary>
        /// Its backing field, declared further down, starts true, and nothing in this class changes
        /// it.
        /// </summary>
        public bool IsProgressVisible
        {
            get { return isProgressVisible; }
            set
            {
                if (isProgressVisible != value)
                {
                    isProgressVisible = value;
                    OnPropertyChanged("IsProgressVisible");
                }
            }
        }
        /// <summary>
        /// Default progress message. Nothing in this class assigns MBText, so this text stays
        /// unless the view or a caller sets it.
        /// </summary>
        private string mbText = "下载中，请稍等...";

        public string MBText
        {
            get { return mbText; }
            set
            {
                if (!String.Equals(mbText, value, StringComparison.Ordinal))
                {
                    mbText = value;
                    OnPropertyChanged("MBText");
                }
            }
        }
        /// <summary>
        /// The private field is SendCommand and the bindable property is sendCommand; bindings and
        /// the notification use the lowercase name.
        /// </summary>
        private ICommand SendCommand;
        public ICommand sendCommand
        {
            get
            {
                return SendCommand;
            }
            set
            {
                if (Object.Equals(SendCommand, value))
                    return;
                SendCommand = value;
                OnPropertyChanged("sendCommand");
            }
        }

        /// <summary>
        /// One source is shared by every download this instance starts. After it is cancelled,
        /// every later Start or LocalStart also gets a cancelled token, since a
        /// CancellationTokenSource cannot be reset.
        /// </summary>
        public CancellationTokenSource cancellationTokenSource = new CancellationTokenSource();
        private string isdownload;
        /// <summary>
        /// Holds the localized HomeDowning text while a download runs and an empty string after it
        /// ends, in both download methods.
        /// </summary>
        public string isDownload
        {
            get { return isdownload; }
            set
            {
                if (!String.Equals(isdownload, value, StringComparison.Ordinal))
                {
                    isdownload = value;
                    OnPropertyChanged("isDownload");
                }
            }
        }

        private bool isProgressVisible = true;


        private bool pathIsVisible;

        /// <summary>
        /// True only in local mode, where SavePath is shown.
        /// </summary>
        public bool PathIsVisible
        {
            get { return pathIsVisible; }
            set
            {
                if (pathIsVisible != value)
                {
                    pathIsVisible = value;
                    OnPropertyChanged("PathIsVisible");
                }
            }
        }
        private string path;

        /// <summary>
        /// Display text only: a localized label plus a fixed directory. Start and LocalStart build
        /// their own file path and never read this.
        /// </summary>
        public string SavePath
        {
            get { return path; }
            set
            {
                if (!String.Equals(path, value, StringComparison.Ordinal))
                {
                    path = value;
                    OnPropertyChanged("SavePath");
                }
            }
        }

        /// <summary>
        /// way selects the mode by an ordinal, case-sensitive match with "local". ProjectMd5 and
        /// ProjectName are kept in objid and projectname for the download methods.
        /// </summary>
        public ExportViewModel(string way, string ProjectMd5, string ProjectName)
        {
            exports = new List<export>();
            // Format is the key sendCommandExecute branches on, so a new row needs a matching
            // branch there in both modes.
            exports.Add(new export { export_Name = Strings["ExportedObj"], imgSource = "Expotrobj.png", Format = "obj" });
            exports.Add(new export { export_Name = Strings["Exported3ds"], imgSource = "Expotr3ds.png", Format = "3ds" });
            exports.Add(new export { export_Name = Strings["ExportedWrl"], imgSource = "Expotrwrl.png", Format = "wrl" });
            exports.Add(new export { export_Name = Strings["ExportedFbx"], imgSource = "Expotrfbx.png", Format = "fbx" });

            if (way.Equals("local"))
            {
                Title = Strings["LocalExport"];
                SavePath = Strings["DownloadFileTo"] + "/data/com.syrerex.dradatix/files/";
                PathIsVisible = true;
            }
            else
            {
                Title = Strings["SendFileTo"];
                PathIsVisible = false;
            }
            objid = ProjectMd5;
            projectname = ProjectName;
            sendCommand = new Command(sendCommandExecute);
        }

        private async void Fpmd5InFpid(string projectMd5)
        {
            var result = await Http.GetAsync(Api.FileDownload.Fpmd5InFpid(projectMd5));

            var json = JObject.Parse(result);
        }

        /// <summary>
        /// obj must be an export row, because the cast throws otherwise. Title decides the mode,
        /// and the format picks one of four URL builders, each given objid and the format; a format
        /// or title that matches none does nothing. Start and LocalStart run without await, so
        /// their bool result is dropped here.
        /// </summary>
        private async void sendCommandExecute(object obj)
        {
            //发起请求
            export item = (export)obj;
            if (Title == Strings["SendFileTo"])
            {
                if (item.Format == "obj")
                {
                    Start(Api.FileDownload.FileDownloadObj(objid, item.Format), cancellationTokenSource.Token, item.Format);
                }
                else if (item.Format == "3ds")
                {
                    Start(Api.FileDownload.FileDownload3DXAsync(objid, item.Format), cancellationTokenSource.Token, item.Format);
                }
                else if (item.Format == "wrl")
                {
                    Start(Api.FileDownload.FileDownloadWrl(objid, item.Format), cancellationTokenSource.Token, item.Format);

                }
                else if (item.Format == "fbx")
                {
                    Start(Api.FileDownload.FileDownloadFbx(objid, item.Format), cancellationTokenSource.Token, item.Format);
                }
            }
            else if (Title == Strings["LocalExport"])
            {
                if (item.Format == "obj")
                {
                    LocalStart(Api.FileDownload.FileDownloadObj(objid, item.Format), cancellationTokenSource.Token, item.Format);
                }
                else if (item.Format == "3ds")
                {
                    LocalStart(Api.FileDownload.FileDownload3DXAsync(objid, item.Format), cancellationTokenSource.Token, item.Format);
                }
                else if (item.Format == "wrl")
                {
                    LocalStart(Api.FileDownload.FileDownloadWrl(objid, item.Format), cancellationTokenSource.Token, item.Format);

                }
                else if (item.Format == "fbx")
                {
                    LocalStart(Api.FileDownload.FileDownloadFbx(objid, item.Format), cancellationTokenSource.Token, item.Format);
                }
            }
        }

        private async Task<Pay> GetPay(int type)
        {
            Pay pay = new Pay();
            string result = await Http.GetAsync(Api.GoodsType.GetPay(5));

            try
            {

                var jt = JObject.Parse(result);
                var goodsList = (JArray)jt["goodsList"];
                foreach (var item in goodsList)
                {
                    switch (type)
                    {
                        case 0:
                            if (item.Value<string>("subject").Equals("器物单次导出"))
                            {
                                pay.ID = item.Value<int>("goods_id");
                                pay.Price = item.Value<float>("gp_price");
                                pay.Subject = item.Value<string>("subject");
                            }
                            break;
                        case 1:
                            if (item.Value<string>("subject").Equals("人像单次导出"))
                            {
                                pay.ID = item.Value<int>("goods_id");
                                pay.Price = item.Value<float>("gp_price");
                                pay.Subject = item.Value<string>("subject");
                            }
                            break;
                        case 2:
                            if (item.Value<string>("subject").Equals("场景单次导出"))
                            {
                                pay.ID = item.Value<int>("goods_id");
                                pay.Price = item.Value<float>("gp_price");
                                pay.Subject = item.Value<string>("subject");
                            }
                            break;
                    }
                }
                return pay;
            }
            catch (Exception)
            {

            }
            return pay;
        }
        /// <summary>
        /// 模型分享下载
        /// </summary>
        /// <param name="url"></param>
        /// <param name="token"></param>
        /// <param name="format"></param>
        /// <returns></returns>
        private async Task<bool> Start(string url, CancellationToken token, string format)
        {
            // For example, projectname "Vase" and format "obj" give Vase_obj.zip; the same name
            // and format always map to the same file.
            string filename = projectname + "_" + format;
            HttpDownloader downloader = new HttpDownloader();

            string filePath = System.IO.Path.Combine("storage/emulated/0/Android/data/com.syrerex.dradatix/files/", filename + ".zip");
            // A zip that is already on disk is not downloaded again: it goes straight to the share
            // call and counts as success.
            if (System.IO.File.Exists(filePath))
            {
                Xamarin.Forms.DependencyService.Get<DependencyServices.IToast>().ShareMessage(filePath);

                return true;
            }
            IsMenuVisible = true;
            isDownload = Strings["HomeDowning"];
            // Data goes to a .part file, so the final name only appears once a download succeeds,
            // and the File.Exists check above never picks up a partial file. FileMode.Create
            // truncates any .part left by an earlier failed attempt.
            System.IO.Stream fs = new System.IO.FileStream(filePath + ".part", System.IO.FileMode.Create);
            bool result = await downloader.DownloadAsync(new Uri(url), fs, token, objid);
            // The stream is closed before the rename, so the file is no longer held open when it
            // is moved.
            fs.Dispose();
            // Renames only on success and only while the target is absent, since File.Move throws
            // if the destination exists. After a failure, the .part file stays until the next
            // attempt overwrites it.
            if (result && !System.IO.File.Exists(filePath))
                System.IO.File.Move(filePath + ".part", filePath);
            downloader.Dispose();
            // Progress state is cleared on both success and failure, before the toast.
            isDownload = "";
            IsMenuVisible = false;
            if (result)
            {
                Xamarin.Forms.DependencyService.Get<DependencyServices.IToast>().Show("HomeMsg1".Translate(), true);

            }
            else
            {
                Xamarin.Forms.DependencyService.Get<DependencyServices.IToast>().Show("HomeMsg2".Translate(), true);
                return false;
            }
            // ShareMessage is called only after a successful download.
            Xamarin.Forms.DependencyService.Get<DependencyServices.IToast>().ShareMessage(filePath);

            return true;
        }

        /// <summary>
        /// Follows the same download and rename steps as Start, but without IsMenuVisible and
        /// without sharing. An existing zip only shows the HomeMsg1 toast, looked up through
        /// Strings rather than Translate.
        /// </summary>
        private async Task<bool> LocalStart(string url, CancellationToken token, string format)
        {
            string filename = projectname + "_" + format;
            HttpDownloader downloader = new HttpDownloader();

            string filePath = System.IO.Path.Combine("storage/emulated/0/Android/data/com.syrerex.dradatix/files/", filename + ".zip");

            if (System.IO.File.Exists(filePath))
            {
                Xamarin.Forms.DependencyService.Get<DependencyServices.IToast>().Show(Strings["HomeMsg1"], true);
                return true;
            }
            isDownload = Strings["HomeDowning"];

            System.IO.Stream fs = new System.IO.FileStream(filePath + ".part", System.IO.FileMode.Create);
            bool result = await downloader.DownloadAsync(new Uri(url), fs, token, objid);
            fs.Dispose();
            if (result && !System.IO.File.Exists(filePath))
                System.IO.File.Move(filePath + ".part", filePath);
            downloader.Dispose();
            isDownload = "";

            if (result)
            {
                Xamarin.Forms.DependencyService.Get<DependencyServices.IToast>().Show("HomeMsg1".Translate(), true);

            }
            else
            {
                Xamarin.Forms.DependencyService.Get<DependencyServices.IToast>().Show("HomeMsg2".Translate(), true);
                return false;
            }
            return true;
        }


    }
    /// <summary>
    /// One row of the format list: export_Name is the localized caption, imgSource is an image file
    /// name, and Format is the lowercase key for sendCommandExecute.
    /// </summary>
    public class export
    {
        public string export_Name { get; set; }
        public string imgSource { get; set; }
        public string Format
        {
            get;
            set;
        }
    }


}
