/*
 * Backs the main window. Each input property reads and writes straight through to one AppSettings
 * loaded at construction, and each setter saves the whole file and raises PropertyChanged. The
 * language and theme setters also switch the live localization and the application theme.
 * CalculateCommand runs the calculation on a worker thread behind a loading window, groups the
 * rows into GroupedResults, then shows them in a modal result window bound to this same object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using ProSekaiEventCalculator.Helpers;
using ProSekaiEventCalculator.Model;
using ProSekaiEventCalculator.View;

namespace ProSekaiEventCalculator.ViewModel
{
    /// <summary>
    /// Holds the main window's inputs, kept in the settings file, with its theme and language,
    /// and the result rows that the result window shows.
    /// </summary>
    public class MainViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Loaded once per instance. It is the only storage for the inputs, so each getter shows
        /// the value last set.
        /// </summary>
        private readonly AppSettings settings = SettingsHelper.LoadSettings();

        public MainViewModel()
        {
            CalculateCommand = new RelayCommand(Calculate);
            // A saved theme is applied at once; with none, no theme is loaded.
            if (!string.IsNullOrEmpty(settings.LastSelectedTheme))
                ((App)Application.Current).ChangeTheme(settings.LastSelectedTheme);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public LocalizationHelper Localization => LocalizationHelper.Instance;

        public int CurrentEventPoints
        {
            get => settings.CurrentEventPoints;
            // Save gets the caller's name through CallerMemberName, so this raises PropertyChanged
            // for CurrentEventPoints; the other setters work the same way.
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
                // Runs before Save. If CultureInfo rejects the name, this throws: the value stays
                // in memory but is not written to the file.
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

        public ICommand CalculateCommand { get; }

        /// <summary>
        /// Null until the first calculation finishes. Notification is not needed because the result
        /// window is created after this is assigned.
        /// </summary>
        public List<GroupedPlayResult> GroupedResults { get; private set; }

        /// <summary>
        /// Target minus current, e.g. 100,000 and 20,000 give 80,000. Nothing clamps it, so a
        /// target below the current points gives a negative number.
        /// </summary>
        private int RequiredEventPoints => TargetEventPoints - CurrentEventPoints;

        /// <summary>
        /// Neither text raises PropertyChanged; they are read when the result window binds to this
        /// object.
        /// </summary>
        public string RequiredEPText => string.Format(Localization["RequiredEPFormat"], RequiredEventPoints);

        public string BaseInfoText => string.Format(Localization["BaseInfoFormat"], EventBonus, MinScore, MaxScore);

        private async void Calculate()
        {
            // A new loading view model for each run gives each calculation its own cancellation
            // source.
            var loadingViewModel = new LoadingViewModel();
            var loadingWindow = new LoadingWindow { DataContext = loadingViewModel, Owner = Application.Current.MainWindow };
            loadingWindow.Show();
            List<PlayResult> results;
            try
            {
                // The lambda captures this, so the inputs are read on the worker thread when it
                // starts, together with the loading view model's token.
                results = await Task.Run(() => new EventPointCalculation().CalculateOptimalCombinations(
                    RequiredEventPoints, EventBonus, MinScore, MaxScore, loadingViewModel.Token));
            }
            catch (OperationCanceledException)
            {
                // The user closed the loading window, which cancelled the calculation.
                return;
            }
            // Reached only when the calculation completed; the await resumes on the UI thread, so
            // the window can be closed here.
            loadingWindow.Close();

            GroupedResults = GroupedPlayResult.FromPlayResults(results);
            // ShowDialog blocks this method until the result window closes. That window binds to
            // this view model and so sees the GroupedResults just set.
            new ResultWindow { DataContext = this, Owner = Application.Current.MainWindow }.ShowDialog();
        }

        private void Save([CallerMemberName] string propertyName = null)
        {
            SettingsHelper.SaveSettings(settings);
            // Raised after the write, so a failed write throws before listeners are told.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
