using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;


namespace FolderRenamer.Precess_File
{
    public partial class wndAdd_LastString : Window
    {
        MainWindow _Main_Window;
        public string _Add_String;


        /// <summary>
        /// The dialog renames through this window's folder info and writes its history record to
        /// this window's history view.
        /// </summary>
        public wndAdd_LastString(MainWindow main_window)
        {
            InitializeComponent();
            _Main_Window = main_window;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            txtAdd_String.Focus();
        }


        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            //
            // 추가할 문자열이 없는 경우
            if (txtAdd_String.Text == "")
            {
                // An empty entry stops here, before the character check, so Add_Last_String never
                // receives an empty string.
                MessageBox.Show("추가할 문자열을 입력하세요!!!", "경고", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }

            //
            // 추가할 문자열에 특수문자 포함된 문자열인 경우
            if (Process_Exception.Is_SpecialText(txtAdd_String.Text))
            {
                MessageBox.Show("추가할 문자열에 폴더나 파일명에 사용할 수 없는\n문자 문자열이 포함되어 있음!!!", "경고", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                // The box is cleared, so pressing Enter again shows the empty-entry warning
                // instead of this one.
                txtAdd_String.Text = "";
                txtAdd_String.Focus();
                return;
            }


            //
            // 마지막에 추가할 문자열 저장
            _Add_String = txtAdd_String.Text;


            //
            // 기본정보 구조체에 마지막에 추가하기 함수 호출
            _Main_Window.__Function_FolderInfo.Add_Last_String(_Add_String, _Main_Window);


            //
            // 변경이력에 추가
            Etc_1.Modify_History.OneModifyHistory _One_Record = new Etc_1.Modify_History.OneModifyHistory();
            _One_Record._Kind = "문자";
            _One_Record._Title = "마지막에 추가하기";
            _One_Record._Contents = _Add_String + "을(를) 추가하기";
            // The record goes into the list before the listbox is refreshed, so the refresh shows
            // it.
            _Main_Window._Wnd_Modify_History.Save_OneModifyHistory_ToList(_One_Record);


            //
            // 변경이력 화면에 추가 출력
            _Main_Window._Wnd_Modify_History.Output_ModifyHistory_ToListbox();


            //
            // 대화화면 닫기
            this.DialogResult = true;
            this.Close();
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            //
            // 대화화면 닫기
            this.DialogResult = false;
            this.Close();
        }

        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            //
            // 텍스트 입력없이 Enter Key를 누른 경우 해당 로직으로 처리됨
            if (e.Key == Key.Return)
            {
                // KeyDown is handled on the whole window, so Enter typed inside the text box also
                // confirms, while the key-up of the Enter that closes a warning box does not. The
                // handlers never read the placeholder sender and args.
                btnOK_Click(new object(), new RoutedEventArgs());
            }

            if (e.Key == Key.Escape)
            {
                btnCancel_Click(new object(), new RoutedEventArgs());
            }
        }
    }
}
