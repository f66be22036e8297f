// Stand-in for the phone's Xamarin.Forms platform (the Android head's Forms.Init), which cannot run here:
// a headless IPlatformServices with one main thread (work queue + SynchronizationContext), real timers
// posting to it, named sizes, hashes, system styles, and the answers to DisplayAlert/ActionSheet/Prompt.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace PhoneHost
{
    sealed class MainLoop : SynchronizationContext
    {
        readonly BlockingCollection<(SendOrPostCallback, object)> queue = new BlockingCollection<(SendOrPostCallback, object)>();
        readonly Thread thread;
        readonly Action<Exception> onError;
        int pending;
        long posted;

        public MainLoop(Action<Exception> onError)
        {
            this.onError = onError;
            thread = new Thread(Run) { IsBackground = true, Name = "main" };
            thread.Start();
        }

        public bool IsMain => Thread.CurrentThread == thread;
        public bool Idle => Volatile.Read(ref pending) == 0;
        public long Posted => Interlocked.Read(ref posted);

        void Run()
        {
            SetSynchronizationContext(this);
            foreach (var (callback, state) in queue.GetConsumingEnumerable())
            {
                try { callback(state); }
                catch (Exception e) { onError(e); }
                finally { Interlocked.Decrement(ref pending); }
            }
        }

        public override void Post(SendOrPostCallback d, object state)
        {
            Touch();
            PostQuiet(d, state);
        }

        // Work that is not activity of its own (the platform's frame); Touch marks activity.
        public void PostQuiet(SendOrPostCallback d, object state)
        {
            Interlocked.Increment(ref pending);
            try { queue.Add((d, state)); }
            catch (InvalidOperationException) { }   // the phone is off: the work is dropped
        }

        public void Touch() => Interlocked.Increment(ref posted);

        public override void Send(SendOrPostCallback d, object state)
        {
            if (IsMain)
            {
                d(state);
                return;
            }
            Exception error = null;
            using var done = new ManualResetEventSlim();
            Post(_ =>
            {
                try { d(state); }
                catch (Exception e) { error = e; }
                finally { done.Set(); }
            }, null);
            done.Wait();
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        public override SynchronizationContext CreateCopy() => this;

        public void Stop() => queue.CompleteAdding();
    }

    // Animations finish at once (like a phone with animations switched off in its developer options).
    sealed class InstantTicker : Ticker
    {
        public override bool SystemEnabled => false;
        protected override void EnableTimer() { }
        protected override void DisableTimer() { }
    }

    sealed class PhoneDeviceInfo : DeviceInfo
    {
        /// <summary>
        /// Fixed values: a 1080 x 2340 pixel screen at scaling factor 3, which gives the 360 x 780
        /// scaled size; on Android these are read from the device's display.
        /// </summary>
        public override Size PixelScreenSize => new Size(1080, 2340);
        public override Size ScaledScreenSize => new Size(360, 780);
        public override double ScalingFactor => 3;
    }

    sealed class SystemResources : ISystemResourcesProvider
    {
        public IResourceDictionary GetSystemResources()
        {
            // Each system style here only sets a Label font size, fixed per key; on Android the
            // device styles come from the theme's text appearances.
            var dictionary = new ResourceDictionary();
            void Add(string key, double size) => dictionary[key] = new Style(typeof(Label)) { Setters = { new Setter { Property = Label.FontSizeProperty, Value = size } } };
            Add(Device.Styles.TitleStyleKey, 24);
            Add(Device.Styles.SubtitleStyleKey, 16);
            Add(Device.Styles.BodyStyleKey, 16);
            Add(Device.Styles.ListItemTextStyleKey, 16);
            Add(Device.Styles.ListItemDetailTextStyleKey, 14);
            Add(Device.Styles.CaptionStyleKey, 12);
            return dictionary;
        }
    }

    sealed class IsolatedStore : IIsolatedStorageFile
    {
        readonly string root;
        public IsolatedStore(string root) => this.root = root;
        string P(string path) => Path.Combine(root, path);
        public Task CreateDirectoryAsync(string path) => Task.FromResult(Directory.CreateDirectory(P(path)));
        public Task<bool> GetDirectoryExistsAsync(string path) => Task.FromResult(Directory.Exists(P(path)));
        public Task<bool> GetFileExistsAsync(string path) => Task.FromResult(File.Exists(P(path)));
        public Task<DateTimeOffset> GetLastWriteTimeAsync(string path) => Task.FromResult(new DateTimeOffset(File.GetLastWriteTimeUtc(P(path))));
        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access) => OpenFileAsync(path, mode, access, FileShare.Read);
        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access, FileShare share) => Task.FromResult<Stream>(new FileStream(P(path), mode, access, share));
    }

    sealed class PlatformServices : IPlatformServices
    {
        static readonly HttpClient http = new HttpClient();
        readonly MainLoop loop;
        readonly string storeRoot;
        readonly Action quit;
        readonly List<Timer> timers = new List<Timer>();

        public PlatformServices(MainLoop loop, string storeRoot, Action quit)
        {
            this.loop = loop;
            this.storeRoot = storeRoot;
            this.quit = quit;
        }

        public bool IsInvokeRequired => !loop.IsMain;
        public string RuntimePlatform => Device.Android;
        /// <summary>
        /// Always Light here; on Android the requested theme follows the system's night mode
        /// setting.
        /// </summary>
        public OSAppTheme RequestedTheme => OSAppTheme.Light;

        public void BeginInvokeOnMainThread(Action action) => loop.Post(_ => action(), null);
        public Ticker CreateTicker() => new InstantTicker();
        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();
        public string GetHash(string input) => GetMD5Hash(input);
        public string GetMD5Hash(string input) => Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(input))).ToLowerInvariant();
        public Color GetNamedColor(string name) => Color.Default;
        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => http.GetStreamAsync(uri, cancellationToken);
        public IIsolatedStorageFile GetUserStoreForApplication() => new IsolatedStore(Directory.CreateDirectory(storeRoot).FullName);
        /// <summary>
        /// Only writes a notice; on Android the URI is handed to the system as a view intent, which
        /// opens a browser or another app.
        /// </summary>
        public void OpenUriAction(Uri uri) => Phone.Notify("open " + uri);
        public void QuitApplication() => quit();

        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => size switch
        {
            NamedSize.Micro => 10,
            NamedSize.Small => 14,
            NamedSize.Medium => 17,
            NamedSize.Large => 22,
            NamedSize.Body => 16,
            NamedSize.Header => 96,
            NamedSize.Title => 24,
            NamedSize.Subtitle => 16,
            NamedSize.Caption => 12,
            _ => 14,
        };

        // Text views measure about 8 dp per character on 20 dp lines; everything else asks for 40 x 40.
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint)
        {
            var text = (view as Label)?.Text ?? (view as Button)?.Text ?? (view as InputView)?.Text;
            if (text == null && view is not Label && view is not Button && view is not InputView)
                return new SizeRequest(new Size(40, 40));
            var width = Math.Max(8, (text?.Length ?? 0) * 8.0);
            var lines = double.IsInfinity(widthConstraint) || widthConstraint <= 0 ? 1 : Math.Ceiling(width / widthConstraint);
            return new SizeRequest(new Size(Math.Min(width, widthConstraint), lines * 20));
        }

        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            Timer timer = null;
            timer = new Timer(_ => loop.Post(__ =>
            {
                if (callback())
                    timer.Change(interval, Timeout.InfiniteTimeSpan);
                else
                    lock (timers) { timers.Remove(timer); timer.Dispose(); }
            }, null));
            lock (timers) timers.Add(timer);
            timer.Change(interval, Timeout.InfiniteTimeSpan);
        }

        public void StopTimers()
        {
            lock (timers)
            {
                timers.ForEach(t => t.Dispose());
                timers.Clear();
            }
        }
    }

    // An open alert, action sheet, prompt or picker list: what the screen shows and how an answer closes it.
    sealed class Dialog
    {
        public string Kind, Title, Message, Hint;
        public List<string> Options = new List<string>();
        public Func<string, bool> Answer;   // false when the answer does not fit
        public Action Cancel;
    }

    static class Dialogs
    {
        public static readonly List<Dialog> Open = new List<Dialog>();

        public static void Subscribe(object owner)
        {
            // Where the Android platform shows a native dialog, each alert, action sheet and
            // prompt request here becomes a Dialog at the end of Open, and its result stays unset
            // until Answer or CancelTop closes it.
            MessagingCenter.Subscribe<Page, AlertArguments>(owner, Page.AlertSignalName, (page, a) =>
            {
                var d = new Dialog { Kind = "alert", Title = a.Title, Message = a.Message };
                d.Hint = a.Accept == null ? $"answer yes|no = {a.Cancel}" : $"answer yes = {a.Accept}, no = {a.Cancel}";
                d.Cancel = () => a.SetResult(false);
                d.Answer = s =>
                {
                    var yes = a.Accept != null && Is(s, "yes", a.Accept);
                    if (!yes && !Is(s, "no", a.Cancel) && !(a.Accept == null && s == "yes"))
                        return false;
                    a.SetResult(yes);
                    return true;
                };
                Open.Add(d);
            });
            MessagingCenter.Subscribe<Page, ActionSheetArguments>(owner, Page.ActionSheetSignalName, (page, a) =>
            {
                var d = new Dialog { Kind = "action sheet", Title = a.Title, Hint = "answer N" + (a.Cancel != null ? ", no = " + a.Cancel : "") };
                if (a.Destruction != null)
                    d.Options.Add(a.Destruction);
                d.Options.AddRange(a.Buttons ?? Enumerable.Empty<string>());
                if (a.Cancel != null)
                    d.Options.Add(a.Cancel);
                d.Cancel = () => a.SetResult(a.Cancel);
                d.Answer = s =>
                {
                    var choice = Pick(d.Options, s) ?? (s == "no" && a.Cancel != null ? a.Cancel : null);
                    if (choice == null)
                        return false;
                    a.SetResult(choice);
                    return true;
                };
                Open.Add(d);
            });
            MessagingCenter.Subscribe<Page, PromptArguments>(owner, Page.PromptSignalName, (page, a) =>
            {
                var d = new Dialog { Kind = "prompt", Title = a.Title, Message = a.Message };
                d.Hint = $"answer TEXT = {a.Accept}, no = {a.Cancel}" + (a.InitialValue != null ? $", yes = \"{a.InitialValue}\"" : "") + (a.Placeholder != null ? $" ({a.Placeholder})" : "");
                d.Cancel = () => a.SetResult(null);
                d.Answer = s =>
                {
                    if (s == "no")
                        a.SetResult(null);
                    else
                    {
                        var text = s == "yes" ? a.InitialValue ?? "" : s;
                        a.SetResult(a.MaxLength > 0 && text.Length > a.MaxLength ? text.Substring(0, a.MaxLength) : text);
                    }
                    return true;
                };
                Open.Add(d);
            });
        }

        static bool Is(string answer, string word, string button) => answer == word || (button != null && answer == button);

        public static string Pick(IList<string> options, string answer)
        {
            if (int.TryParse(answer, out var n) && n >= 1 && n <= options.Count)
                return options[n - 1];
            return options.FirstOrDefault(o => o == answer);
        }

        public static string Answer(string text)
        {
            if (Open.Count == 0)
                return "no dialog is open";
            var d = Open[Open.Count - 1];
            if (!d.Answer(text))
                return $"that answer does not fit ({d.Hint})";
            Open.Remove(d);
            return null;
        }

        public static void CancelTop()
        {
            var d = Open[Open.Count - 1];
            Open.Remove(d);
            d.Cancel();
        }
    }
}
