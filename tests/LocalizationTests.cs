/*
 * Checks the resource tables and the live language switch. Each string property of Strings must
 * have a non-blank entry in the neutral, English and Japanese tables, and the two header formats
 * must accept their arguments. Switching language must raise the indexer notification and change
 * both the helper's lookups and GroupedPlayResult.FlameText.
 */
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using ProSekaiEventCalculator.Helpers;
using ProSekaiEventCalculator.Model;
using ProSekaiEventCalculator.Resources.Localization;
using Xunit;

namespace ProSekaiEventCalculator.Tests
{
    public class LocalizationTests
    {
        /// <summary>
        /// The empty name selects the invariant culture, so this row checks the neutral table
        /// itself.
        /// </summary>
        [Theory]
        [InlineData("")]
        [InlineData("en-US")]
        [InlineData("ja-JP")]
        public void EachTableHoldsEveryKey(string cultureName)
        {
            // Without parents, a key missing from this table is not filled in from Korean.
            var table = Strings.ResourceManager.GetResourceSet(new CultureInfo(cultureName), true, false);
            // Strings exposes one static string property per key, so reflection lists the keys;
            // ResourceManager and Culture are left out by their types.
            var keys = typeof(Strings).GetProperties().Where(p => p.PropertyType == typeof(string)).Select(p => p.Name);

            Assert.All(keys, key => Assert.False(string.IsNullOrWhiteSpace(table.GetString(key)), key));
            // The result window's header texts take the points needed, then the bonus and the two scores.
            Assert.Contains("100,000", string.Format(table.GetString("RequiredEPFormat"), 100000));
            // string.Format gets no provider, so these checks use the current culture's number
            // formatting.
            Assert.Contains("800,000", string.Format(table.GetString("BaseInfoFormat"), 75.0, 800000, 1000000));
        }

        [Fact]
        public void SetLanguageSwitchesEveryText()
        {
            // The singleton is shared, so the handler is removed in finally to keep it from firing
            // in other tests.
            var localization = LocalizationHelper.Instance;
            var row = new GroupedPlayResult { FlameUsed = 3 };
            string changed = null;
            PropertyChangedEventHandler handler = (s, e) => changed = e.PropertyName;
            localization.PropertyChanged += handler;
            try
            {
                localization.SetLanguage("en-US");
                Assert.Equal("Item[]", changed);
                Assert.Equal("Calculate", localization["Calculate"]);
                // FlameText is looked up in the current language, so the same row changes text
                // after each switch.
                Assert.Equal("3 boost", row.FlameText);

                localization.SetLanguage("ja-JP");
                Assert.Equal("計算", localization["Calculate"]);
                Assert.Equal("3炎", row.FlameText);

                // Ending on ko-KR leaves the shared singleton in that language for later tests.
                localization.SetLanguage("ko-KR");
                Assert.Equal("계산", localization["Calculate"]);
                Assert.Equal("3불", row.FlameText);
                // A row with no boost shows a dash instead of a number.
                Assert.Equal("-", new GroupedPlayResult().FlameText);
            }
            finally
            {
                localization.PropertyChanged -= handler;
            }
        }
    }
}
