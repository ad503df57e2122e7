/*
 * Takes a start and end character position from two text boxes, checks them, and asks the main
 * window's folder-info helper to delete the characters in that range from folder names. Which
 * delete method runs depends on the direction chosen with the radio buttons. On success it adds
 * one modify-history entry, redraws the history list box and closes with DialogResult true. Enter
 * and Escape act as the OK and Cancel buttons.
 */
using FolderRenamer.Data;
using FolderRenamer.Etc_1.Modify_History;
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Navigation;
using System.Diagnostics;
namespace FolderRenamer.Precess_File
{
    public partial class wndDelete_Location : Window
    {
        /// <summary>
        /// Owner window; it supplies both the folder-info helper that does the deletion and the
        /// history window that records it.
        /// </summary>
        private MainWindow _mainWindow;

        /// <summary>
        /// Set only by the two radio-button handlers; btnOk_Click reads it to pick the delete
        /// method and the history wording.
        /// </summary>
        private StandardCount _StandardCount;

        /// <summary>
        /// Range bounds, filled only after every check in btnOk_Click has passed.
        /// </summary>
        private int m_Start_Deleting_Num;
        private int m_Last_Delete_Num;


        public wndDelete_Location(MainWindow main_window)
        {
            InitializeComponent();

            _mainWindow = main_window;
        }

        #region 등록된 이벤트

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            txtDeleting_Start_Index.Focus();
        }

