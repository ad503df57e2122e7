/*
 * Runs a dialog that renames the main window's folders using each folder's creation or last-write
 * time. On load it fills three combo boxes and then picks their starting items, and those
 * selection handlers write the chosen time kind and position into Curr_State. The check box
 * toggles _Is_Display_Foldername, which shows or hides the position and date-time prefix inputs.
 * On OK the dialog copies both prefix boxes into fields and calls the matching rename method on
 * mw.__Function_FolderInfo. It then records a modify-history entry, refreshes the history list box
 * and clears four lists held by that shared object.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Navigation;
using System.Diagnostics;
using FolderRenamer.Etc_1.Modify_History;
using FolderRenamer.Data;

namespace FolderRenamer.Precess_File
{
    /// <summary>
    /// wndFolderTime_ToFoldername.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class wndFolderTime_ToFoldername : Window
    {
        #region field
        /// <summary>
        /// Main window passed to the constructor; OK reaches the rename logic and the history
        /// window through it.
        /// </summary>
        private MainWindow mw;

        /// <summary>
        /// Public fields: OK overwrites both prefix strings from their text boxes, and the check
        /// box handlers set the display flag that OK passes to the rename call.
        /// </summary>
        public string _Prefix_String_DateTime;
        public string _Prefix_String_Index;
        public bool _Is_Display_Foldername;
        #endregion

        public wndFolderTime_ToFoldername(MainWindow main_window)
        {
            // Both prefixes start as empty strings, so they are non-null even if read before OK
            // copies the text boxes into them.
            this._Prefix_String_DateTime = "";
            this._Prefix_String_Index = "";

            InitializeComponent();
            mw = main_window;
        }


        #region 이벤트 메서드
        private void wndCreationDateTime_ToFolderName_Loaded(object sender, RoutedEventArgs e)
        {
            // Items must exist before Load_Init_CheckBoxAndComboBox sets SelectedIndex, because
            // index 9 needs at least ten items (eleven are added). Setting those indices fires the
            // SelectionChanged handlers, which store Creation_DateTime and After in Curr_State.
            Set_DateTimeData_ComboBox();
            Load_Init_CheckBoxAndComboBox();
            txtPrefix_Index.Focus();

            // Called directly because setting IsChecked to false on an unchecked box raises no
            // Unchecked event, so the inputs would otherwise keep their XAML visibility.
            HowToLocation_Visibility_Setting();
        }
        
        /// <summary>
        /// 창을 닫고, 수정 이력에 저장합니다.
        /// </summary>
        private void btOk_Click(object sender, RoutedEventArgs e)
        {
            // The mode read here was last set by cbDateTime_Kind_SelectionChanged. If it matches
            // neither branch, no rename call is made, but the history entry below is still
            // recorded.
            if (Curr_State._FolderTime_ToFoldername_Mode == FolderTimeToFoldernameMode.Creation_DateTime)
            {
                Curr_State._FolderTime_ToFoldername_Mode = FolderTimeToFoldernameMode.Creation_DateTime;

                _Prefix_String_DateTime = txtPrefix_DateTime.Text;
                _Prefix_String_Index = txtPrefix_Index.Text;

                // The format is passed as the combo index, which follows arrTimeFormat's order;
                // the default index 9 is the "2017-06-01-16-02-02" sample.
                mw.__Function_FolderInfo.Translate_FolderCreationTime_ToFoldername(_Is_Display_Foldername,
                                                                                   _Prefix_String_DateTime,
                                                                                   _Prefix_String_Index,
                                                                                   mw,
                                                                                   cbDateTime_OutputFormat.SelectedIndex);
            }
            else if (Curr_State._FolderTime_ToFoldername_Mode == FolderTimeToFoldernameMode.Modify_DateTime)
            {
                Curr_State._FolderTime_ToFoldername_Mode = FolderTimeToFoldernameMode.Modify_DateTime;

                _Prefix_String_DateTime = txtPrefix_DateTime.Text;
                _Prefix_String_Index = txtPrefix_Index.Text;

                mw.__Function_FolderInfo.Translate_FolderLastWriteTime_ToFoldername(_Is_Display_Foldername,
                                                                                    _Prefix_String_DateTime,
                                                                                    _Prefix_String_Index,
                                                                                    mw,
                                                                                    cbDateTime_OutputFormat.SelectedIndex);
            }


            // 저장
            OneModifyHistory oneModifyHistoryData = new OneModifyHistory();

            oneModifyHistoryData._Kind = "폴더명";
            // Every mode other than Creation_DateTime gets the modify-date title.
            oneModifyHistoryData._Title = Curr_State._FolderTime_ToFoldername_Mode == FolderTimeToFoldernameMode.Creation_DateTime ? "폴더 생성 날짜 -> 폴더 이름" : "폴더 수정 날짜 -> 폴더 이름";

            if (Curr_State._FolderTime_ToFoldername_Mode == FolderTimeToFoldernameMode.Creation_DateTime)
                oneModifyHistoryData._Contents = "폴더 생성 날짜를 폴더명으로 바꿉니다.";
            else if (Curr_State._FolderTime_ToFoldername_Mode == FolderTimeToFoldernameMode.Modify_DateTime)
                oneModifyHistoryData._Contents = "폴더 수정 날짜를 폴더명으로 바꿉니다.";


            // The entry is saved first so the list box refresh on the next call includes it.
            mw._Wnd_Modify_History.Save_OneModifyHistory_ToList(oneModifyHistoryData);

            // 리스트 박스에 수정 이력 추가
            mw._Wnd_Modify_History.Output_ModifyHistory_ToListbox();


            // These four lists live on the shared folder-info object; emptying them here means the
            // next use of the dialog starts with them empty.
            mw.__Function_FolderInfo._Dest_FolderTime_PureName_List.Clear();
            mw.__Function_FolderInfo._DuplicateValue_FolderTimeString_List.Clear();
            mw.__Function_FolderInfo._DuplicateCount_FolderTimeString_List.Clear();
            mw.__Function_FolderInfo._Ori_Index_List.Clear();

            // Gives the caller of ShowDialog a true result.
            DialogResult = true;
            this.Close();
        }
        /// <summary>
        /// 창을 닫습니다.
        /// </summary>
        private void btCancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            this.Close();
        }
        private void Prefix_String_Index_TextChanged(object sender, TextChangedEventArgs e)
        {
            // On a match the box is cleared. That raises TextChanged again with empty text, which
            // passes, so the warning shows once.
            if (Have_SpecialCharacter(txtPrefix_Index.Text))
            {
                MessageBox.Show("특수문자는 입력할 수 없습니다.", "알림", MessageBoxButton.OK, MessageBoxImage.Warning);
                txtPrefix_Index.Text = "";
                txtPrefix_Index.Focus();
            }
        }
        /// <summary>
        /// 창을 닫습니다.
        /// </summary>
        private void OnWindowKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
                btOk_Click(new object(), new RoutedEventArgs());
            if (e.Key == Key.Escape)
                btCancel_Click(new object(), new RoutedEventArgs());
        }
        private void linkHowTo_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            // Opens the clicked hyperlink's URI through Process.Start.
            Process.Start(((Hyperlink)sender).NavigateUri.ToString());
        }

        private void cbDateTime_Kind_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Index 0 and index 1 follow the order the two items are added in
            // Set_DateTimeData_ComboBox: creation first, modified second.
            if (cbDateTime_Kind.SelectedIndex == 0)
            {
                Curr_State._FolderTime_ToFoldername_Mode = FolderTimeToFoldernameMode.Creation_DateTime;
            }
            else if (cbDateTime_Kind.SelectedIndex == 1)
            {
                Curr_State._FolderTime_ToFoldername_Mode = FolderTimeToFoldernameMode.Modify_DateTime;
            }
        }

        private void cbDateTime_Location_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The position is stored only in Curr_State and is not passed to the rename call here.
            if (cbDateTime_Location.SelectedIndex == 0)
            {
                Curr_State._FolderTimeToFoldername_Location = FolderTimeToFoldernameLocation.Before;
            }
            else if (cbDateTime_Location.SelectedIndex == 1)
            {
                Curr_State._FolderTimeToFoldername_Location = FolderTimeToFoldernameLocation.After;
            }
        }

        private void cbTimeFormat_SelectionChanged(object sender, SelectionChangedEventArgs s)
        {
        }

        private void chkDisplay_Filename_Checked(object sender, RoutedEventArgs e)
        {
            this._Is_Display_Foldername = true;
            HowToLocation_Visibility_Setting();
        }

        private void chkDisplay_Filename_Unchecked(object sender, RoutedEventArgs e)
        {
            this._Is_Display_Foldername = false;
            HowToLocation_Visibility_Setting();
        }
        #endregion

        #region 일반 메서드
        private void Set_DateTimeData_ComboBox()
        {
            // The order of Items.Add fixes the indices that the selection handlers and the OK
            // handler depend on.
            cbDateTime_Kind.Items.Add("생성 날짜/시간");
            cbDateTime_Kind.Items.Add("수정 날짜/시간");

            cbDateTime_Location.Items.Add("(앞)폴더명");
            cbDateTime_Location.Items.Add("폴더명(뒤)");

            // Eleven display samples for indices 0 to 10; only the selected index is passed on.
            string[] arrTimeFormat = {
                                        "2017년 06월 01일 16시 02분 02초",
                                        "2017-06-01 16:02:02",
                                        "2017년 06월 01일 04시 02분 02초",
                                        "01 June 2017 AM 04:02:02",
                                        "2017-06-01 04:02:02 오후",
                                        "01 June 2017 PM 04:02:02",
                                        "2017.06.01. 04시02분02초",
                                        "June 01, 2017 4:02:02 p.m.",
                                        "201706011602022034",
                                        "2017-06-01-16-02-02",
                                        "2017-06-01 16-02-02 오후",
                                     };

            for(int i = 0; i < arrTimeFormat.Length; i++)
            {
                cbDateTime_OutputFormat.Items.Add(arrTimeFormat[i]);
            }
        }
        private void Load_Init_CheckBoxAndComboBox()
        {
            cbDateTime_Kind.SelectedIndex = 0;
            cbDateTime_Location.SelectedIndex = 1;
            cbDateTime_OutputFormat.SelectedIndex = 9;

            // See the note at the Loaded handler: this alone raises no Unchecked event when the
            // box is already unchecked.
            chkDisplay_Filename.IsChecked = false;
        }
        private void HowToLocation_Visibility_Setting()
        {
            // The two branches cover both values, so one of them always runs.
            if(_Is_Display_Foldername)
            {
                cbDateTime_Location.Visibility = Visibility.Visible;
                tbMessage1.Visibility = Visibility.Visible;
                txtPrefix_DateTime.Visibility = Visibility.Visible;
            }
            else if(!_Is_Display_Foldername)
            {
                cbDateTime_Location.Visibility = Visibility.Hidden;
                tbMessage1.Visibility = Visibility.Hidden;
                txtPrefix_DateTime.Visibility = Visibility.Hidden;
            }
        }
        private bool Have_SpecialCharacter(string str)
        {
            // The nine characters that the TextChanged handler rejects in the index prefix.
            string[] special_list = {@"\", @"/", @":", @"*", @"?", @"""", @"<", @">", @"|" };

            for(int i = 0; i < special_list.Length; i++)
            {
                // Returns on the first character found; an empty string matches nothing and yields
                // false.
                if (str.Contains(special_list[i]))
                    return true;
            }

            return false;
        }
        #endregion
    }
}
