/*
 * Takes a regular-expression pattern from a text box and refuses an empty one. It hands the
 * pattern to the main window's Apply_RegularExpression helper, then records it in the modify
 * history and closes with DialogResult true. Enter and Escape map to the Yes and No buttons, and a
 * hyperlink opens a fixed web page.
 */
using System.Diagnostics;
using System.Windows;
using System.Windows.Input;
using System.Windows.Navigation;

namespace FolderRenamer.ProcessFile_2
{
    /// <summary>
    /// wndRegularExpression.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class wndRegularExpression : Window
    {
        MainWindow _Main_Window;
        /// <summary>
        /// Holds the pattern last sent to the helper; it is set only after the empty check passes.
        /// </summary>
        string _Pattern = "";

        public wndRegularExpression(MainWindow main_window)
        {
            InitializeComponent();
            _Main_Window = main_window;
        }

        #region Window, TextBox

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Focus goes to the pattern box so the user can type and press Enter at once.
            txtPattern.Focus();
        }

        private void BTN_EXTRACT_YES_Click(object sender, RoutedEventArgs e)
        {
            // 2020.04.01 Added error handling for RegularExpression
            if (txtPattern.Text == "")
            {
                // Only an exactly empty string is rejected; a pattern of spaces passes through to
                // the helper.
                MessageBox.Show("패턴을 입력하세요");
                txtPattern.Focus();
                return;
            }

            _Pattern = txtPattern.Text;
            _Main_Window.__Function_FolderInfo2.Apply_RegularExpression(_Main_Window, _Pattern);


            /*--------------------------------------------------
			 여기서부터 변경 이력 표시
			---------------------------------------------------*/
            var _OneModifyHistory = new Etc_1.Modify_History.OneModifyHistory();
            _OneModifyHistory._Kind = "정규표현식";
            _OneModifyHistory._Title = "정규표현식으로 추출";
            // For a pattern of \d+ the stored text is "[\d+] 정규표현식 추출 적용".
            _OneModifyHistory._Contents = "[" + _Pattern + "] 정규표현식 추출 적용";
            _Main_Window._Wnd_Modify_History.Save_OneModifyHistory_ToList(_OneModifyHistory);
            _Main_Window._Wnd_Modify_History.Output_ModifyHistory_ToListbox();
            /*--------------------------------------------------
			 여기까지 변경 이력 표시
			---------------------------------------------------*/


            // 함수 실행 후 화면 닫기
            this.DialogResult = true;
            this.Close();
        }

        private void BTN_EXTRACT_NO_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
            this.Close();
        }

        /// <summary>
        /// Uses KeyDown, unlike the space dialog's KeyUp, and calls the button handlers with
        /// placeholder arguments.
        /// </summary>
        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            // 확인 버튼
            if (e.Key == Key.Return) BTN_EXTRACT_YES_Click(new object(), new RoutedEventArgs());

            // 닫기
            if (e.Key == Key.Escape) BTN_EXTRACT_NO_Click(new object(), new RoutedEventArgs());
        }


        private void link_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            // Hands a fixed web address to Process.Start instead of navigating inside this window.
            Process.Start("https://ko.wikipedia.org/wiki/%EC%A0%95%EA%B7%9C_%ED%91%9C%ED%98%84%EC%8B%9D");
        }
        #endregion
    }
}
