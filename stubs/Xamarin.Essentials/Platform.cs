// Stand-in for the Xamarin.Essentials package (its served build throws on this platform): the host surface the
// phone stand-in sets before it starts the app. Platform.AppContext (Android) is added elsewhere.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static partial class Platform
    {
        private static string dataFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".dradatix");
        private static TextWriter output;

        // Setting it is a fresh start of the device: preferences and version tracking are read again from there.
        public static string DataFolder
        {
            get => dataFolder;
            set
            {
                dataFolder = value;
                Preferences.Reset();
                VersionTracking.Reset();
            }
        }

        public static string GalleryFolder { get; set; }

        // Given the gallery's image files sorted by name, returns the one picked (null = cancelled).
        public static Func<IReadOnlyList<string>, Task<string>> GalleryChooser { get; set; }

        public static Action<Action> MainThreadDispatcher { get; set; }

        public static Func<bool> IsMainThreadCheck { get; set; }

        public static TextWriter Output
        {
            get => output ?? Console.Out;
            set => output = value;
        }

        public static string AppVersion { get; set; } = "1.0.0";

        internal static void Print(string what, string text) => Output.WriteLine($"[{what}] {text}");
    }
}
