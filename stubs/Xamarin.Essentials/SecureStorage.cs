// Stand-in for Xamarin.Essentials' SecureStorage: the device keystore that encrypts its values is not here, so the
// values are kept apart from Preferences in <data folder>/secure_storage.json, read and written on every call.
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class SecureStorage
    {
        private static readonly object gate = new object();

        private static string FilePath => Path.Combine(Platform.DataFolder, "secure_storage.json");

        private static Dictionary<string, string> Load() => File.Exists(FilePath)
            ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(FilePath))
            : new Dictionary<string, string>();

        public static Task<string> GetAsync(string key)
        {
            lock (gate)
                return Task.FromResult(Load().TryGetValue(key, out var value) ? value : null);
        }

        public static Task SetAsync(string key, string value)
        {
            lock (gate)
            {
                var values = Load();
                values[key] = value;
                Directory.CreateDirectory(Platform.DataFolder);
                File.WriteAllText(FilePath, JsonSerializer.Serialize(values));
            }
            return Task.CompletedTask;
        }
    }
}
