/*
 * Dialog that binds to itself so its XAML can read the shared localization instance; OK closes it.
 */
using System.Windows;
using ProSekaiEventCalculator.Helpers;

namespace ProSekaiEventCalculator.View
{
    public partial class HelpWindow : Window
    {
        public LocalizationHelper Localization => LocalizationHelper.Instance;

        public HelpWindow()
        {
            InitializeComponent();
            DataContext = this;
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
