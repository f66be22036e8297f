// Stand-in for the phone that hosts the app (the Android head's MainActivity and its user): it starts the
// app on the headless platform, shows the screen as text and runs the commands a user would give.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace PhoneHost
{
    public sealed class PhoneOptions
    {
        public string Data = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".dradatix-phone");
        public string Gallery;
        public readonly Dictionary<string, string> Values = new Dictionary<string, string>();
        public int SettleMilliseconds = 100;
        // Pages shown over the top page (the lead wires Rg.Plugins.Popup's PopupNavigation.Instance.PopupStack) and how the top one closes.
        public Func<IEnumerable<Page>> Overlays = () => Enumerable.Empty<Page>();
        public Func<Task> PopOverlay;

        // --data DIR, --gallery DIR (default DATA/gallery), any other --name [value] lands in Values.
        public static PhoneOptions Parse(string[] args)
        {
            var options = new PhoneOptions();
            for (var i = 0; i < args.Length; i++)
            {
                if (!args[i].StartsWith("--"))
                    throw new ArgumentException("unknown argument " + args[i]);
                var name = args[i].Substring(2);
                options.Values[name] = i + 1 < args.Length && !args[i + 1].StartsWith("--") ? args[++i] : "true";
            }
            if (options.Values.TryGetValue("data", out var data))
                options.Data = data;
            options.Gallery = options.Values.TryGetValue("gallery", out var gallery) ? gallery : Path.Combine(options.Data, "gallery");
            options.Data = Path.GetFullPath(options.Data);
            options.Gallery = Path.GetFullPath(options.Gallery);
            return options;
        }
    }

    public sealed class Phone
    {
        public static Phone Current { get; private set; }
        public PhoneOptions Options { get; }
        public Application App { get; private set; }
        public bool Quit { get; private set; }
        public IReadOnlyList<Exception> Errors => errors;

        readonly List<Exception> errors = new List<Exception>();
        readonly List<string> notices = new List<string>();
        readonly Dictionary<string, (string Usage, Func<string[], string> Run)> extra = new Dictionary<string, (string, Func<string[], string>)>();
        readonly ScreenRenderer renderer = new ScreenRenderer();
        MainLoop loop;
        PlatformServices services;
        Page shown, shownLeaf;
        List<Page> shownOverlays = new List<Page>();
        Timer frame;
        long framed = -1;
        List<Target> targets = new List<Target>();

        Phone(PhoneOptions options) => Options = options;

        // A transient line on the screen (toasts, notifications, what a device stand-in did); shown until the next command.
        public static void Notify(string line)
        {
            var phone = Current;
            if (phone == null)
                return;
            lock (phone.notices)
                phone.notices.Add(line);
        }

        public static Phone Start(Func<Application> createApp, PhoneOptions options)
        {
            var phone = Current = new Phone(options ?? new PhoneOptions());
            Directory.CreateDirectory(phone.Options.Data);
            phone.loop = new MainLoop(phone.OnError);
            phone.services = new PlatformServices(phone.loop, Path.Combine(phone.Options.Data, "isolated"), () => phone.Quit = true);
            Device.PlatformServices = phone.services;
            Device.Info = new PhoneDeviceInfo();
            Device.SetIdiom(TargetIdiom.Phone);
            Device.SetFlags(Array.Empty<string>());
            DependencyService.Register<ISystemResourcesProvider, SystemResources>();
            Dialogs.Open.Clear();
            phone.OnMain(() =>
            {
                Dialogs.Subscribe(phone);
                phone.App = createApp();
                phone.App.SendStart();
            });
            phone.frame = new Timer(_ => phone.Frame(), null, 50, 50);
            phone.Settle();
            return phone;
        }

        public void Stop()
        {
            using (var done = new ManualResetEvent(false))
            {
                frame.Dispose(done);
                done.WaitOne();
            }
            services.StopTimers();
            OnMain(() =>
            {
                MessagingCenter.Unsubscribe<Page, AlertArguments>(this, Page.AlertSignalName);
                MessagingCenter.Unsubscribe<Page, ActionSheetArguments>(this, Page.ActionSheetSignalName);
                MessagingCenter.Unsubscribe<Page, PromptArguments>(this, Page.PromptSignalName);
            });
            loop.Stop();
            if (Current == this)
                Current = null;
        }

        public void OnMain(Action action) => loop.Send(_ => action(), null);

        public T OnMain<T>(Func<T> func)
        {
            T result = default;
            loop.Send(_ => result = func(), null);
            return result;
        }

        // An extra command (push, drag, pinch, bluetooth, ...): run gets the words after its name on the main thread
        // and returns a line to show above the screen (null when all went well).
        public void AddCommand(string name, string usage, Func<string[], string> run) => extra[name] = (usage, run);

        // The element numbered n on the last screen shown.
        public Element Element(int n) => OnMain(() => Target(n).Element);

        public string Screen()
        {
            List<string> lines;
            lock (notices)
                lines = notices.ToList();
            return OnMain(() =>
            {
                var screen = renderer.Render(App, Options.Overlays() ?? Enumerable.Empty<Page>(), lines);
                targets = renderer.Targets;
                return screen;
            });
        }

        public string Run(string command)
        {
            lock (notices)
                notices.Clear();
            string message;
            try
            {
                message = Execute(command.Trim());
            }
            catch (Usage e)
            {
                message = e.Message;
            }
            catch (Exception e)
            {
                // An exception the app throws while handling a command is recorded and shown as a
                // notice line, and the app keeps running, while on an Android device an unhandled
                // exception on the main thread ends the app.
                OnError(e);
                message = null;
            }
            Settle();
            return (message == null ? "" : message + "\n") + Screen();
        }

        public bool WaitFor(string text, TimeSpan timeout)
        {
            var end = DateTime.UtcNow + timeout;
            while (true)
            {
                if (Screen().Contains(text))
                    return true;
                if (DateTime.UtcNow > end)
                    return false;
                Thread.Sleep(50);
            }
        }

        // Reads commands until quit or end of input, printing the screen after each.
        public void Repl(TextReader input, TextWriter output)
        {
            output.Write(Screen());
            string line;
            while (!Quit && (line = input.ReadLine()) != null)
            {
                if (line.Trim().Length == 0)
                    continue;
                output.WriteLine("> " + line.Trim());
                var screen = Run(line);
                if (!Quit)
                    output.Write(screen);
                output.Flush();
            }
        }

        // Waits until the main thread has had nothing to do for a settle period (frames included).
        public void Settle()
        {
            var end = DateTime.UtcNow.AddSeconds(5);
            long posted;
            do
            {
                while (!loop.Idle && DateTime.UtcNow < end)
                    Thread.Sleep(5);
                posted = loop.Posted;
                Thread.Sleep(Options.SettleMilliseconds);
            }
            while ((!loop.Idle || loop.Posted != posted) && DateTime.UtcNow < end);
        }

        // The platform's frame, after any main-thread work: Appearing/Disappearing, renderers made and laid out.
        void Frame()
        {
            var posted = loop.Posted;
            if (posted == Interlocked.Exchange(ref framed, posted))
                return;
            loop.PostQuiet(_ =>
            {
                if (Track())
                    loop.Touch();
            }, null);
        }

        bool Track()
        {
            var main = App?.MainPage;
            var top = main?.Navigation.ModalStack.LastOrDefault() ?? main;
            var leaf = top == null ? null : ScreenRenderer.TopPage(top);
            var (oldTop, oldLeaf) = (shown, shownLeaf);
            (shown, shownLeaf) = (top, leaf);
            var overlays = (Options.Overlays() ?? Enumerable.Empty<Page>()).ToList();
            var (opened, closed) = (overlays.Except(shownOverlays).ToList(), shownOverlays.Except(overlays).ToList());
            shownOverlays = overlays;
            var changed = top != oldTop || leaf != oldLeaf || opened.Count + closed.Count > 0;
            if (top != oldTop)
            {
                oldTop?.SendDisappearing();
                top?.SendAppearing();
            }
            else if (leaf != oldLeaf)
            {
                oldLeaf?.SendDisappearing();
                leaf?.SendAppearing();
            }
            closed.ForEach(p => p.SendDisappearing());
            opened.ForEach(p => p.SendAppearing());
            renderer.Render(App, overlays, Enumerable.Empty<string>());
            foreach (var page in overlays.Append(main).Append(top))
            {
                if (page != null)
                    changed |= Enable(page);
                if (page != null && (page == top || overlays.Contains(page)) && ScreenRenderer.TopPage(page).Width <= 0)
                {
                    ScreenRenderer.TopPage(page).Layout(new Rectangle(Point.Zero, ScreenRenderer.Size));
                    changed = true;
                }
            }
            return changed;
        }

        // What a renderer does for each element it draws; pages hold back their alerts until this is set.
        static bool Enable(Element e)
        {
            var changed = false;
            if (e is VisualElement v && !v.IsPlatformEnabled)
                changed = v.IsPlatformEnabled = true;
            if (e is CarouselView cv)
                changed |= Commands.Hook(cv);
            foreach (var child in ((IElementController)e).LogicalChildren.ToList())
                changed |= Enable(child);
            if (e is ListView lv)
                foreach (var cell in ((ITemplatedItemsView<Cell>)lv).TemplatedItems.OfType<ViewCell>())
                    changed |= cell.View != null && Enable(cell.View);
            return changed;
        }

        void OnError(Exception e)
        {
            lock (errors)
                errors.Add(e);
            Console.Error.WriteLine(e);
            Notify($"! {e.GetType().Name}: {e.Message}");
        }

        internal void Watch(Task task) => task?.ContinueWith(t => OnError(t.Exception.InnerException), TaskContinuationOptions.OnlyOnFaulted);

        // A command given wrongly: its message is shown above the screen.
        sealed class Usage : Exception
        {
            public Usage(string message) : base(message) { }
        }

        Target Target(int n) => n >= 1 && n <= targets.Count ? targets[n - 1] : throw new Usage($"no element {n} on the screen");

        static int Number(string[] words, int i) => words.Length > i && int.TryParse(words[i], out var n) ? n : throw new Usage($"{words[0]}: give the element's number");

        string Help() => "commands: tap N | type N TEXT | enter N | back | answer yes|no|TEXT|N | swipe N left|right|up|down | refresh N | wait SECONDS | show | sleep | resume | link URI | quit"
            + string.Concat(extra.Values.Select(c => " | " + c.Usage));

        string Execute(string command)
        {
            var words = command.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0)
                return Help();
            switch (words[0])
            {
                case "show":
                    return null;
                case "quit":
                    Quit = true;
                    return null;
                case "wait":
                    var seconds = 1.0;
                    if (words.Length > 1 && !double.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out seconds))
                        throw new Usage("wait SECONDS");
                    Thread.Sleep(TimeSpan.FromSeconds(seconds));
                    return null;
                case "sleep":
                    OnMain(() => App.SendSleep());
                    return null;
                case "resume":
                    OnMain(() => App.SendResume());
                    return null;
                case "link":
                    if (!Uri.TryCreate(command.Substring(4).Trim(), UriKind.Absolute, out var uri))
                        throw new Usage("link URI");
                    // The link brings the app's activity to the front: it pauses, gets the URI and resumes, and
                    // Android's platform sends the page on top Disappearing and Appearing again.
                    OnMain(() =>
                    {
                        var page = ScreenRenderer.TopPage(App.MainPage.Navigation.ModalStack.LastOrDefault() ?? App.MainPage);
                        page.SendDisappearing();
                        App.SendSleep();
                        App.SendOnAppLinkRequestReceived(uri);
                        App.SendResume();
                        page.SendAppearing();
                    });
                    return null;
                case "answer":
                    return OnMain(() => Dialogs.Answer(command.Substring(6).Trim()));
                case "back":
                    return OnMain(Back);
                case "tap":
                    return OnMain(() => Commands.Tap(Target(Number(words, 1))));
                case "type":
                    var n = Number(words, 1);
                    var rest = command.Substring(4).TrimStart();
                    var text = rest.Length > words[1].Length ? rest.Substring(words[1].Length + 1) : "";
                    return OnMain(() => Commands.Type(Target(n), text));
                case "enter":
                    return OnMain(() => Commands.Enter(Target(Number(words, 1))));
                case "swipe":
                    var direction = words.Length > 2 && Enum.TryParse<SwipeDirection>(words[2], true, out var d) ? d : throw new Usage("swipe N left|right|up|down");
                    return OnMain(() => Commands.Swipe(Target(Number(words, 1)), direction));
                case "refresh":
                    return OnMain(() => Commands.Refresh(Target(Number(words, 1))));
            }
            if (!extra.TryGetValue(words[0], out var run))
                return Help();
            return OnMain(() => run.Run(words.Skip(1).ToArray()));
        }

        string Back()
        {
            if (Dialogs.Open.Count > 0)
            {
                Dialogs.CancelTop();
                return null;
            }
            var popup = Options.Overlays()?.LastOrDefault();
            if (popup != null)
            {
                if (!popup.SendBackButtonPressed())
                    Watch(Options.PopOverlay?.Invoke());
                return null;
            }
            var modal = App.MainPage?.Navigation.ModalStack.LastOrDefault();
            if (modal != null)
            {
                if (!modal.SendBackButtonPressed())
                    Watch(App.MainPage.Navigation.PopModalAsync());
                return null;
            }
            if (App.MainPage?.SendBackButtonPressed() == true)
                return null;
            App.SendSleep();
            return "the app went to the background (resume brings it back)";
        }
    }
}
