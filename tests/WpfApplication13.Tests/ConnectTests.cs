/*
 * Compares, window by window, the Connect method in the kept code-behind with the one the markup
 * compiler writes into obj/Debug. ClassText cuts out the window's partial class, and Cases splits
 * its Connect into numbered cases of whitespace-free statements. The theory then requires the same
 * case numbers, with the same statements in the same order. The project under src must be built
 * before these tests run.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace WpfApplication13.Tests
{
    /// <summary>
    /// The kept code-behind (src/MainWindow.Components.cs, src/WpfApplication13.g.cs) is compiled in place of what the
    /// markup compiler generates, so the XAML must make the markup compiler number and wire its elements the same way.
    /// </summary>
    public class ConnectTests
    {
        [Theory]
        [InlineData("MainWindow", "MainWindow.Components.cs")]
        [InlineData("Window1", "WpfApplication13.g.cs")]
        [InlineData("Window2_EN", "WpfApplication13.g.cs")]
        public void GeneratedConnectEqualsKeptConnect(string window, string keptFile)
        {
            // Only the Debug output folder is checked, so a Release-only build fails the existence
            // assertion.
            string src = Path.Combine(RepositoryRoot(), "src");
            string generated = Path.Combine(src, "obj", "Debug", window + ".g.cs");
            Assert.True(File.Exists(generated), generated + " was not generated; build src/WpfApplication13.csproj first.");

            var kept = Cases(ClassText(File.ReadAllText(Path.Combine(src, keptFile)), window));
            var made = Cases(ClassText(File.ReadAllText(generated), window));

            Assert.NotEmpty(kept);
            // Both key sets are sorted, so only the set of case numbers must match, not the order
            // in which they appear in the files.
            Assert.Equal(kept.Keys.OrderBy(k => k), made.Keys.OrderBy(k => k));
            foreach (int id in kept.Keys)
            {
                // Statements are compared in order, so reordering an event hookup within a case
                // fails the test even if the same handlers are wired.
                Assert.True(kept[id].SequenceEqual(made[id]),
                    window + " case " + id + ": kept [" + string.Join("; ", kept[id]) + "] but XAML gives [" + string.Join("; ", made[id]) + "]");
            }
        }

        static string ClassText(string file, string window)
        {
            // The trailing space keeps "Window2" from matching "Window2_EN". The slice ends at the
            // next "partial class" or at the end of the file.
            int start = file.IndexOf("partial class " + window + " ", StringComparison.Ordinal);
            Assert.True(start >= 0, "no class " + window);
            int next = file.IndexOf("partial class ", start + 1, StringComparison.Ordinal);
            return next < 0 ? file.Substring(start) : file.Substring(start, next - start);
        }

        /// <summary>Each case of Connect as its statements: field and element type, then each event and handler.</summary>
        static Dictionary<int, List<string>> Cases(string classText)
        {
            int connect = classText.IndexOf("IComponentConnector.Connect(", StringComparison.Ordinal);
            Assert.True(connect >= 0, "no Connect");
            // Lines are trimmed, and blank lines, lines starting with # and attribute lines
            // starting with [ are dropped.
            var lines = classText.Substring(connect).Split('\n')
                .Select(l => l.Trim())
                .Where(l => l.Length > 0 && !l.StartsWith("#") && !l.StartsWith("["));
            var cases = new Dictionary<int, List<string>>();
            List<string> current = null;
            foreach (string line in lines)
            {
                // For example, "case 3:", then "this.b = ((Button)(target));", then "return;"
                // gives {3: ["this.b=((Button)(target));"]}. A repeated case number makes
                // Dictionary.Add throw.
                Match c = Regex.Match(line, @"^case (\d+):$");
                if (c.Success)
                {
                    current = new List<string>();
                    cases.Add(int.Parse(c.Groups[1].Value), current);
                }
                else if (line.StartsWith("this._contentLoaded") || line.StartsWith("}"))
                {
                    current = null;
                }
                else if (current != null && line != "return;")
                {
                    current.Add(Regex.Replace(line, @"\s+", ""));
                }
            }
            return cases;
        }

        internal static string RepositoryRoot()
        {
            string dir = AppContext.BaseDirectory;
            // Walks up from the test binaries until src/WpfApplication13.csproj is found. Past the
            // root, GetDirectoryName returns null and Assert.NotNull fails.
            while (!File.Exists(Path.Combine(dir, "src", "WpfApplication13.csproj")))
            {
                dir = Path.GetDirectoryName(dir);
                Assert.NotNull(dir);
            }
            return dir;
        }
    }
}
