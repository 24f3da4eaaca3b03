/*
 * Closing window that disposes its LoadingViewModel exactly once. A shared flag makes whichever of
 * OnClosing or OnClosed runs first do the work.
 */
using System.Windows;
using ProSekaiEventCalculator.ViewModel;

namespace ProSekaiEventCalculator.View
{
    /// <summary>
    /// LoadingWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class LoadingWindow : Window
    {
        private bool _isClosing = false;

        public LoadingWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Null when DataContext is not a LoadingViewModel, hence the null-conditional calls below.
        /// </summary>
        public LoadingViewModel ViewModel => DataContext as LoadingViewModel;

        // LoadingWindow의 OnClosing 및 OnClosed 메서드가 중복 호출되지 않도록
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            if (!_isClosing)
            {
                _isClosing = true;
                ViewModel?.Dispose();
            }
            base.OnClosing(e);
        }


        protected override void OnClosed(System.EventArgs e)
        {
            // Disposes here only when OnClosing has not already done so.
            if (!_isClosing)
            {
                _isClosing = true;
                ViewModel?.Dispose();
            }
            base.OnClosed(e);
        }
    }
}