        private void btnOk_Click(object sender, RoutedEventArgs e)
        {
            #region 기본 Exception 체크

            // An empty box is filled from the stored drop-folder min and max settings only when
            // the Curr_State flag is set; otherwise the dialog stops. A box the user already
            // filled keeps its value. For example, start "3" with last empty and a stored max of
            // 20 gives the range 3 to 20.
            if (txtDeleting_Start_Index.Text == "" || txtDeleting_Last_Index.Text == "")
            {
                #region 사용자가 값을 입력하지 않을 시 min, max값을 가져옮.

                if (Curr_State._Is_MinMaxNum_Empty_StringDelete1)
                {
                    if (txtDeleting_Start_Index.Text == "")
                        txtDeleting_Start_Index.Text = Convert.ToInt32(Properties.Settings.Default.DropFolderMinNum).ToString();

                    if (txtDeleting_Last_Index.Text == "")
                        txtDeleting_Last_Index.Text = Convert.ToInt32(Properties.Settings.Default.DropFolderMaxNum).ToString();
                }

                else
                {
                    MessageBox.Show("드롭된 폴더가 하나도 없습니다.");
                    return;
                }

                #endregion
                


            }

            // Is_Number runs before the Convert.ToInt32 calls below, which throw FormatException
            // on text that is not an integer.
            if (!Process_Exception.Is_Number(txtDeleting_Start_Index.Text))
            {
                MessageBox.Show("오류!! 숫자를 정확하게 입력해주세요.");
                txtDeleting_Start_Index.Text = "";
                txtDeleting_Start_Index.Focus();
                return;
            }

            if (!Process_Exception.Is_Number(txtDeleting_Last_Index.Text))
            {
                MessageBox.Show("오류!! 숫자를 정확하게 입력해주세요.");
                txtDeleting_Last_Index.Text = "";
                txtDeleting_Last_Index.Focus();
                return;
            }

            if (Process_Exception.Is_Mini_ForOne(txtDeleting_Start_Index.Text))
            {
                MessageBox.Show("오류!! 1보다 높은 값을 입력해주세요.");
                txtDeleting_Start_Index.Text = "";
                txtDeleting_Start_Index.Focus();
                return;
            }

            if (Process_Exception.Is_Mini_ForOne(txtDeleting_Last_Index.Text))
            {
                MessageBox.Show("오류!! 1보다 높은 값을 입력해주세요.");
                txtDeleting_Last_Index.Text = "";
                txtDeleting_Last_Index.Focus();
                return;
            }

            int First_Num = Convert.ToInt32(txtDeleting_Start_Index.Text);
            int Second_Num = Convert.ToInt32(txtDeleting_Last_Index.Text);

            // Equal bounds pass, so 5 to 5 names a single position. 5 to 2 is rejected, and both
            // boxes are cleared.
            if (First_Num > Second_Num)
            {
                MessageBox.Show("오류!! 앞에 있는 숫자가 뒤에 있는 숫자보다 큰 수가 있습니다.");
                txtDeleting_Start_Index.Text = "";
                txtDeleting_Last_Index.Text = "";
                txtDeleting_Start_Index.Focus();
                return;
            }


            if (Process_Exception.Is_SpecialText(txtDeleting_Start_Index.Text))
            {
                MessageBox.Show("오류!! 특수문자는 사용할 수 없습니다.");
                txtDeleting_Start_Index.Text = "";
                txtDeleting_Start_Index.Focus();
                return;
            }

            if (Process_Exception.Is_SpecialText(txtDeleting_Last_Index.Text))
            {
                MessageBox.Show("오류!! 특수문자는 사용할 수 없습니다.");
                txtDeleting_Last_Index.Text = "";
                txtDeleting_Last_Index.Focus();
                return;
            }

            #endregion

            // The text is converted again because First_Num and Second_Num exist only inside the
            // checks.
            m_Start_Deleting_Num = Convert.ToInt32(txtDeleting_Start_Index.Text);
            m_Last_Delete_Num = Convert.ToInt32(txtDeleting_Last_Index.Text);


            // Right and Reverse map to the two delete methods and to the from-the-front and
            // from-the-back history wording below.
            if (_StandardCount == StandardCount.Right)
                _mainWindow.__Function_FolderInfo.Delete_Location_WithoutPreviousPath_1(m_Start_Deleting_Num, m_Last_Delete_Num, _mainWindow);

            else if (_StandardCount == StandardCount.Reverse)
                _mainWindow.__Function_FolderInfo.Delete_Location_WithoutPreviousPath_2(m_Start_Deleting_Num, m_Last_Delete_Num, _mainWindow);


            OneModifyHistory _OneModifyHistory = new OneModifyHistory();
            _OneModifyHistory._Kind = "작업";
            _OneModifyHistory._Title = "문자 삭제";

            // Only Right gets the from-the-front wording; any other value gets the from-the-back
            // wording.
            if (_StandardCount == StandardCount.Right)
                _OneModifyHistory._Contents = "앞에서 " + m_Start_Deleting_Num + "번째 부터 " + m_Last_Delete_Num + "번째까지 문자를 삭제함.";
            else
                _OneModifyHistory._Contents = "뒤에서 " + m_Start_Deleting_Num + "번째 부터 " + m_Last_Delete_Num + "번째까지 문자를 삭제함.";

            // The entry is stored first so that the redrawn list box includes it.
            _mainWindow._Wnd_Modify_History.Save_OneModifyHistory_ToList(_OneModifyHistory);
            _mainWindow._Wnd_Modify_History.Output_ModifyHistory_ToListbox();

            // Setting DialogResult on a window opened with ShowDialog closes it and returns the
            // value to the caller. Here true is reached only after a delete call was made.
            this.DialogResult = true;
            this.Close();
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;

            this.Close();
        }

        private void rbStandard_Before_Checked(object sender, RoutedEventArgs e)
        {
            _StandardCount = StandardCount.Right;
        }

        private void rbStanadrd_After_Checked(object sender, RoutedEventArgs e)
        {
            _StandardCount = StandardCount.Reverse;
        }

        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter and Escape call the button handlers directly with placeholder arguments, which
            // neither handler reads.
            if (e.Key == Key.Return)
                btnOk_Click(new object(), new RoutedEventArgs());


            if (e.Key == Key.Escape)
                btnCancel_Click(new object(), new RoutedEventArgs());
        }
        #endregion

        /// <summary>
        /// Both link handlers pass a fixed web address to Process.Start.
        /// </summary>
        private void linkCalcStringNum_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            Process.Start("https://m.search.naver.com/search.naver?sm=mtb_hty.top&where=m&query=%EA%B8%80%EC%9E%90%EC%88%98%20%EC%84%B8%EA%B8%B0%20%EA%B3%84%EC%82%B0");
        }

        private void HlAdobe_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            Process.Start("https://howto-blog.example/post/1");
        }
    }
}
