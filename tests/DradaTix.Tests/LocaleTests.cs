/*
 * Checks the English string table against the app's sources. Table parses Locales/en.txt into keys
 * and values. UsedKeys scans the .cs and .xaml files under the app's src folder with regular
 * expressions, once for each way a key can be named. The first fact requires every key found to be
 * in the table. The second starts the app and checks that the login page shows the table's English
 * text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace DradaTix.Tests
{
    public class LocaleTests
    {
        /// <summary>
        /// Src climbs five folders from the test build output to the app's src folder, so it
        /// depends on how deep that output lies.
        /// </summary>
        static readonly string Src = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../../../DradaTix/src"));
        /// <summary>
        /// Lit captures the content of a double-quoted literal that has no quote, backslash or line
        /// break inside, so escaped strings are never taken as keys.
        /// </summary>
        const string Lit = "\"([^\"\\\\\\r\\n]+)\"";

        /// <summary>
        /// Each remaining line splits at its first =, so a value may itself contain = signs. A line
        /// without = throws, since IndexOf returns -1, and a repeated key throws in ToDictionary.
        /// </summary>
        static Dictionary<string, string> Table() => File.ReadAllLines(Path.Combine(Src, "Locales/en.txt"))
            .Select(l => l.Trim()).Where(l => l.Length > 0 && !l.StartsWith("#"))
            .ToDictionary(l => l[..l.IndexOf('=')].Trim(), l => l[(l.IndexOf('=') + 1)..].Trim());

        // Every way the app names a key: Translate, Tr, the Strings/Current indexers, binding paths, the
        // const keys and ToolEntry-style helpers that build "Strings[{key}]", and the order statuses.
        static IEnumerable<string> UsedKeys()
        {
            var built = File.ReadAllText(Path.Combine(Src, "../DradaTix.csproj"));
            // Files whose path relative to the project folder appears anywhere in the .csproj text
            // are skipped.
            var files = Directory.GetFiles(Src, "*.*", SearchOption.AllDirectories)
                .Where(f => (f.EndsWith(".cs") || f.EndsWith(".xaml")) && !built.Contains(Path.GetRelativePath(Path.Combine(Src, ".."), f)));
            foreach (var file in files)
            {
                var text = File.ReadAllText(file);
                var patterns = new List<string>
                {
                    Lit + @"\s*\.Translate\(\s*\)", @"\bTranslate\(\s*" + Lit + @"\s*\)", @"\bI18N\.Tr\(\s*" + Lit + @"\s*\)",
                    @"\b(?:Strings|Current)\s*\[\s*" + Lit + @"\s*\]", @"Strings\[([\w-]+)\]",
                };
                // A const string counts as a key only when the same file calls Translate() on that
                // constant's name.
                foreach (Match c in Regex.Matches(text, @"\bconst\s+string\s+(\w+)\s*=\s*" + Lit))
                    if (text.Contains(c.Groups[1].Value + ".Translate()"))
                        yield return c.Groups[2].Value.Trim();
                // For each interpolated Strings[{name}], the helper taking a string parameter with
                // that name is found, and its calls become a pattern. For example, Foo(int a,
                // string key) { … } makes Foo(x, "Save"); yield the key Save.
                foreach (Match p in Regex.Matches(text, @"\$""[^""]*Strings\[\{(\w+)\}\]"))
                    foreach (Match f in Regex.Matches(text, @"(\w+)\s*\([^()]*\bstring\s+" + p.Groups[1].Value + @"\s*\)\s*\{"))
                        patterns.Add(@"\b" + f.Groups[1].Value + @"\(.*,\s*" + Lit + @"\)\)?;");
                foreach (var pattern in patterns)
                    foreach (Match m in Regex.Matches(text, pattern))
                        yield return m.Groups[1].Value.Trim();
                // When a file indexes Current with a status name, every capitalised member of its
                // OrderStatus enum is a key as well.
                if (text.Contains("Current[Status.ToString()]"))
                    foreach (Match e in Regex.Matches(Regex.Match(text, @"enum OrderStatus\s*\{([^}]*)\}").Groups[1].Value, @"\b([A-Z]\w*)\b"))
                        yield return e.Groups[1].Value;
            }
        }

        [Fact]
        public void EveryKeyTheAppUsesHasAnEntry()
        {
            var table = Table();
            // Keys are de-duplicated, and every one missing from the table is gathered so a
            // failure lists them all.
            var missing = UsedKeys().Distinct().Where(k => !table.ContainsKey(k)).ToList();
            Assert.Empty(missing);
            // A table cut down to 300 entries or fewer fails even if it happens to contain every
            // key used.
            Assert.True(table.Count > 300);
        }

        [Fact]
        public void TheGuideAndLoginPagesShowTheTablesText()
        {
            var table = Table();
            using var session = new Session();
            session.Tap("[button] 同意");
            // Tap returns the login screen, and its button and remember-password texts must come
            // from the table.
            var login = session.Tap("[button] Skip");
            Assert.Contains($"[button] {table["LoginTitle"]}", login);
            Assert.Contains($"[tap] {table["LoginRememberpassword"]}", login);
        }
    }
}
