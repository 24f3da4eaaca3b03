/*
 * Applies the saved language at startup and swaps the application's theme resource dictionary,
 * fading the main window to 0.7 opacity and back around the swap when a main window exists.
 */
using System;
using System.Windows;
using System.Windows.Media.Animation;
using ProSekaiEventCalculator.Helpers;
using ProSekaiEventCalculator.Model;

namespace ProSekaiEventCalculator {
    
    public partial class App : Application {
        
        protected override void OnStartup(StartupEventArgs e) {
            AppSettings settings = SettingsHelper.LoadSettings();
            // A null or empty saved language leaves the current language unchanged; this runs
            // before base.OnStartup, so it precedes Startup handlers.
            if (!string.IsNullOrEmpty(settings.SelectedLanguage)) {
                LocalizationHelper.Instance.SetLanguage(settings.SelectedLanguage);
            }
            base.OnStartup(e);
        }
        
        public void ChangeTheme(string themeName) {
            DoubleAnimation fadeOut = new DoubleAnimation {
                From = 1.0,
                To = 0.7,
                Duration = TimeSpan.FromMilliseconds(150)
            };
            DoubleAnimation fadeIn = new DoubleAnimation {
                From = 0.7,
                To = 1.0,
                Duration = TimeSpan.FromMilliseconds(300)
            };
            
            fadeOut.Completed += (s, args) => {
                // Clear drops every merged dictionary, not only the previous theme; the path is
                // built as "Themes/" + name + "Theme.xaml", so "Dark" gives Themes/DarkTheme.xaml.
                this.Resources.MergedDictionaries.Clear();
                ResourceDictionary themeDictionary = new ResourceDictionary();
                themeDictionary.Source = new Uri("Themes/" + themeName + "Theme.xaml", UriKind.Relative);
                this.Resources.MergedDictionaries.Add(themeDictionary);
                if (MainWindow != null) {
                    MainWindow.BeginAnimation(UIElement.OpacityProperty, fadeIn);
                }
            };
            
            if (MainWindow != null) {
                MainWindow.BeginAnimation(UIElement.OpacityProperty, fadeOut);
                // Returning here leaves the swap to the Completed handler, so it happens once.
                return;
            }
            
            // With no main window, the theme is swapped at once without animation.
            this.Resources.MergedDictionaries.Clear();
            ResourceDictionary dictionary = new ResourceDictionary();
            dictionary.Source = new Uri("Themes/" + themeName + "Theme.xaml", UriKind.Relative);
            this.Resources.MergedDictionaries.Add(dictionary);
        }
    }
}
