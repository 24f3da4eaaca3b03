/*
 * Checks that each theme name offered in the resources has a matching XAML file in the source
 * tree. The names come from Strings properties that start with Theme, with the prefix removed.
 */
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using ProSekaiEventCalculator.Resources.Localization;
using Xunit;

namespace ProSekaiEventCalculator.Tests
{
    public class ThemeTests
    {
        /// <summary>
        /// CallerFilePath fills in this file's path at compile time, so src/Themes is found even
        /// when the test runs from the build output.
        /// </summary>
        private static string SourceFile([CallerFilePath] string path = null) => path;

        [Fact]
        public void EveryOfferedThemeHasItsFile()
        {
            // App.ChangeTheme throws on a theme with no Themes/<Name>Theme.xaml.
            string themes = Path.Combine(Path.GetDirectoryName(SourceFile()), "..", "src", "Themes");
            var names = typeof(Strings).GetProperties().Select(p => p.Name)
                .Where(n => n.StartsWith("Theme") && n != "Theme").Select(n => n.Substring(5)).ToList();

            // Pins the count, so adding or removing a theme key must be matched here.
            Assert.Equal(30, names.Count);
            Assert.All(names, name => Assert.True(File.Exists(Path.Combine(themes, name + "Theme.xaml")), name));
        }
    }
}
