// Stand-in for the Xamarin.Essentials package (its served build throws on this platform): Preferences kept in
// <data folder>/preferences.json (one object per shared name), written through on every change, and
// VersionTracking kept in the same file.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace Xamarin.Essentials
{
    public static class Preferences
    {
        private static readonly object gate = new object();
        private static Dictionary<string, Dictionary<string, string>> store;

        private static string FilePath => Path.Combine(Platform.DataFolder, "preferences.json");

        internal static void Reset()
        {
            lock (gate)
                store = null;
        }

        private static string Read(string key, string sharedName)
        {
            lock (gate)
                return Group(sharedName).TryGetValue(key, out var value) ? value : null;
        }

        private static void Write(string key, string value, string sharedName)
        {
            lock (gate)
            {
                var group = Group(sharedName);
                if (value == null)
                    group.Remove(key);
                else
                    group[key] = value;
                Directory.CreateDirectory(Platform.DataFolder);
                File.WriteAllText(FilePath, JsonSerializer.Serialize(store, new JsonSerializerOptions { WriteIndented = true }));
            }
        }

        private static Dictionary<string, string> Group(string sharedName)
        {
            store ??= File.Exists(FilePath)
                ? JsonSerializer.Deserialize<Dictionary<string, Dictionary<string, string>>>(File.ReadAllText(FilePath))
                : new Dictionary<string, Dictionary<string, string>>();
            if (!store.TryGetValue(sharedName ?? "", out var group))
                store[sharedName ?? ""] = group = new Dictionary<string, string>();
            return group;
        }

        public static string Get(string key, string defaultValue) => Get(key, defaultValue, null);

        public static string Get(string key, string defaultValue, string sharedName) => Read(key, sharedName) ?? defaultValue;

        public static bool Get(string key, bool defaultValue) => Get(key, defaultValue, null);

        public static bool Get(string key, bool defaultValue, string sharedName) =>
            bool.TryParse(Read(key, sharedName), out var value) ? value : defaultValue;

        public static int Get(string key, int defaultValue) => Get(key, defaultValue, null);

        public static int Get(string key, int defaultValue, string sharedName) =>
            int.TryParse(Read(key, sharedName), NumberStyles.Integer, CultureInfo.InvariantCulture, out var value) ? value : defaultValue;

        public static DateTime Get(string key, DateTime defaultValue) => Get(key, defaultValue, null);

        public static DateTime Get(string key, DateTime defaultValue, string sharedName) =>
            long.TryParse(Read(key, sharedName), NumberStyles.Integer, CultureInfo.InvariantCulture, out var value) ? DateTime.FromBinary(value) : defaultValue;

        public static void Set(string key, string value) => Write(key, value, null);

        public static void Set(string key, string value, string sharedName) => Write(key, value, sharedName);

        public static void Set(string key, bool value) => Write(key, value.ToString(), null);

        public static void Set(string key, bool value, string sharedName) => Write(key, value.ToString(), sharedName);

        public static void Set(string key, int value) => Write(key, value.ToString(CultureInfo.InvariantCulture), null);

        public static void Set(string key, int value, string sharedName) => Write(key, value.ToString(CultureInfo.InvariantCulture), sharedName);

        public static void Set(string key, DateTime value) => Write(key, value.ToBinary().ToString(CultureInfo.InvariantCulture), null);

        public static void Set(string key, DateTime value, string sharedName) =>
            Write(key, value.ToBinary().ToString(CultureInfo.InvariantCulture), sharedName);
    }

    public static class VersionTracking
    {
        private const string SharedName = "VersionTracking";
        private static readonly object gate = new object();
        private static bool tracked, firstLaunchEver, firstLaunchForCurrentVersion;

        internal static void Reset()
        {
            lock (gate)
                tracked = false;
        }

        // Reads the versions launched before this start, then records the current one.
        public static void Track()
        {
            lock (gate)
            {
                if (tracked)
                    return;
                var versions = Preferences.Get("Versions", "", SharedName).Split('|', StringSplitOptions.RemoveEmptyEntries);
                firstLaunchEver = versions.Length == 0;
                firstLaunchForCurrentVersion = !versions.Contains(CurrentVersion);
                if (firstLaunchForCurrentVersion)
                    Preferences.Set("Versions", string.Join("|", versions.Append(CurrentVersion)), SharedName);
                tracked = true;
            }
        }

        public static bool IsFirstLaunchEver
        {
            get
            {
                Track();
                return firstLaunchEver;
            }
        }

        public static bool IsFirstLaunchForCurrentVersion
        {
            get
            {
                Track();
                return firstLaunchForCurrentVersion;
            }
        }

        public static string CurrentVersion => Platform.AppVersion;
    }
}
