/*
 * Edits the program's hotkey table in a dialog of thirty rows, each made of an enable box, Ctrl,
 * Shift and Alt boxes and a key ComboBox, matched across five lists by position. On load it copies
 * the shared Hot_Key lists into the controls and only then attaches the change handlers, so the
 * initial fill raises none of them. Each handler finds its row, stores it in CheckBox_Index and
 * asks Is_Duplication_Hotkey whether another row now has the same modifiers and key. A clash, or a
 * row left with no modifier and a key from noAlphabetKey, is reported in a message box and the
 * control is set back. Accepted changes set _Is_Modified_Hotkey, and OK then writes every row back
 * to Hot_Key and flags the main window, while Cancel writes nothing.
 */
using System; //Enum
using System.Collections.Generic; //Using List<string>()
using System.Windows; //Window, RoutedEventArgs
using System.Windows.Controls; //TextBox, CheckBox, ComboBox


using FolderRenamer.Data;

namespace FolderRenamer.Etc_1.Shortcut_Key
{
    /// <summary>
    /// Interaction logic for wndShortcut_Edit.xaml
    /// </summary>
    public partial class wndShortcut_Edit : Window
    {
        /// <summary>
        /// Row i's controls sit at position i in this list and in the four lists below, in the
        /// order AddControl_To_List and ModComboBox_AddCombo add them, and every handler relies on
        /// that shared index.
        /// </summary>
        private List<CheckBox> cb_Hotkeys = new List<CheckBox>(); //Normal Key 사용여부 CheckBox 저장용
        private List<CheckBox> cb_Ctrl = new List<CheckBox>(); //Ctrl 조합사용여부 CheckBox 저장용
        private List<CheckBox> cb_Shift = new List<CheckBox>(); //Shift 조합사용여부 CheckBox 저장용
        private List<CheckBox> cb_Alt = new List<CheckBox>(); //Alt 조합사용여부 CheckBox 저장용
        /// <summary>
        /// Every combo holds the same item list from ComboBox_AddItem, so equal SelectedIndex
        /// values in two rows mean the same key, which lets Is_Duplication_Hotkey compare indexes
        /// instead of text.
        /// </summary>
        private List<ComboBox> cb_NomralKeys = new List<ComboBox>(); //Normal Key 선택 ComboBox 저장용

        /// <summary>
        /// Row of the control whose event is being handled. Each handler sets it from the sender's
        /// Name before calling Is_Duplication_Hotkey or IsEnabled_CheckRequest, which read it
        /// instead of taking a parameter; if the sender's name matches no list entry, the value
        /// left by the previous event is used.
        /// </summary>
        private int CheckBox_Index; //핫키 중복체크를 위한 변수
        /// <summary>
        /// Set by Is_Duplication_Hotkey to the first other row that clashes, and read only right
        /// after a true result to name that row in the warning.
        /// </summary>
        private int Overlap_Index; //핫키 중복체크를 위한 변수
        /// <summary>
        /// Holds the combo index each row had when the dialog opened. A refused combo change rolls
        /// back to this value. Each accepted change updates it, so a rollback returns to the last
        /// accepted key, which no other row has taken since.
        /// </summary>
        private List<int> COMBO_SELECTED_NORMAL_KEYcode = new List<int>(); //ComboBox 콤보박스의 기존 값을 저장하는 변수

        /// <summary>
        /// Set true by every accepted change and never cleared in this class, so a change the user
        /// later undoes by hand still makes OK write all rows back.
        /// </summary>
        public bool _Is_Modified_Hotkey; //변경점이 생겼는지 여부판단 후 Hotkey 다시 로드할지 여부판단 변수
        /// <summary>
        /// Only its flag is set on OK; the new values reach it through the shared Hot_Key lists.
        /// </summary>
        private MainWindow Main_Wnd; //Hotkey 재로드를 위한 Main_Wnd클래스 변수
        private Program_Setting_IO setingReader = new Program_Setting_IO(); //설정정보 파일 로드 클래스
        /// <summary>
        /// Key names refused for a row that has no Ctrl, Shift or Alt. They are compared as exact
        /// strings with the combo's selected text, so each must be spelled as in NormalKeyList; a
        /// key not in this list, such as F5 or A, is accepted on its own.
        /// </summary>
        private List<string> noAlphabetKey = new List<string>() { "None", "IME_Hanguel", "IME_Hanja", "LWin", "RWin", "Number_0" , "Number_1", "Number_2", "Number_3", "Number_4", 
            "Number_5", "Number_6", "Number_7", "Number_8", "Number_9", "Num_Multiply", "Num_Add", "Num_Separator", "Num_Subtract", 
            "Num_Decimal", "Num_Divide", "Num_Enter", "Num_Lock", "LeftShift", "RightShift", "LeftCtrl", "RightCtrl", "LeftAlt", "RightAlt" }; //ComboBox에 Alphabet키 이외에 선택되지 않게 잠금

        /// <summary>
        /// Keeps the main window so OK can raise its reload flag; the controls are filled later in
        /// the Loaded handler, not here.
        /// </summary>
        public wndShortcut_Edit(MainWindow main_window)
        {
            InitializeComponent();
            Main_Wnd = main_window; //핫키 재로드를 위해 Main_Window 상에서 이 윈도우를 호출할 시 this keyword 값을 받아옴
        }

