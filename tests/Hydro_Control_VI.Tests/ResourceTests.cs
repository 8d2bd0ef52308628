using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Resources;
using System.Text.RegularExpressions;
using Xunit;

namespace Hydro_Control_VI.Tests
{
    /// <summary>
    /// Reads the app's sources for every resource base built with new ResourceManager(...) and
    /// every key asked of it through GetString("..."), plus the keys each LanguageStrings.Designer.cs
    /// lists, and looks each pair up in the app assembly. Needs no app state.
    /// </summary>
    public class ResourceTests
    {
        // Strings, chars and comments are matched whole so braces inside them are not counted;
        // a GetString whose key is a literal + something is a prefix, not a key, and is skipped.
        private static readonly Regex Token = new Regex(
            @"\b(?<var>\w+)\s*=\s*new\s+(?:global::)?(?:System\.Resources\.)?ResourceManager\s*\(\s*(?<base>(?:""[^""]*""\s*\+?\s*)+)" +
            @"|\b(?<call>\w+)\s*\.\s*GetString\s*\(\s*""(?<key>[^""]*)""(?!\s*\+)" +
            @"|\b(?:class|struct|interface)\s+(?<cls>\w+)" +
            @"|@""(?:[^""]|"""")*""|""(?:[^""\\\n]|\\.)*""|'(?:[^'\\\n]|\\.)*'|//[^\n]*|/\*[\s\S]*?\*/|[{};]");

        private class Frame
        {
            public string Class;
            public Dictionary<string, string> Locals = new Dictionary<string, string>();
        }

        /// <summary>
        /// Walks one file's blocks. Fields go to fields[class] (partial classes share them); with
        /// pairs given, each GetString is resolved to the nearest enclosing local, else to a field
        /// of the enclosing classes, else (designer files) to the file's own base.
        /// </summary>
        private static void Scan(string path, string text, Dictionary<string, Dictionary<string, string>> fields,
            Dictionary<string, HashSet<string>> pairs, List<string> unresolved)
        {
            var stack = new List<Frame> { new Frame() };
            string pendingClass = null, fileBase = null;
            foreach (Match m in Token.Matches(text))
            {
                string v = m.Value;
                if (m.Groups["cls"].Success) pendingClass = m.Groups["cls"].Value;
                else if (v == ";") pendingClass = null;
                else if (v == "{") { stack.Add(new Frame { Class = pendingClass }); pendingClass = null; }
                else if (v == "}") { if (stack.Count > 1) stack.RemoveAt(stack.Count - 1); }
                else if (m.Groups["var"].Success)
                {
                    string rmBase = string.Concat(Regex.Matches(m.Groups["base"].Value, @"""([^""]*)""").Cast<Match>().Select(s => s.Groups[1].Value));
                    fileBase = fileBase ?? rmBase;
                    Frame top = stack[stack.Count - 1];
                    if (top.Class == null) top.Locals[m.Groups["var"].Value] = rmBase;
                    else
                    {
                        if (!fields.ContainsKey(top.Class)) fields[top.Class] = new Dictionary<string, string>();
                        fields[top.Class][m.Groups["var"].Value] = rmBase;
                    }
                }
                else if (m.Groups["call"].Success && pairs != null)
                {
                    string var = m.Groups["call"].Value, found = null;
                    for (int i = stack.Count - 1; i >= 0 && found == null; i--)
                        if (!stack[i].Locals.TryGetValue(var, out found) && stack[i].Class != null && fields.ContainsKey(stack[i].Class))
                            fields[stack[i].Class].TryGetValue(var, out found);
                    if (found == null && var == "ResourceManager") found = fileBase;
                    if (found == null) unresolved.Add(path + ": " + var + ".GetString(\"" + m.Groups["key"].Value + "\")");
                    else (pairs.TryGetValue(found, out var keys) ? keys : pairs[found] = new HashSet<string>()).Add(m.Groups["key"].Value);
                }
            }
        }

        [Fact]
        public void EveryKeyTheCodeAsksForIsInItsBase()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "006_HydroControlVI", "src")))
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            var files = Directory.GetFiles(Path.Combine(dir, "006_HydroControlVI", "src"), "*.cs", SearchOption.AllDirectories)
                .ToDictionary(f => f, File.ReadAllText);
            var fields = new Dictionary<string, Dictionary<string, string>>();
            var pairs = new Dictionary<string, HashSet<string>>();
            var missing = new List<string>();
            foreach (var f in files) Scan(f.Key, f.Value, fields, null, null);
            foreach (var f in files) Scan(f.Key, f.Value, fields, pairs, missing);

            var assembly = typeof(Hydro_Control_VI.Classes.ClassGlobal).Assembly;
            foreach (var p in pairs)
            {
                var rm = new ResourceManager(p.Key, assembly);
                foreach (string key in p.Value)
                {
                    string text = null;
                    try { text = rm.GetString(key, CultureInfo.InvariantCulture); }
                    catch (MissingManifestResourceException) { }
                    if (string.IsNullOrEmpty(text)) missing.Add(p.Key + " / " + key);
                }
            }
            Assert.True(pairs.Count > 30 && pairs.Sum(p => p.Value.Count) > 800, "too few resource uses found: the scan is broken");
            Assert.True(missing.Count == 0, missing.Count + " missing:\n" + string.Join("\n", missing.OrderBy(s => s)));
        }

        [Fact]
        public void UnderUSEnglishTheRecipeUnitLabelsReadUSUnits()
        {
            // SetCulture gives en-US for English_US; the en-US satellite overrides the unit labels
            // only, and English_UK keeps the neutral metric ones.
            var rm = new ResourceManager("Hydro_Control_VI.LanguagesFolder.Recipes.FrmViewRecipe1.LanguageStrings",
                typeof(Hydro_Control_VI.Classes.ClassGlobal).Assembly);
            Assert.Equal("gal", rm.GetString("LblLitresText", CultureInfo.CreateSpecificCulture("en-US")));
            Assert.Equal("lb", rm.GetString("LblKgText", CultureInfo.CreateSpecificCulture("en-US")));
            Assert.Equal("Dry Weight:", rm.GetString("LblDryWeightText", CultureInfo.CreateSpecificCulture("en-US")));
            Assert.Equal("l", rm.GetString("LblLitresText", CultureInfo.CreateSpecificCulture("en-GB")));
        }
    }
}
