/*
 * Shows a popup that downloads a zip from a URL, extracts it and opens its model.bym file in the
 * model viewer. The constructor and the retry button both call RetryUploadModel. It empties the
 * sharemodel cache folder, then runs DownloadAndOpenSharedModel. That method streams the response
 * into temp.zip through CopyToAsync and passes the zip to UnZipAsync. UnZipAsync extracts into a
 * fresh GUID folder and moves the top-level files into the cache folder. The st element is visible
 * while work runs, and but appears again after a failed attempt.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using ICSharpCode.SharpZipLib.Zip;
using Rg.Plugins.Popup.Pages;

using Xamarin.Forms.Xaml;

namespace DradaTix.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TempPage : PopupPage
    {

        /// <summary>
        /// Both setters return early on an equal value, so OnPropertyChanged fires only on a real
        /// change.
        /// </summary>
        public string Fpmd5 { get => _fpmd5; set { if (_fpmd5 == value) return; _fpmd5 = value; OnPropertyChanged(nameof(Fpmd5)); } }
        public string url { get => _url; set { if (_url == value) return; _url = value; OnPropertyChanged(nameof(url)); } }
        private string _fpmd5;
        private string _url;
        public CancellationTokenSource cancellationTokenSource = new CancellationTokenSource();

        public TempPage(string fpmd5, string url)
        {
            InitializeComponent();
            BindingContext = new ViewModels.TempPageViewModel();
            Fpmd5 = fpmd5;
            this.url = url;
            st.IsVisible = true;
            but.IsVisible = false;
            // Passing true gives the first load one automatic second attempt before the retry
            // button is shown; button retries get a single attempt.
            RetryUploadModel(true);

        }

        private void Button_Clicked(object sender, EventArgs e)
        {
            st.IsVisible = true;
            but.IsVisible = false;
            RetryUploadModel();
        }
        private async void RetryUploadModel(bool more = false)
        {
            // CreateDirectory leaves an existing folder alone, so the enumeration below always has
            // a folder to read. The loop then removes every file and subfolder, so files from an
            // earlier download cannot be opened as this model.
            Directory.CreateDirectory(App.CachePath + "/sharemodel/");
            DirectoryInfo directorys = new DirectoryInfo(App.CachePath + "/sharemodel/");
            foreach (var item in directorys.GetFileSystemInfos())
            {
                if (item is DirectoryInfo)
                {
                    var dir = new DirectoryInfo(item.FullName);
                    dir.Delete(true);
                }
                else
                {
                    File.Delete(item.FullName);
                }
            }
            try
            {
               bool result =  await DownloadAndOpenSharedModel();
                // With more true, a false first result triggers exactly one more call. For
                // example, the constructor's first attempt fails and the second succeeds, so but
                // stays hidden.
                if (result == false & more == true)
                {
                    result = await DownloadAndOpenSharedModel();
                }
                if (result == false)
                {
                    but.IsVisible = true;
                }
            }
            catch (Exception)
            {
                // Exceptions from either attempt, such as a network failure in GetAsync, are
                // handled the same way as a false result.
                but.IsVisible = true;
            }
              
            

            // Reached after both outcomes of the try block, so the indicator is hidden whether or
            // not the model loaded.
            st.IsVisible = false;
        }

        private async Task<bool> DownloadAndOpenSharedModel()
        {
            await Task.Delay(2000);
            var filePath = App.CachePath + "/sharemodel/" + "temp.zip";
            System.IO.Stream fileStream = new FileStream(filePath, FileMode.Create);

            var client = Utils.Http.Create();
            // Every request from this client carries the Fpmd5 value in this header.
            client.DefaultRequestHeaders.TryAddWithoutValidation("x-oss-meta-author", Fpmd5);

            // ResponseHeadersRead returns once the headers arrive, so the body is streamed to disk
            // instead of being buffered in memory first.
            var response = await client.GetAsync(url, HttpCompletionOption.ResponseHeadersRead);
            if (!response.IsSuccessStatusCode)
            {
                fileStream.Dispose();
                return false;
            }
            var stream = await response.Content.ReadAsStreamAsync();
            try
            {
                // Copy errors are swallowed here. A partly written zip still goes to UnZipAsync,
                // which returns false if extraction throws.
                await CopyToAsync(stream, fileStream, 4096);

            }
            catch (Exception)
            {
            }
            fileStream.Flush();
            fileStream.Seek(0, SeekOrigin.Begin);
            // Closing the file releases it so that UnZipAsync can open temp.zip.
            fileStream.Dispose();
            var targetPath = App.CachePath + "/sharemodel/";
            bool result = await UnZipAsync(filePath, targetPath);
            if (result == true)
            {
                try
                {
                    // Subscribing before the open call lets the viewer become visible when loading
                    // finishes; the handler unsubscribes itself after the first event.
                    modelViewer.FileOpened += ModelViewer_FileOpened;

                    if (File.Exists(targetPath + "model.bym"))
                    {
                        // This call is not awaited, so the method returns true once extraction has
                        // succeeded, whether or not the model has finished opening.
                        modelViewer.OpenBymFileAsync(targetPath + "model.bym");
                    }
                }
                catch (Exception)
                {
                }
            }
            else
            {
                return false;

            }
            if (result)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Reads until ReadAsync returns 0, which marks the end of the source. Each chunk is
        /// written synchronously to the destination.
        /// </summary>
        public async Task CopyToAsync(Stream source, Stream destination, int bufferSize)
        {
            byte[] buffer = new byte[bufferSize];
            int bytesRead;
            while ((bytesRead = await source.ReadAsync(buffer, 0, buffer.Length)) != 0)
            {
                destination.Write(buffer, 0, bytesRead);
            }
        }
        private async Task<bool> UnZipAsync(string zipPath, string targetPath)
        {
            var fastZip = new FastZip();
            // Extracting into a unique folder keeps a partial extraction out of targetPath.
            var cachePath = Path.Combine(App.CachePath, Guid.NewGuid().ToString()); //zip 解压临时目录
            try
            {
                await Task.Run(() =>
                {
                    fastZip.ExtractZip(zipPath, cachePath, null);
                });
                if (!Directory.Exists(targetPath))
                {
                    Directory.CreateDirectory(targetPath);
                }
                // Only top-level files are moved; subfolders stay in the GUID folder. If a file
                // with the same name already exists, File.Move throws, and the catch below turns
                // that into a false result.
                var sourceFiles = Directory.GetFiles(cachePath);
                foreach (var sourceFile in sourceFiles)
                {
                    var fileInfo = new FileInfo(sourceFile);
                    var newPath = Path.Combine(targetPath, fileInfo.Name);
                    File.Move(sourceFile, newPath);
                }
            }
            catch (Exception e)
            {
                App.Logger.Error(e);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Shows the viewer on the first opened file, then detaches so later opens do not run this
        /// handler again.
        /// </summary>
        private void ModelViewer_FileOpened(Controls.GlModelView sender)
        {
            modelViewer.IsVisible = true;
            modelViewer.FileOpened -= ModelViewer_FileOpened;
        }

        private void Close(object sender, EventArgs e)
        {
            Utils.PopupTools.ClosePopuo(false);
        }
    }
}