        //wndShortcut_Edit.XAML 로드 시
        void wndShortcut_Edit_Loaded(object o, RoutedEventArgs s)
        {
            // The order of these calls matters: items must exist before
            // CheckComboBox_SelectedIndex looks them up, or IndexOf gives -1 for every row, and
            // ModComboBox_SelectedIndex must run after the selections are made because it records
            // them as each row's rollback value.
            AddControl_To_List(); //컨트롤 List에 편입
            ModComboBox_AddCombo(); //ComboBox 컨트롤 List에 편입
            ComboBox_AddItem(); //설정창 고속키 콤보박스 설정 (Key)

            // All initial state is set before any handler is attached below, so setting IsChecked
            // and SelectedIndex here shows no messages, runs no duplicate checks and leaves
            // _Is_Modified_Hotkey false.
            CheckControl_UseHotKey(); //현재 사용하는 Hotkey 값에 해당하는 CheckBox 체크
            CheckComboBox_SelectedIndex(); //현재 사용하는 Hotkey 값에 해당하는 ComboBox 선택
            ModComboBox_SelectedIndex(); //ComboBox 기존 값 저장


            //Normal Key CheckBox Check
            for (int i = 0; i < cb_Hotkeys.Count; i++) 
            {   
                // Each row has both Checked and Unchecked handlers. A handler that reverts a
                // modifier box raises the opposite event, which runs its checks again on the
                // restored row; the enable box's handlers detach the opposite one for their revert.
                cb_Hotkeys[i].Checked += UseHotKey_Checked;
            }

            //Normal Key CheckBox UnCheck
            for (int i = 0; i < cb_Hotkeys.Count; i++)
            {  
                cb_Hotkeys[i].Unchecked += UseHotKey_UnChecked;
            }

            //Ctrl CheckBox Check
            for (int i = 0; i < cb_Ctrl.Count; i++)
            {
                cb_Ctrl[i].Checked += Use_Ctrl_Checked;
            }

            //Ctrl CheckBox UnCheck
            for (int i = 0; i < cb_Ctrl.Count; i++)
            {
                cb_Ctrl[i].Unchecked += Use_Ctrl_UnChecked;
            }

            //Shift CheckBox Check
            for (int i = 0; i < cb_Shift.Count; i++)
            {
                cb_Shift[i].Checked += Use_Shift_Checked;
            }

            //Shift CheckBox UnCheck
            for (int i = 0; i < cb_Shift.Count; i++)
            {
                cb_Shift[i].Unchecked += Use_Shift_UnChecked;
            }

            //Alt CheckBox Check
            for (int i = 0; i < cb_Alt.Count; i++)
            {
                cb_Alt[i].Checked += Use_Alt_Checked;
            }

            //ALt CheckBox UnCheck
            for (int i = 0; i < cb_Alt.Count; i++)
            {
                cb_Alt[i].Unchecked += Use_Alt_UnChecked;
            }

            //ComboBox Selection Changed
            for (int i = 0; i < cb_NomralKeys.Count; i++)
            {
                // SelectionChanged is also raised when ModKey_SelectionChanged sets SelectedIndex
                // back, so that handler can run again nested inside itself.
                cb_NomralKeys[i].SelectionChanged += ModKey_SelectionChanged;
            }


        }

