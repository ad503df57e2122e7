/*
 * Runs a dialog that inserts a user string into folder names, either at a typed position or
 * automatically before or after the middle of each name. The three radio handlers record the mode
 * in radioChecked and show the index inputs only for the direct-position mode. OK checks its
 * inputs in a fixed order and stops at the first failure. It then calls the matching insert method
 * on mw.__Function_FolderInfo, records a modify-history entry, refreshes the history list box and
 * closes with a true result.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using FolderRenamer.Etc_1.Modify_History;

namespace FolderRenamer.Precess_File
{
    /// <summary>
    /// wndInsert_String.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class wndInsert_String : Window
    {
        #region enum
        /// <summary>
        /// One value per radio button. Because DirectLocation is 0, it is also radioChecked's
        /// default before any radio handler runs.
        /// </summary>
        private enum RadioButton_enum
        {
            DirectLocation = 0,
            Before = 1,
            After = 2
        };
        #endregion
        #region 필드
        private MainWindow mw;
        /// <summary>
        /// Written only by the OnChecked handlers and read by OK to pick the validations and the
        /// insert method.
        /// </summary>
        private RadioButton_enum radioChecked;
        #endregion


        #region 생성자
        public wndInsert_String(MainWindow main_window)
        {
            InitializeComponent();
            mw = main_window;
        }
        #endregion
        #region 이벤트 메서드
        /// <summary>
        /// 이벤트:: 창이 로드되면 기본 데이터를 설정합니다.
        /// </summary>
        private void wndInsert_String_Loaded(object sender, RoutedEventArgs e)
        {
            // 설정
            Set_Default_Data();

            // 포커스 
            txtInserting_Index.Focus();
        }

        /// <summary>
        /// 이벤트:: 입력한 문자열을 삽입하고 창을 닫습니다.
        /// </summary>
        private void btOk_Click(object sender, RoutedEventArgs e)
        {
            // 삽입 위치 index값이 비었으면 메시지 후 종료
            if (txtInserting_Index.Text == "" && radioChecked == RadioButton_enum.DirectLocation)
            {
                // The position checks apply only in DirectLocation mode; in the two automatic
                // modes the index box is hidden and ignored.
                MessageBox.Show("삽입할 위치를 입력하세요.");
                return;
            }

            // 삽입 위치 index값이 숫자가 아니면 메시지 후 종료
            if (!Process_Exception.Is_Number(txtInserting_Index.Text) && radioChecked == RadioButton_enum.DirectLocation)
            {
                MessageBox.Show("삽입할 위치가 숫자가 아닙니다.\n올바른 값을 입력하세요.");
                txtInserting_Index.Text = "";
                txtInserting_Index.Focus();
                return;
            }

            // 삽입 위치 index값이 0 이하이면 메시지 후 종료
            if (radioChecked == RadioButton_enum.DirectLocation && Convert.ToInt32(txtInserting_Index.Text) < 1)
            {
                // Reached only after Process_Exception.Is_Number accepted the text, so
                // Convert.ToInt32 parses a numeric string here. For example, "0" or "-3" stops at
                // this check, while "2" continues.
                MessageBox.Show("삽입할 위치에 0이나 음수를 지정할 수 없습니다.");
                txtInserting_Index.Text = "";
                txtInserting_Index.Focus();
                return;
            }

            // 삽입 값이 비었으면 메시지 후 종료
            if (txtInserting_String.Text == "")
            {
                MessageBox.Show("삽입할 문자열을 입력하세요.");
                return;
            }

            // 특수 문자 포함 여부 판정
            if (Process_Exception.Is_SpecialText(txtInserting_String.Text))
            {
                // The string is cleared and focused again, so the user retypes it rather than
                // editing it.
                MessageBox.Show("삽입 문자열에 다음의 특수 문자나 공백을 포함할 수 없습니다.\n\\ / : * ? \" < > |");
                txtInserting_String.Text = "";
                txtInserting_String.Focus();
                return;
            }


            // 삽입할 위치가 직접 지정일 때
            if (radioChecked == RadioButton_enum.DirectLocation)
            {
                // In this branch the position has passed every check and is at least 1.
                mw.__Function_FolderInfo.Insert_String_IntoLocation(
                    txtInserting_String.Text,
                    Convert.ToInt32(txtInserting_Index.Text),
                    mw);
            }
            else if (radioChecked == RadioButton_enum.Before)
            {
                // The automatic modes pass no position; only the string and the main window are
                // sent.
                mw.__Function_FolderInfo.Insert_String_IntoBeforeMiddle(
                    txtInserting_String.Text,
                    mw);
            }
            else if (radioChecked == RadioButton_enum.After)
            {
                mw.__Function_FolderInfo.Insert_String_IntoAfterMiddle(
                    txtInserting_String.Text,
                    mw);
            }

            // 수정 이력에 저장
            OneModifyHistory oneModifyHistoryData = new OneModifyHistory();

            oneModifyHistoryData._Kind = "폴더명";
            oneModifyHistoryData._Title = "폴더 문자열 삽입";
            // The history text is built from the inserted string, so each entry names what was
            // added.
            oneModifyHistoryData._Contents = txtInserting_String.Text + " 문자열을 삽화갰습니다.";

            // Saved before the refresh so the list box shows this entry.
            mw._Wnd_Modify_History.Save_OneModifyHistory_ToList(oneModifyHistoryData);

            // 리스트 박스에 수정 이력 추가
            mw._Wnd_Modify_History.Output_ModifyHistory_ToListbox();

            // Gives the caller of ShowDialog a true result.
            DialogResult = true;
            this.Close();
        }
        /// <summary>
        /// 이벤트:: 창을 닫습니다.
        /// </summary>
        private void btCancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            this.Close();
        }

        private void OnCheckedDirectLocation(object sender, RoutedEventArgs e)
        {
            // Only this mode shows the index label pair and the index box; the other two hide all
            // three.
            radioChecked = RadioButton_enum.DirectLocation;
            tbInsert_Index1.Visibility = Visibility.Visible;
            tbInsert_Index2.Visibility = Visibility.Visible;
            txtInserting_Index.Visibility = Visibility.Visible;
        }
        private void OnCheckedBeforeAuto(object sender, RoutedEventArgs e)
        {
            radioChecked = RadioButton_enum.Before;
            tbInsert_Index1.Visibility = Visibility.Hidden;
            tbInsert_Index2.Visibility = Visibility.Hidden;
            txtInserting_Index.Visibility = Visibility.Hidden;
        }
        private void OnCheckedAfterAuto(object sender, RoutedEventArgs e)
        {
            radioChecked = RadioButton_enum.After;
            tbInsert_Index1.Visibility = Visibility.Hidden;
            tbInsert_Index2.Visibility = Visibility.Hidden;
            txtInserting_Index.Visibility = Visibility.Hidden;
        }
        /// <summary>
        /// 창을 닫습니다.
        /// </summary>
        private void OnWndKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
                btOk_Click(new object(), new RoutedEventArgs());
            if (e.Key == Key.Escape)
                btCancel_Click(new object(), new RoutedEventArgs());
        }
        #endregion
        #region 일반 메서드
        /// <summary>
        /// 삽입할 위치 체크 표시를 기본값으로 설정합니다.
        /// </summary>
        private void Set_Default_Data()
        {
            // Checking this radio raises OnCheckedDirectLocation, which sets radioChecked and
            // shows the index inputs.
            rbInsert_DirectLocation.IsChecked = true;
            txtInserting_Index.Text = "0";
        }


        #endregion


    }
}
