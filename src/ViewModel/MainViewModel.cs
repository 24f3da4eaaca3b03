using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using ProSekaiEventCalculator.Helpers;
using ProSekaiEventCalculator.Model;

namespace ProSekaiEventCalculator.ViewModel
{
    /// <summary>
    /// Holds the main window's inputs, kept in the settings file, with its theme and language.
    /// </summary>
    public class MainViewModel : INotifyPropertyChanged
    {
        private readonly AppSettings settings = SettingsHelper.LoadSettings();

        public MainViewModel()
        {
            // A saved theme is applied at once; with none, no theme is loaded.
            if (!string.IsNullOrEmpty(settings.LastSelectedTheme))
                ((App)Application.Current).ChangeTheme(settings.LastSelectedTheme);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public LocalizationHelper Localization => LocalizationHelper.Instance;

        public int CurrentEventPoints
        {
            get => settings.CurrentEventPoints;
            set { settings.CurrentEventPoints = value; Save(); }
        }

        public int TargetEventPoints
        {
            get => settings.TargetEventPoints;
            set { settings.TargetEventPoints = value; Save(); }
        }

        public double EventBonus
        {
            get => settings.EventBonus;
            set { settings.EventBonus = value; Save(); }
        }

        public int MinScore
        {
            get => settings.MinScore;
            set { settings.MinScore = value; Save(); }
        }

        public int MaxScore
        {
            get => settings.MaxScore;
            set { settings.MaxScore = value; Save(); }
        }

        public string SelectedLanguage
        {
            get => settings.SelectedLanguage;
            set
            {
                settings.SelectedLanguage = value;
                LocalizationHelper.Instance.SetLanguage(value);
                Save();
            }
        }

        public string SelectedTheme
        {
            get => settings.LastSelectedTheme;
            set
            {
                settings.LastSelectedTheme = value;
                ((App)Application.Current).ChangeTheme(value);
                Save();
            }
        }

        private void Save([CallerMemberName] string propertyName = null)
        {
            SettingsHelper.SaveSettings(settings);
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