        //Normal Key CheckBox CheckChanged
        private void UseHotKey_Checked(object o, RoutedEventArgs s)
        {
            // The sender is found by Name in cb_Hotkeys, and its position becomes CheckBox_Index
            // for the checks below.
            CheckBox check_box = (CheckBox)o;
            for (int i = 0; i < cb_Hotkeys.Count; i++)
            {
                if (cb_Hotkeys[i].Name == check_box.Name)
                {
                    CheckBox_Index = i;
                    break;
                }
            }

            #region check if DuplicationHotkey
            // The test uses the row's modifiers and key, which the enable box does not change, and
            // ignores whether other rows are enabled. For example, if rows 3 and 7 both hold
            // Ctrl+A, checking row 7's enable box finds row 3 and is refused.
            if (Is_Duplication_Hotkey())
            {
                // The Content of the other row's enable box, not of the clicked one, names the
                // clashing hotkey in the warning.
                string combokey = cb_Hotkeys[Overlap_Index].Content.ToString();
                MessageBox.Show(combokey + "는 이미 등록된 핫키이므로 변경이 불가합니다.", "경고", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                // The enable box takes no part in the duplicate check, so UseHotKey_UnChecked would
                // find the same clash and turn the box back on. It is detached for the revert.
                check_box.Unchecked -= UseHotKey_UnChecked;
                check_box.IsChecked = false;
                check_box.Unchecked += UseHotKey_UnChecked;
            }
            else
            {
                // Enabling the row unlocks its modifier boxes and key combo, which
                // CheckControl_UseHotKey locks for rows loaded as disabled.
                cb_Ctrl[CheckBox_Index].IsEnabled = true;
                cb_Shift[CheckBox_Index].IsEnabled = true;
                cb_Alt[CheckBox_Index].IsEnabled = true;
                cb_NomralKeys[CheckBox_Index].IsEnabled = true;

                _Is_Modified_Hotkey = true;
            }
            #endregion
        }

        //Normal Key CheckBox CheckChanged
        private void UseHotKey_UnChecked(object o, RoutedEventArgs s)
        {
            CheckBox check_box = (CheckBox)o;
            for (int i = 0; i < cb_Hotkeys.Count; i++)
            {
                if (cb_Hotkeys[i].Name == check_box.Name)
                {
                    CheckBox_Index = i;
                    break;
                }
            }

            #region check if DuplicationHotkey
            if (Is_Duplication_Hotkey())
            {
                string combokey = cb_Hotkeys[Overlap_Index].Content.ToString();
                MessageBox.Show(combokey + "는 이미 등록된 핫키이므로 변경이 불가합니다.", "경고", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                // UseHotKey_Checked would find the same clash and turn the box back off, so it is
                // detached for the revert.
                check_box.Checked -= UseHotKey_Checked;
                check_box.IsChecked = true;
                check_box.Checked += UseHotKey_Checked;
            }
            else
            {
                // Disabling only locks the row's controls and keeps their values, so the row still
                // counts in duplicate checks made for other rows.
                cb_Ctrl[CheckBox_Index].IsEnabled = false;
                cb_Shift[CheckBox_Index].IsEnabled = false;
                cb_Alt[CheckBox_Index].IsEnabled = false;
                cb_NomralKeys[CheckBox_Index].IsEnabled = false;

                _Is_Modified_Hotkey = true;
            }
            #endregion
        }

        //Ctrl CheckBox CheckChanged
        private void Use_Ctrl_Checked(object o, RoutedEventArgs s)
        {
            CheckBox check_box = (CheckBox)o;
            for (int i = 0; i < cb_Ctrl.Count; i++)
            {
                if (cb_Ctrl[i].Name == check_box.Name)
                {
                    CheckBox_Index = i;
                    break;
                }
            }

            #region check if DuplicationHotkey
            // Checking a modifier needs only the duplicate test; with this box on, the row cannot
            // be left without a modifier, so the bare-key test is not run.
            if (Is_Duplication_Hotkey())
            {
                string combokey = cb_Hotkeys[Overlap_Index].Content.ToString();
                MessageBox.Show(combokey + "는 이미 등록된 핫키이므로 변경이 불가합니다.", "경고", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                check_box.IsChecked = false;
            }
            else
                _Is_Modified_Hotkey = true;
            #endregion
        }

        //Ctrl CheckBox CheckChanged
        private void Use_Ctrl_UnChecked(object o, RoutedEventArgs s)
        {
            CheckBox check_box = (CheckBox)o;
            for (int i = 0; i < cb_Ctrl.Count; i++)
            {
                if (cb_Ctrl[i].Name == check_box.Name)
                {
                    CheckBox_Index = i;
                    break;
                }
            }

            #region check if DuplicationHotkey
            // Example: row 1 is Shift+B and row 4 is Ctrl+Shift+B; unchecking Ctrl on row 4 makes
            // it Shift+B, which matches row 1, so the change is refused and Ctrl is checked again.
            if (Is_Duplication_Hotkey())
            {
                string combokey = cb_Hotkeys[Overlap_Index].Content.ToString();
                MessageBox.Show(combokey + "는 이미 등록된 핫키이므로 변경이 불가합니다.", "경고", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                check_box.IsChecked = true;
            }
            else
            {
                #region Nomal키가 알파벳 이외의 키인 경우 사용불가
                // Runs only after the duplicate test passes. It refuses the change when no
                // modifier is left and the row's key is in noAlphabetKey. For example, unchecking
                // the last modifier on a row whose key is Number_5 is refused, while the same change
                // with key A is accepted.
                if (IsEnabled_CheckRequest() && !Check_ExceptedNormalKey(CheckBox_Index)) //Ctrl, Shift, Alt가 사용하지 않은 경우 Normal Key Check
                {
                    MessageBox.Show("알파벳키 이외의 키값은 복합조합(Ctrl, Shift, Alt) 사용불가능"); //단일 핫키는 Normal Key를 선택할 수 있지만 그렇지 않은 경우 프로그램 오류 발생
                    check_box.IsChecked = true;
                }
                else
                    _Is_Modified_Hotkey = true;
                #endregion
            }
            #endregion
        }

        //Shift CheckBox CheckChanged
        private void Use_Shift_Checked(object o, RoutedEventArgs s)
        {
            CheckBox check_box = (CheckBox)o;
            for (int i = 0; i < cb_Shift.Count; i++)
            {
                if (cb_Shift[i].Name == check_box.Name)
                {
                    CheckBox_Index = i;
                    break;
                }
            }

            #region check if DuplicationHotkey
            // Same single duplicate test as Use_Ctrl_Checked, for the Shift box.
            if (Is_Duplication_Hotkey())
            {
                string combokey = cb_Hotkeys[Overlap_Index].Content.ToString();
                MessageBox.Show(combokey + "는 이미 등록된 핫키이므로 변경이 불가합니다.", "경고", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                check_box.IsChecked = false;
            }
            else
                _Is_Modified_Hotkey = true;
            #endregion
        }

        //Shift CheckBox CheckChanged
        private void Use_Shift_UnChecked(object o, RoutedEventArgs s)
        {
            CheckBox check_box = (CheckBox)o;
            for (int i = 0; i < cb_Shift.Count; i++)
            {
                if (cb_Shift[i].Name == check_box.Name)
                {
                    CheckBox_Index = i;
                    break;
                }
            }

            #region check if DuplicationHotkey
            // Runs the same two tests as Use_Ctrl_UnChecked, in the same order, for the Shift box:
            // the duplicate test first, then the bare-key test only if that passes.
            if (Is_Duplication_Hotkey())
            {
                string combokey = cb_Hotkeys[Overlap_Index].Content.ToString();
                MessageBox.Show(combokey + "는 이미 등록된 핫키이므로 변경이 불가합니다.", "경고", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                check_box.IsChecked = true;
            }
            else
            {
                #region Nomal키가 알파벳 이외의 키인 경우 사용불가
                if (IsEnabled_CheckRequest() && !Check_ExceptedNormalKey(CheckBox_Index)) //Ctrl, Shift, Alt가 사용하지 않은 경우 Normal Key Check
                {
                    MessageBox.Show("알파벳키 이외의 키값은 복합조합(Ctrl, Shift, Alt) 사용불가능"); //단일 핫키는 Normal Key를 선택할 수 있지만 그렇지 않은 경우 프로그램 오류 발생
                    check_box.IsChecked = true;
                }
                else
                    _Is_Modified_Hotkey = true;
                #endregion
            }
            #endregion
        }

        //ALt CheckBox CheckChanged
        private void Use_Alt_Checked(object o, RoutedEventArgs s)
        {
            CheckBox check_box = (CheckBox)o;
            for (int i = 0; i < cb_Alt.Count; i++)
            {
                if (cb_Alt[i].Name == check_box.Name)
                {
                    CheckBox_Index = i;
                    break;
                }
            }

            #region check if DuplicationHotkey
            // Same single duplicate test as Use_Ctrl_Checked, for the Alt box.
            if (Is_Duplication_Hotkey())
            {
                string combokey = cb_Hotkeys[Overlap_Index].Content.ToString();
                MessageBox.Show(combokey + "는 이미 등록된 핫키이므로 변경이 불가합니다.", "경고", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                check_box.IsChecked = false;
            }
            else
                _Is_Modified_Hotkey = true;
            #endregion
        }

        //ALt CheckBox CheckChanged
        private void Use_Alt_UnChecked(object o, RoutedEventArgs s)
        {
            CheckBox check_box = (CheckBox)o;
            for (int i = 0; i < cb_Alt.Count; i++)
            {
                if (cb_Alt[i].Name == check_box.Name)
                {
                    CheckBox_Index = i;
                    break;
                }
            }

            #region check if DuplicationHotkey
            // Same two tests as Use_Ctrl_UnChecked for the Alt box; for example, unchecking Alt on
            // Alt+K while another row is a bare K is refused by the duplicate test.
            if (Is_Duplication_Hotkey())
            {
                string combokey = cb_Hotkeys[Overlap_Index].Content.ToString();
                MessageBox.Show(combokey + "는 이미 등록된 핫키이므로 변경이 불가합니다.", "경고", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                check_box.IsChecked = true;
            }
            else
            {
                #region Nomal키가 알파벳 이외의 키인 경우 사용불가
                if (IsEnabled_CheckRequest() && !Check_ExceptedNormalKey(CheckBox_Index)) //Ctrl, Shift, Alt가 사용하지 않은 경우 Normal Key Check
                {
                    MessageBox.Show("알파벳키 이외의 키값은 복합조합(Ctrl, Shift, Alt) 사용불가능"); //단일 핫키는 Normal Key를 선택할 수 있지만 그렇지 않은 경우 프로그램 오류 발생
                    check_box.IsChecked = true;
                }
                else
                    _Is_Modified_Hotkey = true;
                #endregion
            }
            #endregion
        }

        //ComboBox Selection Change
        private void ModKey_SelectionChanged(object o, RoutedEventArgs s)
        {
            // The row is matched by the combo's Name, the same way the check box handlers match
            // theirs.
            ComboBox _comboBox = (ComboBox)o;

            for (int i = 0; i < cb_NomralKeys.Count; i++)
            {
                if(cb_NomralKeys[i].Name == _comboBox.Name)
                {
                    CheckBox_Index = i;
                    break;
                }
            }

            #region check if DuplicationHotkey
            // When SelectionChanged is raised, SelectedIndex already holds the new choice, so both
            // tests judge the new key and a refusal has to set the old index back.
            if (Is_Duplication_Hotkey())
            {
                    string combokey = cb_Hotkeys[Overlap_Index].Content.ToString();
                    MessageBox.Show(combokey + "는 이미 등록된 핫키이므로 변경이 불가합니다.", "경고", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    // Rolls back to the last accepted index. If that is still the load-time -1
                    // (the saved key was not in the list), the row is left with no selection.
                    _comboBox.SelectedIndex = COMBO_SELECTED_NORMAL_KEYcode[CheckBox_Index];
            }
            else
            {
                #region Nomal키가 알파벳 이외의 키인 경우 사용불가
                // Example: on a row with no modifier, choosing Num_Add is refused and set back,
                // while choosing F5 passes because F5 is not in noAlphabetKey.
                if(IsEnabled_CheckRequest() && !Check_ExceptedNormalKey(CheckBox_Index))
                {
                    MessageBox.Show("알파벳키 이외의 키값은 복합조합(Ctrl, Shift, Alt) 사용불가능"); //단일 핫키는 Normal Key를 선택할 수 있지만 그렇지 않은 경우 프로그램 오류 발생
                    // Setting SelectedIndex here raises SelectionChanged again, so this handler
                    // runs once more on the restored index before this call returns.
                    _comboBox.SelectedIndex = COMBO_SELECTED_NORMAL_KEYcode[CheckBox_Index];
                }
                else
                {
                    // Only an accepted choice becomes the row's new rollback value.
                    COMBO_SELECTED_NORMAL_KEYcode[CheckBox_Index] = _comboBox.SelectedIndex;
                    _Is_Modified_Hotkey = true;
                }
                #endregion
            }
            #endregion
        }

        //OK button 누른 경우
        private void OK_Button_Click(object o, RoutedEventArgs s)
        {
            // Hot_Key is rewritten only when some change was accepted; otherwise OK leaves the
            // shared lists and the main window's flag untouched.
            if (_Is_Modified_Hotkey) //Hotkey 값 변경점이 있는 경우
            {
                ControlHotkeySettingData();

                // Only the flag is passed on; the new values travel through the Hot_Key lists
                // written by ControlHotkeySettingData just above.
                Main_Wnd._Is_Modified_Hotkey = true;
            }
            
            //변경된 Hotkey 반영
            DialogResult = true;
            // Setting DialogResult is valid only for a window opened with ShowDialog and throws
            // InvalidOperationException for one opened with Show, so this dialog must be shown
            // modally.
            Close();
        }

        //Cancel button 누른 경우
        private void Cancel_Button_Click(object o, RoutedEventArgs s)
        {
            // Nothing is written to Hot_Key, so every change made in the controls is dropped, even
            // when _Is_Modified_Hotkey is true.
            DialogResult = false;
            Close();
        }

        //String to Int
        private bool IsNumeric(string _str)
        {
            int n = 0;
            // True only when the whole text parses as an Int32, e.g. "42" gives true, while "4.2"
            // or "99999999999", which overflows, gives false.
            return int.TryParse(_str, out n);
        }

        //ComboBox Mod key에 들어갈 Alphabet String 선언
        private void ComboBox_AddItem()
        {
            //Normal Key List
            List<string> NormalKeyList = new List<string>() { "None", "IME_Hanguel", "IME_Hanja", "LWin", "RWin",
                                                                               "Number_0", "Number_1", "Number_2", "Number_3", "Number_4", "Number_5", "Number_6", "Number_7", "Number_8", "Number_9",
                                                                               "Num_Multiply", "Num_Add", "Num_Separator", "Num_Subtract", "Num_Decimal", "Num_Divide", "Num_Enter", "Num_Lock",
                                                                               "A", "B", "C", "D", "E", "F", "G", "H", "I", "J", "K", "L", "M", "N", "O", "P", "Q", "R", "S", "T", "U", "V", "W", "X", "Y", "Z",
                                                                               "F1", "F2", "F3", "F4", "F5", "F6", "F7", "F8", "F9", "F10", "F11", "F12", "F13", "F14", "F15", "F16", "F17", "F18", "F19", "F20", "F21", "F22", "F23", "F24",
                                                                               "Back", "BackSpace", "Tab", "Capital", "Keypad0", "Keypad1", "Keypad2", "Keypad3", "Keypad4", "Keypad5", "Keypad6", "Keypad7", "Keypad8", "Keypad9", "Keypad00",
                                                                               "Insert", "Delete", "Up", "Down", "Left", "Right", "Prior", "Next", "Home", "End", "Scroll", "Pause", "Apps", "Clear", "Shift", "ShiftLeft", "ShiftRight", "Ctrl", "CtrlLeft", "CtrlRight", "Alt", "AltLeft" ,"AltRight",
                                                                               "PrintScreen", "NumPad0", "NumPad1", "NumPad2", "NumPad3", "NumPad4", "NumPad5", "NumPad6", "NumPad7", "NumPad8", "NumPad9", "Enter", "LeftShift", "RightShift", "LeftCtrl", "RightCtrl", "LeftAlt", "RightAlt", "NumPad00", "PageUp", "PageDown",
                                                                               "Escape", "Space" };

            // The same list goes into every combo in the same order, so index 0 is None in each
            // row and an index means the same key in all rows. Each entry must also be a NormalKey
            // member name, because ControlHotkeySettingData parses the selected text with
            // Enum.Parse.
            for (int i=0;i < NormalKeyList.Count;i++)
            {
                cbHotkey_Normal_0.Items.Add(NormalKeyList[i]);
                cbHotkey_Normal_1.Items.Add(NormalKeyList[i]);
                cbHotkey_Normal_2.Items.Add(NormalKeyList[i]);
                cbHotkey_Normal_3.Items.Add(NormalKeyList[i]);
                cbHotkey_Normal_4.Items.Add(NormalKeyList[i]);
                cbHotkey_Normal_5.Items.Add(NormalKeyList[i]);
                cbHotkey_Normal_6.Items.Add(NormalKeyList[i]);
                cbHotkey_Normal_7.Items.Add(NormalKeyList[i]);
                cbHotkey_Normal_8.Items.Add(NormalKeyList[i]);
                cbHotkey_Normal_9.Items.Add(NormalKeyList[i]);
                cbHotkey_Normal_10.Items.Add(NormalKeyList[i]);
                cbHotkey_Normal_11.Items.Add(NormalKeyList[i]);
                cbHotkey_Normal_12.Items.Add(NormalKeyList[i]);
                cbHotkey_Normal_13.Items.Add(NormalKeyList[i]);
                cbHotkey_Normal_14.Items.Add(NormalKeyList[i]);
                cbHotkey_Normal_15.Items.Add(NormalKeyList[i]);
                cbHotkey_Normal_16.Items.Add(NormalKeyList[i]);
                cbHotkey_Normal_17.Items.Add(NormalKeyList[i]);
                cbHotkey_Normal_18.Items.Add(NormalKeyList[i]);
                cbHotkey_Normal_19.Items.Add(NormalKeyList[i]);
                cbHotkey_Normal_20.Items.Add(NormalKeyList[i]);
                cbHotkey_Normal_21.Items.Add(NormalKeyList[i]);
                cbHotkey_Normal_22.Items.Add(NormalKeyList[i]);
                cbHotkey_Normal_23.Items.Add(NormalKeyList[i]);
                cbHotkey_Normal_24.Items.Add(NormalKeyList[i]);
                cbHotkey_Normal_25.Items.Add(NormalKeyList[i]);
                cbHotkey_Normal_26.Items.Add(NormalKeyList[i]);
                cbHotkey_Normal_27.Items.Add(NormalKeyList[i]);
                cbHotkey_Normal_28.Items.Add(NormalKeyList[i]);
                cbHotkey_Normal_29.Items.Add(NormalKeyList[i]);
            }

        }

        //컨트롤 List에 편입
        private void AddControl_To_List()
        {
            //Hotkeys CheckBox 변수 List에 편입
            cb_Hotkeys.Add(cbHotkey_Name_0);
            // Position in each list is the row number used everywhere else, so the numeric suffix
            // and the Add order must agree across these four check box lists and the combo list.
            cb_Hotkeys.Add(cbHotkey_Name_1);
            cb_Hotkeys.Add(cbHotkey_Name_2);
            cb_Hotkeys.Add(cbHotkey_Name_3);
            cb_Hotkeys.Add(cbHotkey_Name_4);
            cb_Hotkeys.Add(cbHotkey_Name_5);
            cb_Hotkeys.Add(cbHotkey_Name_6);
            cb_Hotkeys.Add(cbHotkey_Name_7);
            cb_Hotkeys.Add(cbHotkey_Name_8);
            cb_Hotkeys.Add(cbHotkey_Name_9);
            cb_Hotkeys.Add(cbHotkey_Name_10);
            cb_Hotkeys.Add(cbHotkey_Name_11);
            cb_Hotkeys.Add(cbHotkey_Name_12);
            cb_Hotkeys.Add(cbHotkey_Name_13);
            cb_Hotkeys.Add(cbHotkey_Name_14);
            cb_Hotkeys.Add(cbHotkey_Name_15);
            cb_Hotkeys.Add(cbHotkey_Name_16);
            cb_Hotkeys.Add(cbHotkey_Name_17);
            cb_Hotkeys.Add(cbHotkey_Name_18);
            cb_Hotkeys.Add(cbHotkey_Name_19);
            cb_Hotkeys.Add(cbHotkey_Name_20);
            cb_Hotkeys.Add(cbHotkey_Name_21);
            cb_Hotkeys.Add(cbHotkey_Name_22);
            cb_Hotkeys.Add(cbHotkey_Name_23);
            cb_Hotkeys.Add(cbHotkey_Name_24);
            cb_Hotkeys.Add(cbHotkey_Name_25);
            cb_Hotkeys.Add(cbHotkey_Name_26);
            cb_Hotkeys.Add(cbHotkey_Name_27);
            cb_Hotkeys.Add(cbHotkey_Name_28);
            cb_Hotkeys.Add(cbHotkey_Name_29);

            //Hotkeys Ctrl CheckBox 변수 List에 편입
            cb_Ctrl.Add(cbHotkey_Ctrl_0);
            cb_Ctrl.Add(cbHotkey_Ctrl_1);
            cb_Ctrl.Add(cbHotkey_Ctrl_2);
            cb_Ctrl.Add(cbHotkey_Ctrl_3);
            cb_Ctrl.Add(cbHotkey_Ctrl_4);
            cb_Ctrl.Add(cbHotkey_Ctrl_5);
            cb_Ctrl.Add(cbHotkey_Ctrl_6);
            cb_Ctrl.Add(cbHotkey_Ctrl_7);
            cb_Ctrl.Add(cbHotkey_Ctrl_8);
            cb_Ctrl.Add(cbHotkey_Ctrl_9);
            cb_Ctrl.Add(cbHotkey_Ctrl_10);
            cb_Ctrl.Add(cbHotkey_Ctrl_11);
            cb_Ctrl.Add(cbHotkey_Ctrl_12);
            cb_Ctrl.Add(cbHotkey_Ctrl_13);
            cb_Ctrl.Add(cbHotkey_Ctrl_14);
            cb_Ctrl.Add(cbHotkey_Ctrl_15);
            cb_Ctrl.Add(cbHotkey_Ctrl_16);
            cb_Ctrl.Add(cbHotkey_Ctrl_17);
            cb_Ctrl.Add(cbHotkey_Ctrl_18);
            cb_Ctrl.Add(cbHotkey_Ctrl_19);
            cb_Ctrl.Add(cbHotkey_Ctrl_20);
            cb_Ctrl.Add(cbHotkey_Ctrl_21);
            cb_Ctrl.Add(cbHotkey_Ctrl_22);
            cb_Ctrl.Add(cbHotkey_Ctrl_23);
            cb_Ctrl.Add(cbHotkey_Ctrl_24);
            cb_Ctrl.Add(cbHotkey_Ctrl_25);
            cb_Ctrl.Add(cbHotkey_Ctrl_26);
            cb_Ctrl.Add(cbHotkey_Ctrl_27);
            cb_Ctrl.Add(cbHotkey_Ctrl_28);
            cb_Ctrl.Add(cbHotkey_Ctrl_29);

            //Hotkeys Shift CheckBox 변수 List에 편입
            cb_Shift.Add(cbHotkey_Shift_0);
            cb_Shift.Add(cbHotkey_Shift_1);
            cb_Shift.Add(cbHotkey_Shift_2);
            cb_Shift.Add(cbHotkey_Shift_3);
            cb_Shift.Add(cbHotkey_Shift_4);
            cb_Shift.Add(cbHotkey_Shift_5);
            cb_Shift.Add(cbHotkey_Shift_6);
            cb_Shift.Add(cbHotkey_Shift_7);
            cb_Shift.Add(cbHotkey_Shift_8);
            cb_Shift.Add(cbHotkey_Shift_9);
            cb_Shift.Add(cbHotkey_Shift_10);
            cb_Shift.Add(cbHotkey_Shift_11);
            cb_Shift.Add(cbHotkey_Shift_12);
            cb_Shift.Add(cbHotkey_Shift_13);
            cb_Shift.Add(cbHotkey_Shift_14);
            cb_Shift.Add(cbHotkey_Shift_15);
            cb_Shift.Add(cbHotkey_Shift_16);
            cb_Shift.Add(cbHotkey_Shift_17);
            cb_Shift.Add(cbHotkey_Shift_18);
            cb_Shift.Add(cbHotkey_Shift_19);
            cb_Shift.Add(cbHotkey_Shift_20);
            cb_Shift.Add(cbHotkey_Shift_21);
            cb_Shift.Add(cbHotkey_Shift_22);
            cb_Shift.Add(cbHotkey_Shift_23);
            cb_Shift.Add(cbHotkey_Shift_24);
            cb_Shift.Add(cbHotkey_Shift_25);
            cb_Shift.Add(cbHotkey_Shift_26);
            cb_Shift.Add(cbHotkey_Shift_27);
            cb_Shift.Add(cbHotkey_Shift_28);
            cb_Shift.Add(cbHotkey_Shift_29);

            //Hotkeys Alt CheckBox 변수 List에 편입
            cb_Alt.Add(cbHotkey_Alt_0);
            cb_Alt.Add(cbHotkey_Alt_1);
            cb_Alt.Add(cbHotkey_Alt_2);
            cb_Alt.Add(cbHotkey_Alt_3);
            cb_Alt.Add(cbHotkey_Alt_4);
            cb_Alt.Add(cbHotkey_Alt_5);
            cb_Alt.Add(cbHotkey_Alt_6);
            cb_Alt.Add(cbHotkey_Alt_7);
            cb_Alt.Add(cbHotkey_Alt_8);
            cb_Alt.Add(cbHotkey_Alt_9);
            cb_Alt.Add(cbHotkey_Alt_10);
            cb_Alt.Add(cbHotkey_Alt_11);
            cb_Alt.Add(cbHotkey_Alt_12);
            cb_Alt.Add(cbHotkey_Alt_13);
            cb_Alt.Add(cbHotkey_Alt_14);
            cb_Alt.Add(cbHotkey_Alt_15);
            cb_Alt.Add(cbHotkey_Alt_16);
            cb_Alt.Add(cbHotkey_Alt_17);
            cb_Alt.Add(cbHotkey_Alt_18);
            cb_Alt.Add(cbHotkey_Alt_19);
            cb_Alt.Add(cbHotkey_Alt_20);
            cb_Alt.Add(cbHotkey_Alt_21);
            cb_Alt.Add(cbHotkey_Alt_22);
            cb_Alt.Add(cbHotkey_Alt_23);
            cb_Alt.Add(cbHotkey_Alt_24);
            cb_Alt.Add(cbHotkey_Alt_25);
            cb_Alt.Add(cbHotkey_Alt_26);
            cb_Alt.Add(cbHotkey_Alt_27);
            cb_Alt.Add(cbHotkey_Alt_28);
            cb_Alt.Add(cbHotkey_Alt_29);
        }

        //ComboBox 컨트롤 List에 편입
        private void ModComboBox_AddCombo()
        {
            // Filled in the same row order as the check box lists; ComboBox_AddItem fills the
            // combos through their own fields, so it does not depend on this list.
            cb_NomralKeys.Add(cbHotkey_Normal_0);
            cb_NomralKeys.Add(cbHotkey_Normal_1);
            cb_NomralKeys.Add(cbHotkey_Normal_2);
            cb_NomralKeys.Add(cbHotkey_Normal_3);
            cb_NomralKeys.Add(cbHotkey_Normal_4);
            cb_NomralKeys.Add(cbHotkey_Normal_5);
            cb_NomralKeys.Add(cbHotkey_Normal_6);
            cb_NomralKeys.Add(cbHotkey_Normal_7);
            cb_NomralKeys.Add(cbHotkey_Normal_8);
            cb_NomralKeys.Add(cbHotkey_Normal_9);
            cb_NomralKeys.Add(cbHotkey_Normal_10);
            cb_NomralKeys.Add(cbHotkey_Normal_11);
            cb_NomralKeys.Add(cbHotkey_Normal_12);
            cb_NomralKeys.Add(cbHotkey_Normal_13);
            cb_NomralKeys.Add(cbHotkey_Normal_14);
            cb_NomralKeys.Add(cbHotkey_Normal_15);
            cb_NomralKeys.Add(cbHotkey_Normal_16);
            cb_NomralKeys.Add(cbHotkey_Normal_17);
            cb_NomralKeys.Add(cbHotkey_Normal_18);
            cb_NomralKeys.Add(cbHotkey_Normal_19);
            cb_NomralKeys.Add(cbHotkey_Normal_20);
            cb_NomralKeys.Add(cbHotkey_Normal_21);
            cb_NomralKeys.Add(cbHotkey_Normal_22);
            cb_NomralKeys.Add(cbHotkey_Normal_23);
            cb_NomralKeys.Add(cbHotkey_Normal_24);
            cb_NomralKeys.Add(cbHotkey_Normal_25);
            cb_NomralKeys.Add(cbHotkey_Normal_26);
            cb_NomralKeys.Add(cbHotkey_Normal_27);
            cb_NomralKeys.Add(cbHotkey_Normal_28);
            cb_NomralKeys.Add(cbHotkey_Normal_29);
        }

        //현재 사용하는 핫키 체크
        private void CheckControl_UseHotKey()
        {
            // Copies the first Hot_Key._Total_Hotkey_Count entries of each Hot_Key list into the
            // rows; that count must not exceed the thirty rows per list, or the indexing throws
            // ArgumentOutOfRangeException. Rows beyond it keep their XAML state.
            for (int i = 0; i < Hot_Key._Total_Hotkey_Count; i++)
            {
                cb_Hotkeys[i].IsChecked = Hot_Key._Enable_List[i];
                cb_Ctrl[i].IsChecked = Hot_Key._CombiKey_Ctrl_List[i];
                cb_Shift[i].IsChecked = Hot_Key._CombiKey_Shift_List[i];
                cb_Alt[i].IsChecked = Hot_Key._CombiKey_Alt_List[i];
            }

            for (int i = 0; i < Hot_Key._Total_Hotkey_Count; i++)
            {
                // A disabled hotkey keeps its stored modifier states but has them and its key
                // locked until its enable box is checked.
                if(Hot_Key._Enable_List[i] == false)
                {
                    cb_Ctrl[i].IsEnabled = false;
                    cb_Shift[i].IsEnabled = false;
                    cb_Alt[i].IsEnabled = false;
                    cb_NomralKeys[i].IsEnabled = false;
                }
            }
        }

        //현재 사용중인 핫키 확인
        private void CheckComboBox_SelectedIndex()
        {
            for (int i = 0; i < Hot_Key._Total_Hotkey_Count; i++)
            {
                // The stored NormalKey is looked up by its name among the combo items; a name
                // missing from NormalKeyList gives -1, leaving the row with no selection, and that
                // -1 is then recorded as its rollback value.
                int _SelectedIndex = cb_NomralKeys[i].Items.IndexOf(Hot_Key._NormalKey_List[i].ToString());
                cb_NomralKeys[i].SelectedIndex = _SelectedIndex;
            }
        }

        //핫키 변경시 원래 값으로 돌리기 위한 값을 pick
        private void ModComboBox_SelectedIndex()
        {
            for (int i = 0; i < cb_NomralKeys.Count; i++)
            {
                // One index per combo in row order, so entry i belongs to row i.
                COMBO_SELECTED_NORMAL_KEYcode.Add(cb_NomralKeys[i].SelectedIndex);
            }
        }

        //핫키 중복여부
        private bool Is_Duplication_Hotkey()
        {
            // A row matches only when its Ctrl, Shift and Alt states and its combo index all equal
            // those of the current row; enable state is not compared. Example: the current row is
            // Ctrl+Alt+K with Shift off, and row 9 is the same, so the result is true with
            // Overlap_Index 9.
            bool _a=false;
            bool _b=false;
            bool _c=false;
            bool _d=false;

            for (int i=0; i < Hot_Key._Total_Hotkey_Count; i++)
            {
                // The current row never matches itself.
                if (CheckBox_Index != i)
                {
                    //중복체크
                    if (cb_Ctrl[CheckBox_Index].IsChecked == cb_Ctrl[i].IsChecked)
                        _a = true;
                    else
                        _a = false;

                    if (cb_Shift[CheckBox_Index].IsChecked == cb_Shift[i].IsChecked)
                        _b = true;
                    else
                        _b = false;

                    if (cb_Alt[CheckBox_Index].IsChecked == cb_Alt[i].IsChecked)
                        _c = true;
                    else
                        _c = false;

                    // Comparing indexes works because every combo has the same items; two rows
                    // with no selection (-1) also count as the same key.
                    if (cb_NomralKeys[CheckBox_Index].SelectedIndex == cb_NomralKeys[i].SelectedIndex)
                        _d = true;
                    else
                        _d = false;

                    // Returns at the first clash, so Overlap_Index names the lowest-numbered
                    // clashing row.
                    if (_a)
                        if (_b)
                            if (_c)
                                if (_d)
                                {
                                    Overlap_Index = i;
                                    return true;
                                }
                }
            }
            return false;
        }

        //Ctrl, Shift, Alt 모두 사용하지 않는지 체크
        private bool IsEnabled_CheckRequest()
        {
            // The (bool) casts assume each modifier box holds true or false; a null IsChecked,
            // which a three-state box can hold, would throw InvalidOperationException.
            bool _ctrl = (bool)cb_Ctrl[CheckBox_Index].IsChecked;
            bool _alt = (bool)cb_Alt[CheckBox_Index].IsChecked;
            bool _shift = (bool)cb_Shift[CheckBox_Index].IsChecked;

            // True means the row would be a bare key with no Ctrl, Shift or Alt.
            if (!_ctrl && !_alt && !_shift)
                return true;
            else
                return false;
        }

        //Normal Key 체크에서 매핑
        private bool Check_ExceptedNormalKey(int _Index)
        {
            // Requires a selection in the row's combo, since SelectedItem is null when
            // SelectedIndex is -1.
            string _comboKey = cb_NomralKeys[_Index].SelectedItem.ToString();

            // False means the key is in noAlphabetKey, e.g. Num_Enter; any other item, such as A
            // or Escape, gives true.
            if (noAlphabetKey.Contains(_comboKey))
                return false;
            else
                return true;
        }

        //핫키 설정 변경이 있을 경우
        private void ControlHotkeySettingData()
        {
            // Writes every row back into the shared Hot_Key lists in place, including rows that
            // were not changed.
            for (int i = 0; i < Hot_Key._Total_Hotkey_Count; i++)
            {
                Hot_Key._Enable_List[i] = (bool)cb_Hotkeys[i].IsChecked;
                Hot_Key._CombiKey_Ctrl_List[i] = (bool)cb_Ctrl[i].IsChecked;
                Hot_Key._CombiKey_Shift_List[i] = (bool)cb_Shift[i].IsChecked;
                Hot_Key._CombiKey_Alt_List[i] = (bool)cb_Alt[i].IsChecked;
                // The combo text is turned back into a NormalKey by name, so each row needs a
                // selection whose text is a NormalKey member name, or Enum.Parse throws before the
                // later rows are written.
                Hot_Key._NormalKey_List[i] = (NormalKey)Enum.Parse(typeof(NormalKey), cb_NomralKeys[i].SelectedItem.ToString());
            }
        }
    }
}
