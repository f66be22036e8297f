// Stand-in for the Xamarin.Essentials package (its served build throws on this platform): what the phone would
// open is printed to Platform.Output ("[browser] URI", "[launcher] URI", "[email] ..."); the clipboard is kept in memory.
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public enum BrowserLaunchMode
    {
        External
    }

    public static class Browser
    {
        public static Task OpenAsync(string uri) => OpenAsync(uri, BrowserLaunchMode.External);

        public static Task OpenAsync(string uri, BrowserLaunchMode launchMode)
        {
            Platform.Print("browser", uri);
            return Task.CompletedTask;
        }
    }

    public static class Launcher
    {
        public static Task OpenAsync(string uri)
        {
            Platform.Print("launcher", uri);
            return Task.CompletedTask;
        }
    }

    public static class Email
    {
        public static Task ComposeAsync(string subject, string body, params string[] to)
        {
            Platform.Print("email", $"to: {string.Join(", ", to ?? new string[0])}; subject: {subject}; body: {body}");
            return Task.CompletedTask;
        }
    }

    public static class Clipboard
    {
        private static string text;

        public static bool HasText => !string.IsNullOrEmpty(text);

        public static Task SetTextAsync(string value)
        {
            text = value;
            return Task.CompletedTask;
        }

        public static Task<string> GetTextAsync() => Task.FromResult(text);
    }
}
