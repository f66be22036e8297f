// Stand-in for the I18NPortable package, which NuGet does not serve here. I18N.Current.Init(assembly) loads the locale
// table from that assembly's embedded resources named "...Locales.<locale>.txt" (e.g. Locales/en.txt): lines
// "key = value", "#" starts a comment, "\n" in a value is a line break. The locale taken is the current UI culture's
// (full name, then language), else the one given to SetFallbackLocale, else the first by name. A key that is not in
// the table translates to the key itself.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;

namespace I18NPortable
{
    public interface II18N
    {
        string this[string key] { get; }

        II18N SetFallbackLocale(string locale);

        II18N Init(Assembly hostAssembly);
    }

    public class I18N : II18N
    {
        public static II18N Current { get; } = new I18N();

        Dictionary<string, string> table = new Dictionary<string, string>();
        string fallbackLocale;

        I18N()
        {
        }

        public string this[string key] => key != null && table.TryGetValue(key, out var value) ? value : key;

        public II18N SetFallbackLocale(string locale)
        {
            fallbackLocale = locale;
            return this;
        }

        public II18N Init(Assembly hostAssembly)
        {
            var resources = new SortedDictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (var name in hostAssembly.GetManifestResourceNames())
            {
                var match = Regex.Match(name, @"(^|\.)Locales\.([^.]+)\.txt$");
                if (match.Success)
                    resources[match.Groups[2].Value] = name;
            }
            if (resources.Count == 0)
                throw new InvalidOperationException($"No Locales/<locale>.txt is embedded in {hostAssembly.GetName().Name}.");

            var culture = CultureInfo.CurrentUICulture;
            var locale = new[] { culture.Name, culture.TwoLetterISOLanguageName, fallbackLocale }
                .FirstOrDefault(l => l != null && resources.ContainsKey(l)) ?? resources.Keys.First();

            var loaded = new Dictionary<string, string>();
            using (var reader = new StreamReader(hostAssembly.GetManifestResourceStream(resources[locale])))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    // "key = value": only the space after '=' separates; a value's other edge spaces stay,
                    // since the views join translated pieces as they are.
                    var eq = line.IndexOf('=');
                    if (line.TrimStart().StartsWith("#") || eq <= 0)
                        continue;
                    var value = line.Substring(eq + 1);
                    loaded[line.Substring(0, eq).Trim()] = (value.StartsWith(" ") ? value.Substring(1) : value).Replace("\\n", "\n");
                }
            }
            table = loaded;
            return this;
        }
    }

    public static class Extensions
    {
        public static string Translate(this string key) => I18N.Current[key];
    }
}
