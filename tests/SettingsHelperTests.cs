/*
 * Round-trips settings through SettingsHelper inside a throwaway folder and checks that a missing
 * or corrupt file yields the defaults. Each test gets its own random folder because xUnit builds a
 * new instance per test, and Dispose deletes the folder with everything written to it.
 */
using System;
using System.IO;
using ProSekaiEventCalculator.Helpers;
using ProSekaiEventCalculator.Model;
using Xunit;

namespace ProSekaiEventCalculator.Tests
{
    /// <summary>
    /// Points the application-data folder at a temporary one, never at the user's.
    /// </summary>
    public class SettingsHelperTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public SettingsHelperTests()
        {
            // The folder must exist, or the application-data folder resolves to an empty path.
            Directory.CreateDirectory(folder);
            // This redirects ApplicationData only where .NET takes that folder from
            // XDG_CONFIG_HOME, as on Linux.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", folder);
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        [Fact]
        public void SavedSettingsLoadAgain()
        {
            // Each property gets a value other than its default, so a property the JSON round-trip
            // dropped would show up.
            var saved = new AppSettings
            {
                CurrentEventPoints = 1234,
                TargetEventPoints = 56789,
                EventBonus = 212.5,
                MinScore = 700000,
                MaxScore = 900000,
                LastSelectedTheme = "Winter",
                SelectedLanguage = "ja-JP"
            };

            SettingsHelper.SaveSettings(saved);

            // strict: true also fails on members found on only one side.
            Assert.Equivalent(saved, SettingsHelper.LoadSettings(), strict: true);
        }

        [Fact]
        public void NoFileOrABrokenOneGivesTheDefaults()
        {
            // This first load runs before any save, so no file exists yet.
            Assert.Equivalent(AppSettings.GetDefault(), SettingsHelper.LoadSettings(), strict: true);

            // Saving first creates the folder, so the broken text below can be written at the real
            // path.
            SettingsHelper.SaveSettings(AppSettings.GetDefault());
            File.WriteAllText(Path.Combine(folder, "ProSekaiEventCalculator", "settings.json"), "{ not json");

            Assert.Equivalent(AppSettings.GetDefault(), SettingsHelper.LoadSettings(), strict: true);
        }
    }
}
