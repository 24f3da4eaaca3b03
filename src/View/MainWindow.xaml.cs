using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ProSekaiEventCalculator.ViewModel;

namespace ProSekaiEventCalculator.View
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }

        // 숫자만 입력 받기 위한 핸들러
        private void NumberValidationTextBox(object sender, TextCompositionEventArgs e)
        {
            // 정수만 허용하는 정규식
            Regex regex = new Regex("[^0-9]+");
            // Rejects any typed text that holds a non-digit, which also blocks the minus sign.
            e.Handled = regex.IsMatch(e.Text);
        }

        // 보너스 퍼센트용 검증 (소수점 허용)
        private void DecimalValidationTextBox(object sender, TextCompositionEventArgs e)
        {
            var textBox = sender as TextBox;

            // 현재 텍스트와 선택 영역을 고려해 새로운 텍스트 생성
            string newText = textBox.Text.Remove(textBox.SelectionStart, textBox.SelectionLength)
                .Insert(textBox.SelectionStart, e.Text);

            // 유효한 소수 형식인지 검증 (0-9, . 만 허용, 음수 제외)
            // Refuses a second dot. Allows an empty string, a lone dot and a trailing dot, so the
            // value still needs a later number check.
            e.Handled = !IsTextAllowed(newText);
        }

        // 붙여넣기
        private void TextBoxPasting(object sender, DataObjectPastingEventArgs e)
        {
            if (e.DataObject.GetDataPresent(typeof(string)))
            {
                string text = (string)e.DataObject.GetData(typeof(string));
                if (!IsTextAllowed(text))
                {
                    e.CancelCommand();
                }
            }
            else
            {
                // Cancels any paste that is not plain text.
                e.CancelCommand();
            }
        }

        private static bool IsTextAllowed(string text)
        {
            // Digits with at most one dot. A paste is checked alone, not with the box's text, so
            // it brings no minus sign or second dot of its own.
            Regex regex = new Regex(@"^[0-9]*\.?[0-9]*$");
            return regex.IsMatch(text);
        }

        protected override void OnSourceInitialized(System.EventArgs e)
        {
            base.OnSourceInitialized(e);

            // MainWindow 표시되면 첫 번째 TextBox에 포커스 설정
            TextBox firstInput = FindVisualChild<TextBox>(this);
            if (firstInput != null)
            {
                firstInput.Focus();
            }
        }

        // 시각적 트리에서 특정 타입의 자식 요소 찾기
        private static T FindVisualChild<T>(DependencyObject parent) where T : DependencyObject
        {
            // Depth-first search that returns the first match in visual-tree order.
            for (int i = 0; i < System.Windows.Media.VisualTreeHelper.GetChildrenCount(parent); i++)
            {
                DependencyObject child = System.Windows.Media.VisualTreeHelper.GetChild(parent, i);
                if (child is T typedChild)
                    return typedChild;

                var childOfChild = FindVisualChild<T>(child);
                if (childOfChild != null)
                    return childOfChild;
            }
            return null;
        }
    }
}
