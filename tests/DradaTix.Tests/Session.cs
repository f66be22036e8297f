using System;
using System.IO;
using System.Linq;
using PhoneHost;
using Rg.Plugins.Popup.Services;
using StandInServer;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DradaTix.Tests
{
    /// <summary>
    /// The real App on the phone stand-in, against the server stand-in started in-process once (the app reads
    /// its settings once per process).
    /// </summary>
    public sealed class Session : IDisposable
    {
        static readonly Lazy<ServerState> server = new Lazy<ServerState>(() =>
        {
            var (_, state, url) = ServerHost.Start();
            state.Print = _ => { };
            state.ModelingTime = TimeSpan.Zero;
            Environment.SetEnvironmentVariable("DRADATIX_API_URL", url + "/GalveTor/");
            Environment.SetEnvironmentVariable("DRADATIX_API_URL2", url + "/api/");
            Environment.SetEnvironmentVariable("DRADATIX_MEMBER_URL", url + "/member/");
            Environment.SetEnvironmentVariable("DRADATIX_RSA_KEY", state.PublicKeyBase64);
            Environment.SetEnvironmentVariable("DRADATIX_RSA_KEY2", state.PublicKeyBase64);
            return state;
        });

        public static ServerState Server => server.Value;

        // Reads or changes the server's state between its requests.
        public static T OnServer<T>(Func<ServerState, T> f)
        {
            Server.Gate.Wait();
            try { return f(Server); } finally { Server.Gate.Release(); }
        }

        public static void OnServer(Action<ServerState> f) => OnServer(s => { f(s); return 0; });

        public readonly string Data;
        public readonly Phone Phone;

        public Session(string data = null, params string[] args)
        {
            _ = Server;
            Data = data ?? NewDataFolder();
            var options = PhoneOptions.Parse(args);
            options.Data = Data;
            options.Gallery = Path.Combine(Data, "gallery");
            Phone = AppHost.Start(options);
            // A new start of the program: the transfer managers are process-wide, and one a stopped phone left busy
            // would never run again.
            Phone.OnMain(() =>
            {
                DradaTix.Utils.UploadManager.Instance.IsUploading = false;
                DradaTix.Services.DownloadManager.Instance.IsDownloading = false;
            });
        }

        public static string NewDataFolder() => Directory.CreateTempSubdirectory("dradatix").FullName;

        public string Screen => Phone.Screen();

        public string Run(string command) => Phone.Run(command);

        public void WaitFor(string text, int seconds = 10) =>
            Assert.True(Phone.WaitFor(text, TimeSpan.FromSeconds(seconds)), $"'{text}' never showed:\n{Screen}");

        // Does to the element showing text what the command does to a number ("tap", "type N ...").
        public string Do(string command, string text, string rest = null)
        {
            var n = No(text);
            return Run(rest == null ? $"{command} {n}" : $"{command} {n} {rest}");
        }

        // The number of the element showing text (kept to reach it again once it shows a value).
        public string No(string text)
        {
            WaitFor(text);
            return Screen.Split('\n').First(l => l.Contains(text) && System.Text.RegularExpressions.Regex.IsMatch(l, @"^\s*\d+\.")).Trim().Split('.')[0];
        }

        public string Tap(string text) => Do("tap", text);

        static int phones;

        public static string NewPhone() => $"139{Environment.ProcessId % 10000:D4}{System.Threading.Interlocked.Increment(ref phones):D4}";

        // A new user made on the server (with what setup adds there first), logged in through the login page; gives
        // the user's phone.
        public string SignIn(string phone = null, string password = "Passw0rd1", Action<ServerUser> setup = null)
        {
            phone ??= NewPhone();
            OnServer(s =>
            {
                var user = s.AddUser(phone, password, phone);
                setup?.Invoke(user);
            });
            if (Screen.Contains("(GuidePage)"))
            {
                Tap("[button] 同意");
                Tap("[button] Skip");
            }
            Type("(Phone number or username)", phone);
            Type("(Password)", password);
            Tap("[button] Log in");
            WaitFor("== (MainPage) ==");
            return phone;
        }

        public string Type(string text, string value) => Do("type", text, value);

        public void Dispose()
        {
            Phone.OnMain(() => PopupNavigation.Instance.PopAllAsync());
            Phone.Stop();
        }
    }
}
