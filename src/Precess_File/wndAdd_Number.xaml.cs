using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Navigation;
using ExcelDataReader;
using System.Diagnostics;
using FolderRenamer.Data;
using FolderRenamer.Etc_1.Modify_History;
using static FolderRenamer.Data.Curr_State;


namespace FolderRenamer.Precess_File
{
    public partial class wndAdd_Number : Window
    {
        MainWindow _Main_Window;
        public int _Number_Interval;
        public int _Start_Num;
        public string _Prefix_String;
        public int _ModifyingFileCount;

        public wndAdd_Number(MainWindow main_window)
        {
            _Prefix_String = "";
            InitializeComponent();
            _Main_Window = main_window;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            //
            // 리네임 대상의 전체 갯수
            _ModifyingFileCount = Get_Convert_FileCount();

            //
            // 화면 초기화 실행
            Add_Init_ComboBox();
            // This must follow Add_Init_ComboBox so that the indices set here exist. Each
            // assignment raises its handler, which sets the Curr_State value and redraws the
            // preview.
            Resetting_SelectedIndex();

            //
            // 시작번호 입력창에 포커스 부여
            txtStart_Number.Focus();
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            //
            // 시작번호가 입력되지 않은 경우
            if (txtStart_Number.Text == "")
            {
                MessageBox.Show("시작번호를 입력해 주세요!!!", "경고", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }


            //
            // 시작번호가 숫자 문자열이 아닌 경우
            if (!Process_Exception.Is_Number(txtStart_Number.Text))
            {
                MessageBox.Show("시작번호는 숫자로 입력해 주세요!!!", "경고", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                txtStart_Number.Text = "";
                txtStart_Number.Focus();
                return;
            }


            //
            // 시작번호가 0보다 작은 경우
            if (Convert.ToInt32(txtStart_Number.Text) < 0)
            {
                MessageBox.Show("시작번호는 0보다 작을 수 없습니다.\n0보다 큰 수로 다시 입력해 주세요!!!", "경고", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                txtStart_Number.Text = "";
                txtStart_Number.Focus();
                return;
            }


            //
            // 번호 증가치가 숫자 문자열이 아닌 경우
            if (!Process_Exception.Is_Number(txtNumber_Interval.Text))
            {
                MessageBox.Show("번호 증가치는 숫자로 입력해 주세요!!!", "경고", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                txtNumber_Interval.Focus();
                return;
            }


            //
            // 번호 증가치 읽기
            int _count_Of_digitCount = 0;
            // The interval is read for every number kind. While its box is hidden it keeps the
            // XAML default of 1.
            _Number_Interval = Convert.ToInt32(txtNumber_Interval.Text);


            //
            // 자릿수 처리로직이 포함된 경우 처리로직
            if (_Digit_Count_Mode == Data.DigitCountMode.Auto)
            {
                // The width depends on the target count and the number kind. For example, 120
                // files with odd numbers gives 240, which is 3 digits.
                _count_Of_digitCount = Get_Auto_Digit_Count(_ModifyingFileCount);
            }
            else if (_Digit_Count_Mode == Data.DigitCountMode.User)
            {
                // Index 0 is "자동" and index i holds the number i, so the selected index is the
                // digit count itself.
                _count_Of_digitCount = cbDigit_Count.SelectedIndex;
            }


            //
            // 프리픽스 문자열 읽기
            _Prefix_String = txtPrefix.Text;


            //
            // 시작번호 읽기
            _Start_Num = Convert.ToInt32(txtStart_Number.Text);


            //
            // 숫자 추가 구조체 멤버 함수 호출
            _Main_Window.__Function_FolderInfo.Add_Number(_Number_Interval, _Start_Num, _Prefix_String, _count_Of_digitCount, _Main_Window);


            //
            // 변경이력에 추가
            OneModifyHistory _One_Record = new OneModifyHistory();
            _One_Record._Kind = "문자";
            _One_Record._Title = "숫자추가";
            string _AddLocation = "";
            // Only NameBefore is recorded as "앞에". Every other location is recorded as "뒤에".
            if (_AddNumber_Location == AddNumberLocation.NameBefore)
            {
                _AddLocation = "앞에";
            }
            else
            {
                _AddLocation = "뒤에";
            }
            string _AddKind = "";
            switch (_AddNumber_Kind)
            {
                case AddNumberKind.Num_One:
                    _AddKind = "1씩 증가";
                    break;
                case AddNumberKind.Num_Odd:
                    _AddKind = "홀수만 증가";
                    break;
                case AddNumberKind.Num_Even:
                    _AddKind = "짝수만 증가";
                    break;
                case AddNumberKind.Num_User:
                    _AddKind = txtNumber_Interval.Text + "씩 증가";
                    break;
            }
            // The kind and location text are joined with no space, for example "1씩 증가뒤에".
            _One_Record._Contents = _AddKind + _AddLocation;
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

        private void txtPrefix_TextChanged(object sender, TextChangedEventArgs e)
        {
            //
            // 사용할 수 없는 특수문자 포함여부 검사
            if (Is_SpecialText(txtPrefix.Text))
            {
                MessageBox.Show("폴더명이나 파일명에 사용할 수 없는 문자가\n포함되어 있음!!!", "경고", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                txtPrefix.Text = "";
                txtPrefix.Focus();
            }

            //
            // 미리보기 함수 호출
            Preview();
        }

        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            //
            // 텍스트 입력없이 Enter Key를 누른 경우 해당 로직으로 처리됨
            if (e.Key == Key.Return)
            {
                btnOK_Click(new object(), new RoutedEventArgs());
            }


            if (e.Key == Key.Escape)
            {
                btnCancel_Click(new object(), new RoutedEventArgs());
            }
        }

        private void OnRequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            // This opens the fixed address rather than e.Uri. Process.Start with a URL goes to the
            // shell's default handler.
            System.Diagnostics.Process.Start("https://howto.example/26");
        }

        private void rbDigit_True_Checked(object sender, RoutedEventArgs e)
        {
            //
            // 자릿수채우기 콤보박스 활성화
            tbDigit_Count.Visibility = Visibility.Visible;
            cbDigit_Count.Visibility = Visibility.Visible;


            //
            // 현재상태에 자릿수채우기 상태값 부여
            _AddNumber_Digit = AddNumberDigit.Fill_Zero;


            //
            // 미리보기 함수 호출
            Preview();
        }

        private void rbDigit_False_Checked(object sender, RoutedEventArgs e)
        {
            //
            // 자릿수채우기 콤보박스 비활성화
            tbDigit_Count.Visibility = Visibility.Hidden;
            cbDigit_Count.Visibility = Visibility.Hidden;


            //
            // 현재상태에 자릿수채우기 상태값 부여
            _AddNumber_Digit = AddNumberDigit.None;


            //
            // 미리보기 함수 호출
            Preview();
        }

        private void cbDigit_Count_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            //
            // 자동으로 상태일때
            if (cbDigit_Count.SelectedIndex == 0)
            {
                // Index 0 is the "자동" entry.
                _Digit_Count_Mode = DigitCountMode.Auto;
            }
            else if (cbDigit_Count.SelectedIndex > 0)
            {
                //
                // 사용자지정으로 상태일 때
                _Digit_Count_Mode = DigitCountMode.User;

                //
                // 지금 수행작업의 대상 파일수를 계산해서 그 결과값 이상으로 입력했는지 검사하는 함수 호출
                if (!Check_Selected_Digit_Count())
                {
                    MessageBox.Show("다른 자릿수보다 대상 파일수가 크므로 자릿수를\n" + _ModifyingFileCount.ToString() + "보다 큰 수로 입력하라는 메시지 발생함!!!\n", "경고", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    cbDigit_Count.SelectedIndex = 0;
                }
            }

            //
            // 미리보기 함수 호출
            Preview();
        }

        private void cbAdd_Location_SelectionChanged(object sender, RoutedEventArgs e)
        {
            // The indices follow the item order in Add_Init_ComboBox: 0 is "이름뒤" and 1 is "이름앞".
            switch (cbAdd_Location.SelectedIndex)
            {
                case 0:
                    _AddNumber_Location = AddNumberLocation.NameAfter;
                    break;
                case 1:
                    _AddNumber_Location = AddNumberLocation.NameBefore;
                    break;
                case 2:
                    _AddNumber_Location = AddNumberLocation.FolderAfter;
                    break;
                case 3:
                    _AddNumber_Location = AddNumberLocation.FolderBefore;
                    break;
            }


            //
            // 미리보기 함수 호출
            Preview();
        }

        //
        // 숫자종류 콤보박스 클릭 시 호출되는 이벤트 메서드
        private void cbNumber_Kind_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The cases must stay in the same order as the items added in Add_Init_ComboBox. This
            // handler does not call Preview.
            switch (cbNumber_Kind.SelectedIndex)
            {
                case 0:
                    //
                    // 번호추가 상태값 부여
                    _AddNumber_Kind = AddNumberKind.Num_One;

                    //
                    // 사용자지정 증가폭 화면을 비활성화처리
                    tbNumber_Interval1.Visibility = Visibility.Hidden;
                    txtNumber_Interval.Visibility = Visibility.Hidden;
                    tbNumber_Interval2.Visibility = Visibility.Hidden;
                    break;
                case 1:
                    //
                    // 번호추가 상태값 부여
                    _AddNumber_Kind = AddNumberKind.Num_Odd;

                    //
                    // 사용자지정 증가폭 화면을 비활성화처리
                    tbNumber_Interval1.Visibility = Visibility.Hidden;
                    txtNumber_Interval.Visibility = Visibility.Hidden;
                    tbNumber_Interval2.Visibility = Visibility.Hidden;
                    break;
                case 2:
                    //
                    // 번호추가 상태값 부여
                    _AddNumber_Kind = AddNumberKind.Num_Even;

                    //
                    // 사용자지정 증가폭 화면을 비활성화처리
                    tbNumber_Interval1.Visibility = Visibility.Hidden;
                    txtNumber_Interval.Visibility = Visibility.Hidden;
                    tbNumber_Interval2.Visibility = Visibility.Hidden;
                    break;
                case 3:
                    //
                    // 번호추가 상태값 부여
                    _AddNumber_Kind = AddNumberKind.Num_User;

                    //
                    // 사용자지정 증가폭 화면을 활성화처리
                    tbNumber_Interval1.Visibility = Visibility.Visible;
                    txtNumber_Interval.Visibility = Visibility.Visible;
                    tbNumber_Interval2.Visibility = Visibility.Visible;
                    break;
            }
        }

        //
        // 자릿수 콤보박스 구성
        private void Add_Init_ComboBox()
        {
            //
            // 자릿수 콤보박스에 항목 추가
            cbDigit_Count.Items.Add("자동");
            // Items 1 to 30 follow "자동", so index i means i digits.
            for (int i = 1; i < 31; i++)
            {
                cbDigit_Count.Items.Add(i);
            }


            //
            // 숫자위치 콤보박스에 항목 추가
            cbAdd_Location.Items.Add("이름뒤");
            cbAdd_Location.Items.Add("이름앞");


            //
            // 숫자종류 콤보박스에 항목 추가
            cbNumber_Kind.Items.Add("1씩 증가");
            cbNumber_Kind.Items.Add("홀수만 증가(+2씩)");
            cbNumber_Kind.Items.Add("짝수만 증가(+2씩)");
            cbNumber_Kind.Items.Add("사용자지정 증가");
        }

        //
        // 화면 초기 선택값 설정
        private void Resetting_SelectedIndex()
        {
            rbDigit_True.IsChecked = true;
            cbDigit_Count.SelectedIndex = 0;
            cbAdd_Location.SelectedIndex = 0;
            cbNumber_Kind.SelectedIndex = 0;
        }


        //
        // 미리보기 표시
        private void Preview()
        {
            string _Preview = "테스트";
            string _Number = "";
            int _i;
            int _j;

            // 자릿수에 맞춰 앞에 채울 0 문자열 만들기
            if (_Digit_Count_Mode == Data.DigitCountMode.Auto)
            {
                // Auto mode pads with one zero fewer than the number of digits in the file count,
                // so the sample "1" fills that width. For example, 250 files gives "00" and a
                // preview of "001".
                for (_i = 1; _i < _ModifyingFileCount.ToString().Length; _i++)
                {
                    _Number = _Number + "0";
                }
            }
            else if (_Digit_Count_Mode == Data.DigitCountMode.User)
            {
                // User mode pads with index minus 1 zeros. For example, index 4 gives "000" plus
                // "1", which is "0001".
                for (_j = 1; _j < cbDigit_Count.SelectedIndex; _j++)
                {
                    _Number = _Number + "0";
                }
            }


            //
            // 자릿수 채우기를 선택한 경우
            if (rbDigit_True.IsChecked == true)
            {
                //
                // 숫자가 이름뒤에 처리
                if (cbAdd_Location.SelectedIndex == 0)
                {
                    // The prefix goes between the name and the number. For example, prefix "_"
                    // gives "테스트_001".
                    _Preview = "테스트" + txtPrefix.Text + _Number + "1";
                }//
                // 숫자가 이름앞에 처리
                else if (cbAdd_Location.SelectedIndex == 1)
                {
                    // The number comes first, then the prefix, then the name. For example,
                    // "001_테스트".
                    _Preview = _Number + "1" + txtPrefix.Text + "테스트";
                }
            }
            else if (rbDigit_True.IsChecked == false)
            {
                //
                // 숫자가 이름뒤에 처리
                if (cbAdd_Location.SelectedIndex == 0)
                {
                    // IsChecked is a bool?. When it is null, neither branch runs and the preview
                    // stays "테스트".
                    _Preview = "테스트" + txtPrefix.Text + "1";
                }//
                // 숫자가 이름앞에 처리
                else if (cbAdd_Location.SelectedIndex == 1)
                {
                    _Preview = "1" + txtPrefix.Text + "테스트";
                }
            }


            //
            // 최종 미리보기 화면에 출력
            this.tbExample.Text = _Preview;
        }

        //
        // 대상 파일수의 계산 결과가 자릿수 콤보박스에서 입력한 자릿수보다 큰지 작은지 검사함
        private bool Check_Selected_Digit_Count()
        {
            //
            // 자동이면 바로 true 리턴
            if (cbDigit_Count.SelectedIndex == 0)
            {
                // This covers being called while Auto is selected.
                return true;
            }

            if (_Modify_Mode == Data.ModifyMode.Modify_AllFolder)
            {
                //
                // 파일리스트 처리건수 읽기
                int _RecordCount = _Main_Window._FolderInfo_List._ALSADEX_FolderInfo_List.Count;

                //
                // 직접 선택한 숫자 읽기
                int _SelectedCount = cbDigit_Count.SelectedIndex;

                //
                // 시작번호 읽기
                int _StartNumber;
                // TryParse leaves 0 on an empty or non-numeric entry, so the full count is used in
                // that case.
                int.TryParse(txtStart_Number.Text, out _StartNumber);
                _StartNumber = Math.Abs(_StartNumber);

                //
                // 대상 파일수와 시작번호로 가장 큰 번호 계산
                int _TargetCount = _RecordCount + _StartNumber;

                //
                // 대상 파일수를 자릿수로 변환한 결과값 계산
                int _ConvertedTargetCount = Get_Auto_Digit_Count(_TargetCount);

                //
                // 직접 선택한 숫자가 대상 파일수를 자릿수로 변환한 결과값 보다 작으면 false 리턴
                if (_SelectedCount < _ConvertedTargetCount)
                {
                    // This fails when the chosen width is narrower than the computed one. For
                    // example, choosing 2 against 3 required digits.
                    return false;
                }
            }
            else
            {
                //
                // 선택한 파일수 읽기
                int _SelectedFiles = _Main_Window.lvName.SelectedItems.Count;

                //
                // 직접 선택한 숫자 읽기
                int _SelectedCount = cbDigit_Count.SelectedIndex;

                //
                // 시작번호 읽기
                int _StartNumber;
                int.TryParse(txtStart_Number.Text, out _StartNumber);
                _StartNumber = Math.Abs(_StartNumber);

                //
                // 대상 파일수와 시작번호로 가장 큰 번호 계산
                int _TargetCount = _SelectedFiles + _StartNumber;

                //
                // 대상 파일수를 자릿수로 변환한 결과값 계산
                int _ConvertedTargetCount = Get_Auto_Digit_Count(_TargetCount);

                //
                // 직접 선택한 숫자가 대상 파일수를 자릿수로 변환한 결과값 보다 작으면 false 리턴
                if (_SelectedCount < _ConvertedTargetCount)
                {
                    return false;
                }
            }


            return true;
        }


        //
        // 대상 파일수와 숫자 증가방식에 맞는 자릿수를 계산함
        private int Get_Auto_Digit_Count(int _TargetRecordCount)
        {
            //
            // 숫자 증가를 적은것 그대로 '1'씩 증가하는 경우
            int _AddNumber_Digt = 1;
            switch (_AddNumber_Kind)
            {
                case AddNumberKind.Num_One:
                    // The digit count of the target count itself. For example, 120 gives 3.
                    _AddNumber_Digt = _TargetRecordCount.ToString().Length;
                    break;
                //
                // 홀수만 증가하는 경우
                case AddNumberKind.Num_Odd:
                    // Odd numbers step by 2, so the largest value is about twice the count. For
                    // example, 600 becomes 1200, which is 4 digits.
                    _AddNumber_Digt = (_TargetRecordCount * 2).ToString().Length;
                    break;
                //
                // 짝수만 증가하는 경우
                case AddNumberKind.Num_Even:
                    _AddNumber_Digt = (_TargetRecordCount * 2).ToString().Length;
                    break;
                //
                // 숫자증가 '1'씩 증가 이외의 수로 증가하는 경우
                case AddNumberKind.Num_User:
                    // The count is scaled by the user interval, read from its box because the digit
                    // combo may ask before OK. For example, 50 files × 30 is 1500, which is 4 digits.
                    int.TryParse(txtNumber_Interval.Text, out _Number_Interval);
                    _AddNumber_Digt = (_TargetRecordCount * _Number_Interval).ToString().Length;
                    break;
            }


            return _AddNumber_Digt;
        }


        //
        // 지금 요청한 작업의 대상 파일수 계산하여 반환함
        private int Get_Convert_FileCount()
        {
            // The count covers the whole list in AllFiles mode. Otherwise it covers only the rows
            // selected in lvName.
            if (_Modify_Mode == Data.ModifyMode.Modify_AllFolder)
            {
                return _Main_Window._FolderInfo_List._ALSADEX_FolderInfo_List.Count;
            }
            else
            {
                return _Main_Window.lvName.SelectedItems.Count;
            }
        }


        //
        // 폴더나 파일명에 사용할 수 없는 문자 포함여부 검사
        private bool Is_SpecialText(string _Value)
        {
            // These are the characters Windows does not allow in file and folder names.
            string[] _TargetText = { @"\", "/", ":", "*", "?", "\"", "<", ">", "|" };

            for (int _i = 0; _i < _TargetText.Length; _i++)
            {
                if (_Value.Contains(_TargetText[_i]))
                {
                    return true;
                }
            }

            return false;
        }
    }
}
