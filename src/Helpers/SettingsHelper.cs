/*
 * Reads and writes the app settings as one JSON file in a folder of its own under the
 * application-data folder. LoadSettings falls back to the defaults on any failure, and
 * SaveSettings overwrites the whole file.
 */
using System;
using System.IO;
using System.Text.Json;
using ProSekaiEventCalculator.Model;

namespace ProSekaiEventCalculator.Helpers
{
    /// <summary>
    /// Keeps the AppSettings as JSON under the user's application-data folder.
    /// </summary>
    public static class SettingsHelper
    {
        /// <summary>
        /// Evaluated on every access, so it follows the current application-data folder rather than
        /// one fixed at startup.
        /// </summary>
        private static string SettingsPath => Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
            "ProSekaiEventCalculator", "settings.json");

        public static AppSettings LoadSettings()
        {
            try
            {
                // A file holding JSON null deserializes to null, which the ?? also turns into the
                // defaults.
                return JsonSerializer.Deserialize<AppSettings>(File.ReadAllText(SettingsPath)) ?? AppSettings.GetDefault();
            }
            catch (Exception)
            {
                // A missing or unreadable file gives the defaults.
                return AppSettings.GetDefault();
            }
        }

        public static void SaveSettings(AppSettings settings)
        {
            string path = SettingsPath;
            // CreateDirectory does nothing when the folder already exists, so the first save and
            // later saves work alike.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, JsonSerializer.Serialize(settings));
        }
    }
}
