using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Xunit;

namespace WpfApplication13.Tests
{
    /// <summary>
    /// The main windows show a page of the second display by setting SI_win2.Id1, which Window2 and Window2_EN bind
    /// to Win2_Tab.SelectedIndex; an index past the last page is refused and the display stays where it was.
    /// </summary>
    public class SecondDisplayTests
    {
        static readonly XNamespace X = "http://schemas.microsoft.com/winfx/2006/xaml";

        /// <summary>An element the main windows fill just before they select its page.</summary>
        static readonly Dictionary<string, int> PageOf = new Dictionary<string, int>
        {
            { "fu_ping_text", 0 }, { "win2_yingdao", 1 }, { "W_2_1", 2 }, { "W_3_1", 3 }, { "grid3", 4 }, { "dataGrid1", 5 },
            { "grid1", 6 }, { "dataGrid2", 7 }, { "W2_tb_A1", 9 }, { "W2_tb_B1", 10 }, { "W2_tb_C1", 11 }, { "W2_tb_D1", 12 },
        };

        [Theory]
        [InlineData("Window2.xaml")]
        [InlineData("Window2_EN.xaml")]
        public void EveryPageTheMainWindowsSelectShowsWhatTheyFill(string view)
        {
            string src = Path.Combine(ConnectTests.RepositoryRoot(), "src");
            XElement tabs = XDocument.Load(Path.Combine(src, view)).Descendants().Single(e => (string)e.Attribute(X + "Name") == "Win2_Tab");
            List<XElement> pages = tabs.Elements().Where(e => e.Name.LocalName == "TabItem").ToList();

            int highest = Directory.GetFiles(src, "MainWindow*.cs")
                .SelectMany(f => Regex.Matches(File.ReadAllText(f), @"SI_win2\.Id1 = (\d+)").Select(m => int.Parse(m.Groups[1].Value)))
                .Max();
            Assert.True(highest < pages.Count, view + ": the code selects page " + highest + " of " + pages.Count);
            foreach (var shown in PageOf)
            {
                Assert.True(pages[shown.Value].Descendants().Any(e => (string)e.Attribute(X + "Name") == shown.Key),
                    view + ": " + shown.Key + " is not on page " + shown.Value);
            }
        }
    }
}
