/*
 * Results window that copies the main window's chosen theme when it is built. It loads
 * /Themes/{name}Theme.xaml, removes the old merged theme dictionary and adds the new one. On
 * failure a warning is shown. Help opens a modal HelpWindow owned by this window.
 */
using System;
using System.Linq;
using System.Windows;
using ProSekaiEventCalculator.ViewModel;

namespace ProSekaiEventCalculator.View
{
    public partial class ResultWindow : Window
    {
        public ResultWindow()
        {
            InitializeComponent();

            // 부모 창의 테마를 그대로 적용
            var mainViewModel = Application.Current.MainWindow?.DataContext
                       as MainViewModel;

            // Nothing changes without a main window, a MainViewModel context or a theme name; a
            // theme named Dark would load /Themes/DarkTheme.xaml.
            if (mainViewModel != null && !string.IsNullOrEmpty(mainViewModel.SelectedTheme))
            {
                try
                {
                    // 현재 테마와 동일하게 설정
                    var themeUri = new Uri($"/Themes/{mainViewModel.SelectedTheme}Theme.xaml",
                        UriKind.Relative);

                    // 기존 테마 제거 후 새 테마 추가
                    var newDictionary = new ResourceDictionary() { Source = themeUri };
                    // Setting Source loads the file at once, so a missing theme throws before
                    // anything is removed. Only the first dictionary whose source contains
                    // Theme.xaml is replaced.
                    var oldTheme = Resources.MergedDictionaries.
                        FirstOrDefault(r => r.Source?.OriginalString?.Contains("Theme.xaml") == true);

                    if (oldTheme != null)
                        Resources.MergedDictionaries.Remove(oldTheme);

                    Resources.MergedDictionaries.Add(newDictionary);
                }
                catch (Exception ex)
                {
                    MessageBox.Show($"결과창 테마 적용 실패: {ex.Message}", "테마 오류",
                        MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
        }

        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            // 닫기 버튼으로 창 닫기
            this.Close();
        }

        private void HelpButton_Click(object sender, RoutedEventArgs e)
        {
            // 도움말 창 생성 및 표시
            HelpWindow helpWindow = new HelpWindow();
            helpWindow.Owner = this;
            // Blocks until the help window closes.
            helpWindow.ShowDialog();
        }
    }
}
