/*
 * Downloads a file over HTTP into a stream supplied by the caller, reports progress and status,
 * and checks the result against an MD5 digest sent by the server. Each download method starts a
 * one-second timer and streams the body through CopyToAsync, which updates Received. It then
 * hashes the whole stream from its start, sets Status, and finally calls EndAsync to send a last
 * progress event and release the timer. Status and progress events go through a WeakEventManager
 * and are raised on the main thread of the current App. The three download methods differ mainly
 * in where the URL and the expected digest come from and how the digest is encoded.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Security.Cryptography;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace DradaTix.Utils
{
    /// <summary>
    /// Timer, response, Received and Total are single instance fields that each download method
    /// overwrites, so two downloads running at once on one instance share the same progress state.
    /// </summary>
    public class HttpDownloader : IDisposable
    {
        public delegate void DownloadProgressChangedHandler(HttpDownloader sender, DownloadProgressChangedEventArgs e);

        public delegate void DownloadStatusChangedHandler(HttpDownloader sender, DownloadStatusChangedEventArgs e);

        /// <summary>
        /// Holds subscribers weakly, so a page that subscribes and never unsubscribes can still be
        /// collected; each event is keyed by its member name.
        /// </summary>
        private readonly WeakEventManager weakEventManager = new WeakEventManager();

        /// <summary>
        /// Created once in the constructor and reused by DownloadAsync; the other two download
        /// methods create their own clients.
        /// </summary>
        private HttpClient client;
        /// <summary>
        /// Set by DownloadFormatAsync and DownloadFormatByAliyunOSSAsync and disposed in EndAsync;
        /// DownloadAsync keeps its response in a local variable instead.
        /// </summary>
        private HttpResponseMessage response;

        private System.Timers.Timer timer;
        /// <summary>
        /// last and lastReceived hold the time and the byte count at the previous timer tick, and
        /// are used for the per-tick speed.
        /// </summary>
        private DateTime last;
        private long lastReceived;

        /// <summary>
        /// Taken from the Content-Length header; it is 0 when the server sends none.
        /// </summary>
        public long Total { get; private set; }

        /// <summary>
        /// Holds the destination stream's Position after each write, so it equals the bytes written
        /// only when the stream starts at position 0.
        /// </summary>
        public long Received { get; private set; }

        public byte[] MD5 { get; private set; }

        public Uri Uri { get; private set; }

        private DownloadStatus status;

        // 下载状态变化
        public DownloadStatus Status
        {
            get => status;
            private set
            {
                // The old value is read before the assignment so the event can report both values.
                // The event args capture value and oldStatus, so the handler still sees them
                // correctly when it runs later on the main thread.
                var oldStatus = this.status;
                (Xamarin.Forms.Application.Current as App).Dispatcher.BeginInvokeOnMainThread(() =>
                {
                    weakEventManager.HandleEvent(this, new DownloadStatusChangedEventArgs(value, oldStatus), nameof(DownloadStatusChanged));
                });
                this.status = value;
            }
        }

        //下载进度
        public double Progress
        {
            get
            {
                // When Received and Total are both 0, 0.0/0.0 is NaN, which is reported as 0. For
                // example, Received 512 of Total 2048 gives 0.25.
                var temp = (double)Received / (double)Total;
                if (double.IsNaN(temp))
                {
                    return 0;
                }
                return temp;
            }
        }

        //进度更改事件
        public event DownloadProgressChangedHandler DownloadProgressChanged
        {
            add
            {
                lock (this)
                {
                    // Removing the handler first keeps one registration per handler, so
                    // subscribing the same handler twice still gives one call per event.
                    weakEventManager.RemoveEventHandler<DownloadProgressChangedHandler>(value, nameof(DownloadProgressChanged));
                    weakEventManager.AddEventHandler<DownloadProgressChangedHandler>(value, nameof(DownloadProgressChanged));
                }
            }
            remove
            {
                lock (this)
                {
                    weakEventManager.RemoveEventHandler<DownloadProgressChangedHandler>(value, nameof(DownloadProgressChanged));
                }
            }
        }

        //状态更改事件
        public event DownloadStatusChangedHandler DownloadStatusChanged
        {
            add
            {
                lock (this)
                {
                    weakEventManager.RemoveEventHandler<DownloadStatusChangedHandler>(value, nameof(DownloadStatusChanged));
                    weakEventManager.AddEventHandler<DownloadStatusChangedHandler>(value, nameof(DownloadStatusChanged));
                }
            }
            remove
            {
                lock (this)
                {
                    weakEventManager.RemoveEventHandler<DownloadStatusChangedHandler>(value, nameof(DownloadStatusChanged));
                }
            }
        }

        /// <summary>
        /// Requires Application.Current to be an App, because the Status setter dispatches through
        /// it.
        /// </summary>
        public HttpDownloader()
        {
            client = Http.Create();
            Status = DownloadStatus.Waiting;
        }

        /// <summary>
        /// Works in two steps. It first GETs uri, which must return JSON holding obj.url and
        /// obj["Content-MD5"], and then streams that url into stream. The stream must be readable,
        /// writable and seekable, and should start empty, because the hash covers everything from
        /// position 0. Returns true only when the hex digest matches case-insensitively and the
        /// token was not cancelled; any error is logged and gives false with Status Faild.
        /// </summary>
        public async Task<bool> DownloadAsync(Uri uri, System.IO.Stream stream, CancellationToken token, String fpid)
        {
            this.Uri = uri;
            try
            {
                StartProgressMonitor();
                var json = await Http.GetAsync(Uri.ToString());
                var dic = JObject.Parse(json);
                var obj = dic.Value<JObject>("obj");
                var url = obj.Value<string>("url");
                var ContentMD5 = obj.Value<string>("Content-MD5");
                // Added to the default headers of the shared client, so it also goes with later
                // requests made on this instance's client.
                client.DefaultRequestHeaders.TryAddWithoutValidation("x-oss-meta-author", fpid);
                // 持续传输响应内容
                var response = await client.GetAsync(url, HttpCompletionOption.ResponseHeadersRead, token);
                if (!response.IsSuccessStatusCode)
                {
                    // A non-success reply becomes an exception carrying the response body, which
                    // the outer catch logs before returning false.
                    throw new Exception(await response.Content.ReadAsStringAsync());
                }
                Status = DownloadStatus.Downloading;
                Total = response.Content.Headers.ContentLength.GetValueOrDefault();
                var soueceHexString = ContentMD5;
                // 把 Content 写入 Stream
                var responseStream = await response.Content.ReadAsStreamAsync();
                // Cancellation during the copy is swallowed here so the partial stream is still
                // hashed; the token check below then forces a false result.
                try
                {
                    // 带取消的文件流拷贝，等同于responseStream.CopyToAsync(fileStream)，
                    await CopyToAsync(responseStream, stream, 4096, cancellationToken: token);
                }
                catch (OperationCanceledException)
                {
                    App.Logger.Info($"用户取消下载");

                }
                //计算MD5校验值
                stream.Flush();
                MD5 md5 = System.Security.Cryptography.MD5.Create();
                // Rewinds so ComputeHash reads the whole stream; without this the hash would start
                // at the end and see no bytes.
                stream.Seek(0, System.IO.SeekOrigin.Begin);
                // BitConverter gives a dashed form such as "AB-CD-…"; removing the dashes leaves
                // 32 hex characters for the 16-byte digest.
                string clientString = BitConverter.ToString(md5.ComputeHash(stream)).Replace("-", "").ToUpper();
                if (clientString.Equals(soueceHexString, StringComparison.OrdinalIgnoreCase) && !token.IsCancellationRequested)
                {
                    Status = DownloadStatus.Sussess;
                    return true;
                }
                else
                {
                    if (token.IsCancellationRequested == true)
                    {
                        App.Logger.Info($"用户取消下载");
                    }
                    else
                        App.Logger.Error($"{$"下载文件MD5比对失败:Server{soueceHexString}"}-{$"Client{clientString}"}");
                }
                Status = DownloadStatus.Faild;
                return false;
            }
            catch (Exception e)
            {
                App.Logger.Error(e);
                Status = DownloadStatus.Faild;
                return false;
            }
            finally
            {
                // Runs after success, failure and exception alike, so the timer is always
                // scheduled to stop once a download method finishes.
                EndAsync();
            }
        }

        /// <summary>
        /// 文件流拷贝
        /// </summary>
        /// <param name="source">原始文件流</param>
        /// <param name="destination">目的文件流</param>
        /// <param name="bufferSize">缓存大小</param>
        /// <param name="cancellationToken">取消操作的令牌</param>
        private async Task CopyToAsync(System.IO.Stream source, System.IO.Stream destination, int bufferSize, CancellationToken cancellationToken)
        {
            // The token is checked after each read but is not passed to ReadAsync, so a stalled
            // read is not interrupted; cancellation takes effect only after the next chunk of up
            // to bufferSize bytes arrives.
            var buffer = new byte[bufferSize];
            int bytesRead;
            while ((bytesRead = await source.ReadAsync(buffer, 0, buffer.Length)) != 0)
            {
                //抛出异常 取消下载
                cancellationToken.ThrowIfCancellationRequested();
                destination.Write(buffer, 0, bytesRead);
                Received = destination.Position;
            }
        }

        /// <summary>
        /// Downloads uri in a single step and takes the expected digest from the response's
        /// content-md5 header. The check compares lowercase hex with exact string equality, so an
        /// uppercase or base64 header value fails. The dedicated client has a 3-second timeout.
        /// </summary>
        public async Task<bool> DownloadFormatAsync(Uri uri, System.IO.Stream stream, CancellationToken token, String fpid)
        {
            var http = Http.Create();
            http.Timeout = new TimeSpan(0, 0, 3);
            this.Uri = uri;
            try
            {
                StartProgressMonitor();
                // 持续传输响应内容
                response = await http.GetAsync(Uri, HttpCompletionOption.ResponseHeadersRead, token);
                if (!response.IsSuccessStatusCode)
                {
                    throw new Exception(await response.Content.ReadAsStringAsync());
                }
                client.DefaultRequestHeaders.TryAddWithoutValidation("x-oss-meta-author", fpid);
                Status = DownloadStatus.Downloading;
                Total = response.Content.Headers.ContentLength.GetValueOrDefault();
                // First() throws when the header is absent, and the outer catch turns that into
                // Faild and a false result.
                var soueceHexString = response.Content.Headers.Where(a => a.Key.Equals("content-md5", StringComparison.OrdinalIgnoreCase)).First().Value.First();
                // 把 Content 写入 Stream
                var responseStream = await response.Content.ReadAsStreamAsync();
                try
                {
                    // 带取消的文件流拷贝，等同于responseStream.CopyToAsync(fileStream)，
                    await CopyToAsync(responseStream, stream, 4096, cancellationToken: token);
                }
                catch (OperationCanceledException)
                {
                    App.Logger.Info($"用户取消下载");
                }
                //计算MD5校验值
                stream.Flush();
                MD5 md5 = System.Security.Cryptography.MD5.Create();
                stream.Seek(0, System.IO.SeekOrigin.Begin);
                string clientString = BitConverter.ToString(md5.ComputeHash(stream)).Replace("-", "").ToLower();
                if (clientString == soueceHexString && !token.IsCancellationRequested)
                {
                    Status = DownloadStatus.Sussess;
                    return true;
                }
                else
                {
                    if (token.IsCancellationRequested == true)
                    {
                        App.Logger.Info($"用户取消下载");
                    }
                }
                Status = DownloadStatus.Faild;
                return false;
            }
            catch (Exception e)
            {
                App.Logger.Error(e);
                Status = DownloadStatus.Faild;
                return false;
            }
            finally
            {
                EndAsync();
            }
        }

        /// <summary>
        /// Works like DownloadFormatAsync, but uses a three-minute timeout and reads the
        /// Content-MD5 header as the base64 form of the digest. A 16-byte digest encodes to 24
        /// characters ending in "==".
        /// </summary>
        public async Task<bool> DownloadFormatByAliyunOSSAsync(Uri uri, System.IO.Stream stream, CancellationToken token = default)
        {
            var client = Http.Create();
            client.Timeout = new TimeSpan(0, 3, 0);
            this.Uri = uri;
            try
            {
                StartProgressMonitor();
                // 持续传输响应内容
                response = await client.GetAsync(Uri, HttpCompletionOption.ResponseHeadersRead, token);
                if (!response.IsSuccessStatusCode)
                {
                    throw new Exception(await response.Content.ReadAsStringAsync());
                }
                Status = DownloadStatus.Downloading;
                Total = response.Content.Headers.ContentLength.GetValueOrDefault();
                var soueceHexString = response.Content.Headers.Where(a => a.Key.Equals("Content-MD5", StringComparison.OrdinalIgnoreCase)).First().Value.First();
                // 把 Content 写入 Stream
                var responseStream = await response.Content.ReadAsStreamAsync();
                try
                {
                    // 带取消的文件流拷贝，等同于responseStream.CopyToAsync(fileStream)，
                    await CopyToAsync(responseStream, stream, 4096, cancellationToken: token);
                }
                catch (OperationCanceledException)
                {
                    App.Logger.Info($"用户取消下载");
                }
                //计算MD5校验值
                stream.Flush();
                MD5 md5 = System.Security.Cryptography.MD5.Create();
                stream.Seek(0, System.IO.SeekOrigin.Begin);
                // Base64 is compared with exact, case-sensitive equality.
                if (Convert.ToBase64String(md5.ComputeHash(stream)) == soueceHexString && !token.IsCancellationRequested)
                {
                    Status = DownloadStatus.Sussess;
                    return true;
                }
                else
                {
                    if (token.IsCancellationRequested == true)
                    {
                        App.Logger.Info($"用户取消下载");
                    }
                }
                Status = DownloadStatus.Faild;
                return false;
            }
            catch (Exception e)
            {
                App.Logger.Error(e);
                Status = DownloadStatus.Faild;
                return false;
            }
            finally
            {
                EndAsync();
            }
        }


        /// <summary>
        /// Runs fire-and-forget on the thread pool. It raises one last progress tick so listeners
        /// see the final byte count, then stops and disposes the timer and the response field.
        /// Callers cannot await it, so the final event may arrive after the download method has
        /// returned.
        /// </summary>
        public void EndAsync()
        {
            _ = Task.Run(() =>
            {
                Timer_Elapsed(null, null);
                timer?.Stop();
                timer?.Dispose();
                response?.Dispose();
            });
        }

        private void StartProgressMonitor()
        {
            // A 1000 ms timer that repeats, because of AutoReset, until EndAsync stops it.
            timer = new System.Timers.Timer(1000);
            timer.AutoReset = true;
            timer.Elapsed += Timer_Elapsed;
            // last starts now, so the first tick measures the interval since the download began.
            last = DateTime.Now;
            timer.Start();
        }
        /// <summary>
        /// Called by the timer every second and once by EndAsync with null arguments. It records
        /// the change in Received since the previous call, then posts a DownloadProgressChanged
        /// event with the status, total, received, progress and speed to the main thread.
        /// </summary>
        private void Timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            var now = DateTime.Now;
            var timeSpan = now - last;
            var bytesPerSec = (long)((Received - lastReceived) / 1000.0 * timeSpan.TotalMilliseconds);
            last = now;
            lastReceived = Received;

            (Xamarin.Forms.Application.Current as App).Dispatcher.BeginInvokeOnMainThread(() =>
            {
                weakEventManager.HandleEvent(this, new DownloadProgressChangedEventArgs(Status, Total, Received, Progress, bytesPerSec), nameof(DownloadProgressChanged));
            });
        }

        #region IDisposable Support

        /// <summary>
        /// Only the disposing path does any work, and it hands cleanup to EndAsync; a second call
        /// does nothing because disposedValue is set on the first.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    EndAsync();
                }
                disposedValue = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
        }
        private bool disposedValue = false;
        #endregion
    }

    /// <summary>
    /// An immutable snapshot of one progress tick, built in Timer_Elapsed.
    /// </summary>
    public class DownloadProgressChangedEventArgs : EventArgs
    {
        public DownloadStatus Status { get; }
        public long Total { get; }
        public long Received { get; }
        public double Progress { get; }
        public long BytesPerSec { get; }

        public DownloadProgressChangedEventArgs(DownloadStatus status, long total, long received, double progress, long bytesPerSec)
        {
            Status = status;
            Total = total;
            Received = received;
            BytesPerSec = bytesPerSec;
            Progress = progress;
        }
    }

    /// <summary>
    /// Carries both the new and the old value of a Status change.
    /// </summary>
    public class DownloadStatusChangedEventArgs : EventArgs
    {
        public DownloadStatus NewStatus { get; }
        public DownloadStatus OldStatus { get; }

        public DownloadStatusChangedEventArgs(DownloadStatus newStatus, DownloadStatus oldStatus)
        {
            NewStatus = newStatus;
            OldStatus = oldStatus;
        }
    }
}
