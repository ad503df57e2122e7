/*
 * Dialog that collects a source range of positions and a destination, then asks the main window's
 * folder-info helper to move that span of text. Two modes share one OK handler: digit mode moves
 * the range to a numeric position, and character mode moves it next to a single matching
 * character, in front of or behind it as picked in a combo box. The mode and location live in the
 * shared Curr_State, which setup, the radio handlers and the combo box write and button_Click
 * reads to pick its branch. The _Enum_YesNo flag mutes the radio handlers until window_Loaded
 * finishes setup.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Navigation;
using System.Diagnostics;

namespace FolderRenamer.ProcessFile_2
{
    /// <summary>
    /// wndMove_String.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class wndMove_String : Window
    {
        /// <summary>
        /// Its default value No makes rb_Checked and rb_Click return early until window_Loaded sets
        /// Yes.
        /// </summary>
        enum YesNo { No, Yes }

        MainWindow _MainWindow;
        YesNo _Enum_YesNo;

        /// <summary>
        /// Public so the caller can read the values used after the dialog closes; each branch
        /// overwrites only its own fields, leaving the others at the constructor defaults.
        /// </summary>
        public int _Src_StartIndex;
        public int _Src_EndIndex;
        public int _Dest_Index;
        public string _Dest_Standard_Char;

        public wndMove_String(MainWindow main_window)
        {
            _Src_StartIndex = 1;
            _Src_EndIndex = 1;
            _Dest_Index = 1;
            _Dest_Standard_Char = "";

            InitializeComponent();

            this._MainWindow = main_window;
        }

        private void window_Loaded(object sender, RoutedEventArgs e)
        {
            Setting_cbStandardChar();
            Setting_rbMoveString_Kind();
            // This is set after both setup calls, so checking rbStandard_Digit during setup does
            // not switch the tab; Setting_rbMoveString_Kind writes Curr_State._MoveString_Kind
            // itself, so a kind left from an earlier opening does not stay.
            _Enum_YesNo = YesNo.Yes;
        }

        private void button_Click(object sender, RoutedEventArgs e)
        {
            // The branch follows the shared kind; if it matches neither value, nothing happens and
            // the dialog stays open.
            if (FolderRenamer.Data.Curr_State._MoveString_Kind == FolderRenamer.Data.MoveStringKind.Standard_Digit)
            {
                // Checks run in the order empty, numeric, at least 1, then range order, so
                // Convert.ToInt32 only sees text that Is_Number accepted. Each failure shows a
                // message, clears the box (not for empty boxes) and focuses it.
                if (txtSrc_StartIndex.Text == "")
                {
                    MessageBox.Show("시작위치를 입력해주세요.");
                    txtSrc_StartIndex.Focus();
                    return;
                }

                if (txtSrc_EndIndex.Text == "")
                {
                    MessageBox.Show("끝위치를 입력해주세요.");
                    txtSrc_EndIndex.Focus();
                    return;
                }

                if (txtDest_Index.Text == "")
                {
                    MessageBox.Show("대상위치를 입력해주세요.");
                    txtDest_Index.Focus();
                    return;
                }

                if (!FolderRenamer.Precess_File.Process_Exception.Is_Number(txtSrc_StartIndex.Text))
                {
                    MessageBox.Show("숫자만 입력해주세요.");
                    txtSrc_StartIndex.Text = "";
                    txtSrc_StartIndex.Focus();
                    return;
                }

                if (!FolderRenamer.Precess_File.Process_Exception.Is_Number(txtSrc_EndIndex.Text))
                {
                    MessageBox.Show("숫자만 입력해주세요.");
                    txtSrc_EndIndex.Text = "";
                    txtSrc_EndIndex.Focus();
                    return;
                }

                if (!FolderRenamer.Precess_File.Process_Exception.Is_Number(txtDest_Index.Text))
                {
                    MessageBox.Show("숫자만 입력해주세요.");
                    txtDest_Index.Text = "";
                    txtDest_Index.Focus();
                    return;
                }

                if (Convert.ToInt32(txtSrc_StartIndex.Text) <= 0)
                {
                    MessageBox.Show("1이상의 숫자를 입력해주세요.");
                    txtSrc_StartIndex.Text = "";
                    txtSrc_StartIndex.Focus();
                    return;
                }

                if (Convert.ToInt32(txtSrc_EndIndex.Text) <= 0)
                {
                    MessageBox.Show("1이상의 숫자를 입력해주세요.");
                    txtSrc_EndIndex.Text = "";
                    txtSrc_EndIndex.Focus();
                    return;
                }

                if (Convert.ToInt32(txtDest_Index.Text) <= 0)
                {
                    MessageBox.Show("1이상의 숫자를 입력해주세요.");
                    txtDest_Index.Text = "";
                    txtDest_Index.Focus();
                    return;
                }

                // Equal ends pass: start 3 and end 3 is a one-position range, while start 5 and
                // end 2 is rejected and only the end box is cleared.
                if (Convert.ToInt32(txtSrc_EndIndex.Text) < Convert.ToInt32(txtSrc_StartIndex.Text))
                {
                    MessageBox.Show("끝위치는 시작위치보다 큰 숫자만 입력할 수 있습니다.");
                    txtSrc_EndIndex.Text = "";
                    txtSrc_EndIndex.Focus();
                    return;
                }

                _Src_StartIndex = Convert.ToInt32(txtSrc_StartIndex.Text);
                _Src_EndIndex = Convert.ToInt32(txtSrc_EndIndex.Text);
                _Dest_Index = Convert.ToInt32(txtDest_Index.Text);

                _MainWindow.__Function_FolderInfo.Move_String(_Src_StartIndex, _Src_EndIndex, _Dest_Index, _MainWindow);

                // The text is built from the parsed values, so start 2, end 4 and destination 7
                // give "2~4 을(를) 7으로 이동하였습니다.".
                FolderRenamer.Etc_1.Modify_History.OneModifyHistory _OneModifyHistory = new FolderRenamer.Etc_1.Modify_History.OneModifyHistory();
                _OneModifyHistory._Kind = "변경";
                _OneModifyHistory._Title = "이동(숫자기준)";
                _OneModifyHistory._Contents = _Src_StartIndex + "~" + _Src_EndIndex + " 을(를) " + _Dest_Index + "으로 이동하였습니다.";
                // The entry is saved before the list box is redrawn, so it shows up right away.
                _MainWindow._Wnd_Modify_History.Save_OneModifyHistory_ToList(_OneModifyHistory);
                _MainWindow._Wnd_Modify_History.Output_ModifyHistory_ToListbox();

                DialogResult = true;
                this.Close();
            }
            else if (FolderRenamer.Data.Curr_State._MoveString_Kind == FolderRenamer.Data.MoveStringKind.Standard_Char)
            {

                // Character mode runs the same checks, except that the destination is text, so it
                // gets no numeric or range checks.
                if (txtSrc_StartIndex_Char.Text == "")
                {
                    MessageBox.Show("시작위치를 입력해주세요.");
                    txtSrc_StartIndex_Char.Focus();
                    return;
                }

                if (txtSrc_EndIndex_Char.Text == "")
                {
                    MessageBox.Show("끝위치를 입력해주세요.");
                    txtSrc_EndIndex_Char.Focus();
                    return;
                }

                if (txtDest_Standard_Char.Text == "")
                {
                    MessageBox.Show("이동지점문자를 입력해주세요.");
                    txtDest_Standard_Char.Focus();
                    return;
                }

                if (!FolderRenamer.Precess_File.Process_Exception.Is_Number(txtSrc_StartIndex_Char.Text))
                {
                    MessageBox.Show("숫자만 입력해주세요.");
                    txtSrc_StartIndex_Char.Text = "";
                    txtSrc_StartIndex_Char.Focus();
                    return;
                }

                if (!FolderRenamer.Precess_File.Process_Exception.Is_Number(txtSrc_EndIndex_Char.Text))
                {
                    MessageBox.Show("숫자만 입력해주세요.");
                    txtSrc_EndIndex_Char.Text = "";
                    txtSrc_EndIndex_Char.Focus();
                    return;
                }


                if (Convert.ToInt32(txtSrc_StartIndex_Char.Text) <= 0)
                {
                    MessageBox.Show("1이상의 숫자를 입력해주세요.");
                    txtSrc_StartIndex_Char.Text = "";
                    txtSrc_StartIndex_Char.Focus();
                    return;
                }

                if (Convert.ToInt32(txtSrc_EndIndex_Char.Text) <= 0)
                {
                    MessageBox.Show("1이상의 숫자를 입력해주세요.");
                    txtSrc_EndIndex_Char.Text = "";
                    txtSrc_EndIndex_Char.Focus();
                    return;
                }

                if (Convert.ToInt32(txtSrc_EndIndex_Char.Text) < Convert.ToInt32(txtSrc_StartIndex_Char.Text))
                {
                    MessageBox.Show("끝위치는 시작위치보다 큰 숫자만 입력할 수 있습니다.");
                    txtSrc_EndIndex_Char.Text = "";
                    txtSrc_EndIndex_Char.Focus();
                    return;
                }

                // Together with the empty check, this leaves exactly one character. Which side of
                // it the range lands on comes from Curr_State._MoveString_Location, which the
                // combo box sets.
                if (txtDest_Standard_Char.Text.Length > 1)
                {
                    MessageBox.Show("문자는 1개만 입력해주세요.");
                    txtDest_Standard_Char.Text = "";
                    txtDest_Standard_Char.Focus();
                    return;
                }

                _Src_StartIndex = Convert.ToInt32(txtSrc_StartIndex_Char.Text);
                _Src_EndIndex = Convert.ToInt32(txtSrc_EndIndex_Char.Text);
                _Dest_Standard_Char = txtDest_Standard_Char.Text;

                // Unlike digit mode, this branch adds no history entry.
                _MainWindow.__Function_FolderInfo.Move_String_StandardChar(_Src_StartIndex, _Src_EndIndex, _Dest_Standard_Char, _MainWindow);

                DialogResult = true;
                this.Close();
            }
        }

        private void btCancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            this.Close();
        }

        /// <summary>
        /// Return and Escape reuse the button handlers, which never read the dummy sender and args.
        /// </summary>
        private void window_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                button_Click(new object(), new RoutedEventArgs());
            }

            if (e.Key == Key.Escape)
            {
                btCancel_Click(new object(), new RoutedEventArgs());
            }
        }

        private void Hyperlink_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            // Ignores the hyperlink's own target and starts a fixed address with the system
            // handler.
            Process.Start("https://github.com//AldeRo");
        }

        /// <summary>
        /// After setup, any Checked event routed here switches to digit mode and shows tab 0.
        /// </summary>
        private void rb_Checked(object sender, RoutedEventArgs e)
        {
            if (_Enum_YesNo == YesNo.No)
            {
                return;
            }

            FolderRenamer.Data.Curr_State._MoveString_Kind = FolderRenamer.Data.MoveStringKind.Standard_Digit;
            tabMain_Setting.SelectedIndex = 0;
        }

        /// <summary>
        /// Setting IsChecked in code raises Checked but not Click, so only a user click reaches
        /// this handler, which selects character mode and tab 1.
        /// </summary>
        private void rb_Click(object sender, RoutedEventArgs e)
        {
            if (_Enum_YesNo == YesNo.No)
            {
                return;
            }

            FolderRenamer.Data.Curr_State._MoveString_Kind = FolderRenamer.Data.MoveStringKind.Standard_Char;
            tabMain_Setting.SelectedIndex = 1;
        }

        private void cbStandard_Char_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Index 0 is the "front" item and 1 the "back" item, in the order
            // Setting_cbStandardChar adds them. Any other index, such as -1, leaves the location
            // unchanged.
            if (cbStandard_Char.SelectedIndex == 0)
            {
                FolderRenamer.Data.Curr_State._MoveString_Location = FolderRenamer.Data.MoveStirngLocation.StandardChar_Front;
                return;
            }

            if (cbStandard_Char.SelectedIndex == 1)
            {
                FolderRenamer.Data.Curr_State._MoveString_Location = FolderRenamer.Data.MoveStirngLocation.StandardChar_Back;
                return;
            }
        }


        /// <summary>
        /// This item order must match the index tests in cbStandard_Char_SelectionChanged.
        /// </summary>
        void Setting_cbStandardChar()
        {
            cbStandard_Char.Items.Add("매칭된 문자 앞에 이동");
            cbStandard_Char.Items.Add("매칭된 문자 뒤에 이동");
        }

        void Setting_rbMoveString_Kind()
        {
            rbStandard_Digit.IsChecked = true;
            FolderRenamer.Data.Curr_State._MoveString_Kind = FolderRenamer.Data.MoveStringKind.Standard_Digit;
            // Selecting index 0 raises SelectionChanged, so each load resets the location to front
            // as well as the kind to digit.
            cbStandard_Char.SelectedIndex = 0;
        }
    }
}
