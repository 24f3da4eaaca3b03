using System.ComponentModel;
using System.Globalization;
using ProSekaiEventCalculator.Resources.Localization;

namespace ProSekaiEventCalculator.Helpers
{
    /// <summary>
    /// Serves the strings of the current language to {Binding Localization[Key]}.
    /// </summary>
    public class LocalizationHelper : INotifyPropertyChanged
    {
        public static LocalizationHelper Instance { get; } = new LocalizationHelper();

        public event PropertyChangedEventHandler PropertyChanged;

        public string this[string key] => Strings.ResourceManager.GetString(key, Strings.Culture);

        /// <summary>
        /// Takes ko-KR, en-US or ja-JP; every indexer binding is refreshed at once.
        /// </summary>
        public void SetLanguage(string cultureName)
        {
            CultureInfo culture = new CultureInfo(cultureName);
            Strings.Culture = culture;
            CultureInfo.CurrentUICulture = culture;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Item[]"));
        }
    }
}
