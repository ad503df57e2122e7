/*
 * Takes a start string and an end string, rejects empty or special-character input, and passes
 * both to the main window's folder-info helper through Delete_Sequence. It then adds one
 * modify-history entry that names both strings, redraws the history list box and closes with
 * DialogResult true. Enter and Escape act as OK and Cancel.
 */
using System;
using System.Windows;
using System.Windows.Input;
using FolderRenamer.Data;
using FolderRenamer.Etc_1.Modify_History;

namespace FolderRenamer.Precess_File
{
    public partial class wndDelete_Sequence : Window
    {
        MainWindow _mainWindow;

        /// <summary>
        /// Copied from the text boxes only after the checks pass. They hold the values sent to
        /// Delete_Sequence and written into the history entry.
        /// </summary>
        string _start_string;
        string _last_string;

        public wndDelete_Sequence(MainWindow main_window)
        {
            InitializeComponent();

            _mainWindow = main_window;
        }

        #region 등록된 이벤트

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            txtDeleting_Start_Char.Focus();
        }

        private void btnOk_Click(object sender, RoutedEventArgs e)
        {
            #region 기본 Exception 체크
            // Both strings are required. There is no settings fallback here as in the position
            // dialog, so an empty box only shows a notice and stops.
            if (txtDeleting_Start_Char.Text == "" || txtDeleting_Last_Char.Text == "")
            {
                MessageBox.Show("문자를 입력해주세요.", "", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }

            // The rejected box is cleared and focused so the user retypes only that string.
            if (Process_Exception.Is_SpecialText(txtDeleting_Start_Char.Text))
            {
                MessageBox.Show("특수문자는 사용할 수 없습니다.\n금지목록 : \n,\n*\n?\n.\n/\n\\n:\n\"\n<\n>\n|\n ", "", MessageBoxButton.OK, MessageBoxImage.Information);
                txtDeleting_Start_Char.Text = "";
                txtDeleting_Start_Char.Focus();
                return;
            }

            if (Process_Exception.Is_SpecialText(txtDeleting_Last_Char.Text))
            {
                MessageBox.Show("특수문자는 사용할 수 없습니다.\n금지목록 : \n,\n*\n?\n.\n/\n\\n:\n\"\n<\n>\n|\n ", "", MessageBoxButton.OK, MessageBoxImage.Information);
                txtDeleting_Last_Char.Text = "";
                txtDeleting_Last_Char.Focus();
                return;
            }
            #endregion

            _start_string = txtDeleting_Start_Char.Text;
            _last_string = txtDeleting_Last_Char.Text;

            // Deletion runs before the history entry is built, so the entry is written only after
            // Delete_Sequence returns.
            _mainWindow.__Function_FolderInfo.Delete_Sequence(_start_string, _last_string, _mainWindow);


            OneModifyHistory _OneModifyHistory = new OneModifyHistory();

            #region 수정기록 구성 초기화

            _OneModifyHistory._Kind = "작업";
            _OneModifyHistory._Title = "문자열 삭제";
            _OneModifyHistory._Contents = _start_string + " 부터 " + _last_string + " 까지 문자열을 삭제하였음.";

            #endregion

            _mainWindow._Wnd_Modify_History.Save_OneModifyHistory_ToList(_OneModifyHistory);
            _mainWindow._Wnd_Modify_History.Output_ModifyHistory_ToListbox();


            this.DialogResult = true;
            this.Close();
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
            this.Close();
        }

        /// <summary>
        /// Enter runs the same checks as the OK button, and Escape cancels without any deletion.
        /// </summary>
        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
                btnOk_Click(new object(), new RoutedEventArgs());


            if (e.Key == Key.Escape)
                btnCancel_Click(new object(), new RoutedEventArgs());
        }
        #endregion
    }
}
