/*
 * Main WPF window of a folder-renaming tool. It collects folders picked in a dialog or dropped
 * onto the list, shows each folder's original and planned new name in a ListView, and opens
 * separate dialogs that rewrite the planned names; the run command hands the list to a progress
 * window. The window owns _FolderInfo_List: its live list feeds the ListView, and its original
 * list keeps the values captured when each folder was added. Every handler here that adds, moves
 * or removes entries does the same to both lists, so they keep the same order and length. After an
 * accepted change, handlers refresh the ListView and push a snapshot to _UndoRedo_Manager, and
 * many also log an entry in the modify-history window; hotkeys are read from settings at
 * construction, bound to static RoutedCommands, and rebuilt whenever the shortcut editor reports a
 * change.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Forms;
using System.Windows.Input;
using System.Windows.Shapes;

using FolderRenamer.Data;
using FolderRenamer.Etc_1;
using FolderRenamer.Etc_1.Shortcut_Key;
using FolderRenamer.Etc_1.Modify_History;
using FolderRenamer.Etc_1.Undo_Redo;
using FolderRenamer.Etc_1.Calculate_StringNum;
using FolderRenamer.Etc_1.Export_Report;
using FolderRenamer.Precess_File;
using FolderRenamer.Precess_Folder;
using FolderRenamer.ProcessFile_2;


using WK.Libraries.BetterFolderBrowserNS;

namespace FolderRenamer
{
    /// <summary>
    /// MainWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class MainWindow : Window
    {
        #region 전역변수
        // 단축키
        public static RoutedCommand Shortcut_AddFolder = new RoutedCommand();
        /// <summary>
        /// Commands are static, so their InputGestures belong to the type rather than to this
        /// window. Set_Shortcut only appends a gesture to each enabled command, so Clear_Shortcut
        /// must empty them before hotkeys are bound again, or the old and new keys would both fire.
        /// The field order matches hotkey indices 0 to 29 used by the switches below: AddFolder is
        /// 0, Undo 1, and so on up to BtModify_Direct_2 at 29.
        /// </summary>
        public static RoutedCommand Shortcut_Undo = new RoutedCommand();
        public static RoutedCommand Shortcut_Redo = new RoutedCommand();
        public static RoutedCommand Shortcut_Up = new RoutedCommand();
        public static RoutedCommand Shortcut_Down = new RoutedCommand();
        public static RoutedCommand Shortcut_SortList = new RoutedCommand();
        public static RoutedCommand Shortcut_SelectedDelete = new RoutedCommand();
        public static RoutedCommand Shortcut_AllDelete = new RoutedCommand();
        public static RoutedCommand Shortcut_Run = new RoutedCommand();
        public static RoutedCommand Shortcut_Exit = new RoutedCommand();
        public static RoutedCommand Shortcut_BtReplace_String = new RoutedCommand();                // 파일이름 문자열치환
        public static RoutedCommand Shortcut_BtAdd_Start_String = new RoutedCommand();                  // 앞에추가
        public static RoutedCommand Shortcut_BtAdd_Last_String = new RoutedCommand();                   // 뒤에추가
        public static RoutedCommand Shortcut_BtDelete_Range_String1 = new RoutedCommand();              // 지정위치제거
        public static RoutedCommand Shortcut_BtDelete_Range_String2 = new RoutedCommand();              // 지정순서제거
        public static RoutedCommand Shortcut_BtAdd_Number = new RoutedCommand();                        // 숫자붙이기
        public static RoutedCommand Shortcut_BtChangeUpperLowerCase = new RoutedCommand();              // 대소문자변경
        public static RoutedCommand Shortcut_BtChangeLocation = new RoutedCommand();                    // 위치정리
        public static RoutedCommand Shortcut_BtLanguage_Translate = new RoutedCommand();                    // 언어번역
        public static RoutedCommand Shortcut_BtModify_Direct = new RoutedCommand();                    // 직접수정
        public static RoutedCommand Shortcut_BtInsert_String = new RoutedCommand();                   // 문자열 삽입
        public static RoutedCommand Shortcut_btMove_String = new RoutedCommand();                   // 문자열 이동
        public static RoutedCommand Shortcut_btDateTime_ToFoldername = new RoutedCommand();                   // 폴더생성시간이나 수정시간으로 폴더이름 생성
        public static RoutedCommand Shortcut_btDelete_String = new RoutedCommand();                   // 문자열 찾아 삭제
        public static RoutedCommand Shortcut_btNum_ToDigitNum = new RoutedCommand();                   // 숫자 절대자릿수로 변환
        public static RoutedCommand Shortcut_btSplit_String = new RoutedCommand();                  // 문자열 나누기
        public static RoutedCommand Shortcut_btRegular_Expression = new RoutedCommand();              // 정규표현식
        public static RoutedCommand Shortcut_btIncrease_Number = new RoutedCommand();               // 숫자증가
        public static RoutedCommand Shortcut_btProcess_Space = new RoutedCommand();                // 공백처리
        public static RoutedCommand Shortcut_BtModify_Direct_2 = new RoutedCommand();                    // 직접수정
       
        /// <summary>
        /// Shared data source. _ALSADEX_FolderInfo_List is bound to lvName and holds the planned
        /// names, while _Ori_ALSADEX_FolderInfo_List keeps a separate entry per folder with the
        /// values read when it was added. Handlers index both lists with the same number, so any
        /// code that inserts, removes or reorders one list must do the same to the other.
        /// </summary>
        public FolderInfo_List _FolderInfo_List = new FolderInfo_List();
        /// <summary>
        /// Index of the ListView row a handler is working on. It is public, so the dialogs
        /// constructed with this window can read it. Handlers wrap the read in an empty catch, so
        /// if the read throws, the previous value is kept and used.
        /// </summary>
        public int _SelectedIndex_OfListview = 0;
        /// <summary>
        /// Written only by Update_StatusTexts, as the count of the live list.
        /// </summary>
        Int32 FolderCount = 0;

        /// <summary>
        /// Public flag that btShortcut_MainMenu_Click reads and resets after the shortcut editor,
        /// which receives this window, has closed. Nothing in this file sets it to true.
        /// </summary>
        public bool _Is_Modified_Hotkey = false;
        /// <summary>
        /// Number of rows selected when BtDeleteOne_Click starts. It is fixed before the loop
        /// because each removal shrinks the selection.
        /// </summary>
        private int MultiSelect_Count = 0;

        // 이력관리
        public UndoRedo_Manager _UndoRedo_Manager = new UndoRedo_Manager();

        // 폴더탭에서 사용
        WK.Libraries.BetterFolderBrowserNS.BetterFolderBrowser _FolderBrowser = new WK.Libraries.BetterFolderBrowserNS.BetterFolderBrowser();

        // 파일 처리 Main 함수
        public Process_FolderInfo __Function_FolderInfo = new Process_FolderInfo();
        public Process_FolderInfo_2 __Function_FolderInfo2 = new Process_FolderInfo_2();

        // 프로그램 설정 파일 입출력
        Program_Setting_IO _Program_Setting_IO = new Program_Setting_IO();

        /// <summary>
        /// Window_Loaded replaces this instance with a new one that is shown or hidden according to
        /// the saved option. The history calls in the handlers act on that later instance.
        /// </summary>
        public wndModifyHistory _Wnd_Modify_History = new wndModifyHistory();

        /// <summary>
        /// Stays false until Window_Loaded has applied the saved view options. The view checkbox
        /// handlers return early while it is false. As a result, the Checked and Unchecked events
        /// raised when Init_TopMenu_Ctl sets IsChecked neither write back to Curr_State nor resize
        /// the grid a second time.
        /// </summary>
        bool _IsLoaded = false;
        #endregion
        /// <summary>
        /// Order matters here. InitializeComponent creates the named buttons that the tooltip step
        /// writes to. The hotkey tables are filled with defaults before Load_HotKey_FromFile, so
        /// values from the file overwrite them and anything the file lacks keeps its default.
        /// Set_Shortcut and Set_Shortcut_Tooltips run last so they read the loaded values.
        /// </summary>
        public MainWindow()
        {
            InitializeComponent();

            _Program_Setting_IO.Process_FolderFile();

           
            // 단축키 초기화
            Hot_Key.Set_DefaultEnable();
            Hot_Key.Set_Index();
            Hot_Key.Set_DefaultName();
            Hot_Key.Set_DefaultCtrl();
            Hot_Key.Set_DefaultShift();
            Hot_Key.Set_DefaultAlt();
            Hot_Key.Set_DefaultNormalkey();

            _Program_Setting_IO.Check_Version_OfHotkey_SettingFile();
            _Program_Setting_IO.Load_HotKey_FromFile();

            // 단축키 설정
            Set_Shortcut();

            // 단축키 툴팁 설정
            Set_Shortcut_Tooltips();
        }


        #region 초기화

        /// <summary>
        /// Runs after layout, which Process_ListView_Column_Width needs because it divides
        /// lvName.ActualWidth, and that is zero before the window is measured. Options are loaded
        /// before Disable_Controls and Init_TopMenu_Ctl because the latter reads Curr_State. The
        /// undo manager gets its first snapshot of the list as it stands, still empty at this
        /// point, so undo has a base state.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            Process_ListView_Column_Width();
            Initialize_ListView_DataSource();
            BetterFolderBrowser_Setting();

            _Program_Setting_IO.Check_Version_OfProgramOptionFile();
            _Program_Setting_IO.Load_Option_OfProgram();

            Disable_Controls();
            Init_TopMenu_Ctl();

            // The manager's storage is created first; Set_1stWork then records the starting state
            // into it, so the two calls cannot swap.
            _UndoRedo_Manager.Create_ArrayObject();
            _UndoRedo_Manager.Set_1stWork(_FolderInfo_List);

            _IsLoaded = true;

            // Both branches replace the history window made by the field initializer. With the
            // option on, the window opens at the screen's top-left corner. Otherwise it stays
            // hidden until btModifyHistory_Click shows it.
            if (Curr_State._Is_Output_ModifyHistory)
            {
                _Wnd_Modify_History = new wndModifyHistory();
                _Wnd_Modify_History.Show();
                _Wnd_Modify_History.Left = 0;
                _Wnd_Modify_History.Top = 0;
            }
            else
            {
                _Wnd_Modify_History = new wndModifyHistory();
                _Wnd_Modify_History.Hide();
            }
        }

        /// <summary>
        /// 단축키 설정
        /// </summary>
        private void Set_Shortcut()
        {
            // Walks every hotkey index. A disabled entry is skipped entirely, so its command gets
            // neither a gesture nor a CommandBinding and its key does nothing. Indices outside 0
            // to 29 match no case and are ignored.
            for (int i = 0; i < Hot_Key._Total_Hotkey_Count; i++)
            {
                if (Hot_Key._Enable_List[i])
                {
                    Key NormalKey;
                    ModifierKeys KeyCtrl;
                    // Example: an entry stored as NormalKey.S with only the Ctrl flag set becomes
                    // Key.S with ModifierKeys.Control, which is Ctrl+S.
                    NormalKey = Get_KeyNormalKey(Hot_Key._NormalKey_List[i]);         // 단축키 일반키 얻기
                    KeyCtrl = Get_KeyCtrl(i);                                          // 단축키 Ctrl, Shift, Alt키 얻기

                    // Each case adds the gesture to its command and binds that command to the same
                    // handler the ribbon button uses, so a hotkey and a click run identical code.
                    // None of the bound handlers reads its sender or event arguments.
                    switch (i)
                    {
                        case 0:
                            Shortcut_AddFolder.InputGestures.Add(new KeyGesture(NormalKey, KeyCtrl));
                            CommandBindings.Add(new CommandBinding(Shortcut_AddFolder, BtAddFolder_Click));
                            break;
                        case 1:
                            Shortcut_Undo.InputGestures.Add(new KeyGesture(NormalKey, KeyCtrl));
                            CommandBindings.Add(new CommandBinding(Shortcut_Undo, BtUndo_Click));
                            break;
                        case 2:
                            Shortcut_Redo.InputGestures.Add(new KeyGesture(NormalKey, KeyCtrl));
                            CommandBindings.Add(new CommandBinding(Shortcut_Redo, BtRedo_Click));
                            break;
                        case 3:
                            Shortcut_Up.InputGestures.Add(new KeyGesture(NormalKey, KeyCtrl));
                            CommandBindings.Add(new CommandBinding(Shortcut_Up, BtUp_Click));
                            break;
                        case 4:
                            Shortcut_Down.InputGestures.Add(new KeyGesture(NormalKey, KeyCtrl));
                            CommandBindings.Add(new CommandBinding(Shortcut_Down, BtDown_Click));
                            break;
                        case 5:
                            Shortcut_SortList.InputGestures.Add(new KeyGesture(NormalKey, KeyCtrl));
                            CommandBindings.Add(new CommandBinding(Shortcut_SortList, BtSort_Click));
                            break;
                        case 6:
                            Shortcut_SelectedDelete.InputGestures.Add(new KeyGesture(NormalKey, KeyCtrl));
                            CommandBindings.Add(new CommandBinding(Shortcut_SelectedDelete, BtDeleteOne_Click));
                            break;
                        case 7:
                            Shortcut_AllDelete.InputGestures.Add(new KeyGesture(NormalKey, KeyCtrl));
                            CommandBindings.Add(new CommandBinding(Shortcut_AllDelete, BtDeleteAll_Click));
                            break;
                        case 8:
                            Shortcut_Run.InputGestures.Add(new KeyGesture(NormalKey, KeyCtrl));
                            CommandBindings.Add(new CommandBinding(Shortcut_Run, BtExecuteModify_Click));
                            break;
                        case 9:
                            Shortcut_Exit.InputGestures.Add(new KeyGesture(NormalKey, KeyCtrl));
                            CommandBindings.Add(new CommandBinding(Shortcut_Exit, BtExit_Click));
                            break;
                        case 10:
                            Shortcut_BtReplace_String.InputGestures.Add(new KeyGesture(NormalKey, KeyCtrl));
                            CommandBindings.Add(new CommandBinding(Shortcut_BtReplace_String, BtReplace_String_Click));
                            break;
                        case 11:
                            Shortcut_BtAdd_Start_String.InputGestures.Add(new KeyGesture(NormalKey, KeyCtrl));
                            CommandBindings.Add(new CommandBinding(Shortcut_BtAdd_Start_String, BtAdd_Start_String_Click));
                            break;
                        case 12:
                            Shortcut_BtAdd_Last_String.InputGestures.Add(new KeyGesture(NormalKey, KeyCtrl));
                            CommandBindings.Add(new CommandBinding(Shortcut_BtAdd_Last_String, BtAdd_Last_String_Click));
                            break;
                        case 13:
                            Shortcut_BtDelete_Range_String1.InputGestures.Add(new KeyGesture(NormalKey, KeyCtrl));
                            CommandBindings.Add(new CommandBinding(Shortcut_BtDelete_Range_String1, BtDelete_Range_String1_Click));
                            break;
                        case 14:
                            Shortcut_BtDelete_Range_String2.InputGestures.Add(new KeyGesture(NormalKey, KeyCtrl));
                            CommandBindings.Add(new CommandBinding(Shortcut_BtDelete_Range_String2, BtDelete_Range_String2_Click));
                            break;
                        case 15:
                            Shortcut_BtAdd_Number.InputGestures.Add(new KeyGesture(NormalKey, KeyCtrl));
                            CommandBindings.Add(new CommandBinding(Shortcut_BtAdd_Number, BtAdd_Number_Click));
                            break;
                        case 16:
                            Shortcut_BtChangeUpperLowerCase.InputGestures.Add(new KeyGesture(NormalKey, KeyCtrl));
                            CommandBindings.Add(new CommandBinding(Shortcut_BtChangeUpperLowerCase, BtChangeUpperLowerCase_Click));
                            break;
                        case 17:
                            Shortcut_BtChangeLocation.InputGestures.Add(new KeyGesture(NormalKey, KeyCtrl));
                            CommandBindings.Add(new CommandBinding(Shortcut_BtChangeLocation, BtChangeLocation_Click));
                            break;
                        case 18:
                            Shortcut_BtLanguage_Translate.InputGestures.Add(new KeyGesture(NormalKey, KeyCtrl));
                            CommandBindings.Add(new CommandBinding(Shortcut_BtLanguage_Translate, btLnaguage_Translatie_Click));
                            break;
                        case 19:
                            Shortcut_BtModify_Direct.InputGestures.Add(new KeyGesture(NormalKey, KeyCtrl));
                            CommandBindings.Add(new CommandBinding(Shortcut_BtModify_Direct, BtModify_Direct_Click));
                            break;
                        case 20:
                            Shortcut_BtInsert_String.InputGestures.Add(new KeyGesture(NormalKey, KeyCtrl));
                            CommandBindings.Add(new CommandBinding(Shortcut_BtInsert_String, BtInsert_String_Click));
                            break;
                        case 21:
                            Shortcut_btMove_String.InputGestures.Add(new KeyGesture(NormalKey, KeyCtrl));
                            CommandBindings.Add(new CommandBinding(Shortcut_btMove_String, BtMove_String_Click));
                            break;
                        case 22:
                            Shortcut_btDateTime_ToFoldername.InputGestures.Add(new KeyGesture(NormalKey, KeyCtrl));
                            CommandBindings.Add(new CommandBinding(Shortcut_btDateTime_ToFoldername, btDateTime_ToFoldername_Click));
                            break;
                        case 23:
                            Shortcut_btDelete_String.InputGestures.Add(new KeyGesture(NormalKey, KeyCtrl));
                            CommandBindings.Add(new CommandBinding(Shortcut_btDelete_String, BtDelete_String_Click));
                            break;
                        case 24:
                            Shortcut_btNum_ToDigitNum.InputGestures.Add(new KeyGesture(NormalKey, KeyCtrl));
                            CommandBindings.Add(new CommandBinding(Shortcut_btNum_ToDigitNum, btNum_ToDigitNum_Click));
                            break;
                        case 25:
                            Shortcut_btSplit_String.InputGestures.Add(new KeyGesture(NormalKey, KeyCtrl));
                            CommandBindings.Add(new CommandBinding(Shortcut_btSplit_String, btSplit_String_Click));
                            break;
                        case 26:
                            Shortcut_btRegular_Expression.InputGestures.Add(new KeyGesture(NormalKey, KeyCtrl));
                            CommandBindings.Add(new CommandBinding(Shortcut_btRegular_Expression, btRegularExpression_Click));
                            break;
                        case 27:
                            Shortcut_btIncrease_Number.InputGestures.Add(new KeyGesture(NormalKey, KeyCtrl));
                            CommandBindings.Add(new CommandBinding(Shortcut_btIncrease_Number, btIncrease_Number_Click));
                            break;
                        case 28:
                            Shortcut_btProcess_Space.InputGestures.Add(new KeyGesture(NormalKey, KeyCtrl));
                            CommandBindings.Add(new CommandBinding(Shortcut_btProcess_Space, btProcess_Space_Click));
                            break;
                        case 29:
                            Shortcut_BtModify_Direct_2.InputGestures.Add(new KeyGesture(NormalKey, KeyCtrl));
                            CommandBindings.Add(new CommandBinding(Shortcut_BtModify_Direct_2, BtModify_Direct_2_Click));
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// 단축키 해제
        /// </summary>
        private void Clear_Shortcut()
        {
            // Empties the gestures of each command whose index is below _Total_Hotkey_Count,
            // whatever its enabled state, so keys that were disabled before an edit are reset too.
            // CommandBindings.Clear() runs on each pass and removes every binding in the window's
            // collection, not only the one for index i. Set_Shortcut must follow to bind the
            // enabled commands again.
            for (int i = 0; i < Hot_Key._Total_Hotkey_Count; i++)
            {
                CommandBindings.Clear();

                switch(i)
                {
                    case 0:
                        Shortcut_AddFolder.InputGestures.Clear();
                        break;
                    case 1:
                        Shortcut_Undo.InputGestures.Clear();
                        break;
                    case 2:
                        Shortcut_Redo.InputGestures.Clear();
                        break;
                    case 3:
                        Shortcut_Up.InputGestures.Clear();
                        break;
                    case 4:
                        Shortcut_Down.InputGestures.Clear();
                        break;
                    case 5:
                        Shortcut_SortList.InputGestures.Clear();
                        break;
                    case 6:
                        Shortcut_SelectedDelete.InputGestures.Clear();
                        break;
                    case 7:
                        Shortcut_AllDelete.InputGestures.Clear();
                        break;
                    case 8:
                        Shortcut_Run.InputGestures.Clear();
                        break;
                    case 9:
                        Shortcut_Exit.InputGestures.Clear();
                        break;
                    case 10:
                        Shortcut_BtReplace_String.InputGestures.Clear();
                        break;
                    case 11:
                        Shortcut_BtAdd_Start_String.InputGestures.Clear();
                        break;
                    case 12:
                        Shortcut_BtAdd_Last_String.InputGestures.Clear();
                        break;
                    case 13:
                        Shortcut_BtDelete_Range_String1.InputGestures.Clear();
                        break;
                    case 14:
                        Shortcut_BtDelete_Range_String2.InputGestures.Clear();
                        break;
                    case 15:
                        Shortcut_BtAdd_Number.InputGestures.Clear();
                        break;
                    case 16:
                        Shortcut_BtChangeUpperLowerCase.InputGestures.Clear();
                        break;
                    case 17:
                        Shortcut_BtChangeLocation.InputGestures.Clear();
                        break;
                    case 18:
                        Shortcut_BtLanguage_Translate.InputGestures.Clear();
                        break;
                    case 19:
                        Shortcut_BtModify_Direct.InputGestures.Clear();
                        break;
                    case 20:
                        Shortcut_BtInsert_String.InputGestures.Clear();
                        break;
                    case 21:
                        Shortcut_btMove_String.InputGestures.Clear();
                        break;
                    case 22:
                        Shortcut_btDateTime_ToFoldername.InputGestures.Clear();
                        break;
                    case 23:
                        Shortcut_btDelete_String.InputGestures.Clear();
                        break;
                    case 24:
                        Shortcut_btNum_ToDigitNum.InputGestures.Clear();
                        break;
                    case 25:
                        Shortcut_btSplit_String.InputGestures.Clear();
                        break;
                    case 26:
                        Shortcut_btRegular_Expression.InputGestures.Clear();
                        break;
                    case 27:
                        Shortcut_btIncrease_Number.InputGestures.Clear();
                        break;
                    case 28:
                        Shortcut_btProcess_Space.InputGestures.Clear();
                        break;
                    case 29:
                        Shortcut_BtModify_Direct_2.InputGestures.Clear();
                        break;
                }
            }
        }


        /// <summary>
        /// 단축키 툴팁 설정
        /// </summary>
        private void Set_Shortcut_Tooltips()
        {
            // An enabled hotkey gets its key text from Get_Hotkey_WithKeyNum; a disabled one gets
            // an empty string. A disabled main button therefore still shows parentheses with
            // nothing between them, for example "위로()".
            for (int i = 0; i < Hot_Key._Total_Hotkey_Count; i++)
            {
                String OutStr = "";

                if (Hot_Key._Enable_List[i] == false)
                {
                    OutStr = "";
                }
                else if (Hot_Key._Enable_List[i] == true)
                {
                    // 단축키 툴팁 읽어오기
                    OutStr = Hot_Key.Get_Hotkey_WithKeyNum(i);
                }

                // Indices 0 to 9 are the main ribbon buttons: each gets a title with the key text
                // in parentheses plus a fixed description. Indices 10 to 29 are the rename
                // buttons, whose plain ToolTip is only the key text, so a disabled rename hotkey
                // sets that tooltip to an empty string.
                switch (i)
                {
                    case 0:
                        btAddFolder.ToolTipTitle = "폴더 열기" + "(" + OutStr + ")";
                        btAddFolder.ToolTipDescription = "폴더를 선택합니다.";
                        break;
                    case 1:
                        btUndo.ToolTipTitle = "실행취소" + "(" + OutStr + ")";
                        btUndo.ToolTipDescription = "이전 작업대로 되돌립니다.";
                        break;
                    case 2:
                        btRedo.ToolTipTitle = "다시실행" + "(" + OutStr + ")";
                        btRedo.ToolTipDescription = "취소한 작업을 다시 진행합니다.";
                        break;
                    case 3:
                        btUp.ToolTipTitle = "위로" + "(" + OutStr + ")";
                        btUp.ToolTipDescription = "선택 목록을 위로 1칸 이동합니다.";
                        break;
                    case 4:
                        btDown.ToolTipTitle = "아래로" + "(" + OutStr + ")";
                        btDown.ToolTipDescription = "선택 목록을 아래로 1칸 이동합니다.";
                        break;
                    case 5:
                        btSort.ToolTipTitle = "정렬하기" + "(" + OutStr + ")";
                        btSort.ToolTipDescription = "마우스 왼쪽 클릭으로 정렬 선택창을 엽니다.";
                        break;
                    case 6:
                        btDeleteOne.ToolTipTitle = "선택 항목 삭제" + "(" + OutStr + ")";
                        btDeleteOne.ToolTipDescription = "선택한 목록이 같이 사라집니다.";
                        break;
                    case 7:
                        btDeleteAll.ToolTipTitle = "모든 항목 삭제" + "(" + OutStr + ")";
                        btDeleteAll.ToolTipDescription = "목록 전체가 사라집니다.";
                        break;
                    case 8:
                        btExecuteModify.ToolTipTitle = "파일이름 수정결과 반영" + "(" + OutStr + ")";
                        btExecuteModify.ToolTipDescription = "파일의 이름을 변경합니다. 복구는 보장하지 않습니다.";
                        break;
                    case 9:
                        btExit.ToolTipTitle = "프로그램 종료" + "(" + OutStr + ")";
                        btExit.ToolTipDescription = "이미지폴더이름변경 프로그램 종료";
                        break;
                    case 10:
                        btReplace_String.ToolTip = OutStr;
                        break;
                    case 11:
                        btAdd_Start_String.ToolTip = OutStr;
                        break;
                    case 12:
                        btAdd_Last_String.ToolTip = OutStr;
                        break;
                    case 13:
                        btDelete_Range_String1.ToolTip = OutStr;
                        break;
                    case 14:
                        btDelete_Range_String2.ToolTip = OutStr;
                        break;
                    case 15:
                        btAdd_Number.ToolTip = OutStr;
                        break;
                    case 16:
                        btChangeUpperLowerCase.ToolTip = OutStr;
                        break;
                    case 17:
                        btChangeLocation.ToolTip = OutStr;
                        break;
                    case 18:
                        btLnaguage_Translatie.ToolTip = OutStr;
                        break;
                    case 19:
                        btModify_Direct.ToolTip = OutStr;
                        break;
                    case 20:
                        btInsert_String.ToolTip = OutStr;
                        break;
                    case 21:
                        btMove_String.ToolTip = OutStr;
                        break;
                    case 22:
                        btDateTime_ToFoldername.ToolTip = OutStr;
                        break;
                    case 23:
                        btDelete_String.ToolTip = OutStr;
                        break;
                    case 24:
                        btNum_ToDigitNum.ToolTip = OutStr;
                        break;

                    case 25:
                        btSplit_String.ToolTip = OutStr;
                        break;
                    case 26:
                        btRegularExpression.ToolTip = OutStr;
                        break;
                    case 27:
                        btIncrease_Number.ToolTip = OutStr;
                        break;
                    case 28:
                        btProcess_Space.ToolTip = OutStr;
                        break;
                    case 29:
                        btModify_Direct_2.ToolTip = OutStr;
                        break;

                }
                                    
            }
        }

        /// <summary>
        /// Combines the three stored modifier flags for hotkey i with bitwise OR. Each flag that is
        /// off contributes ModifierKeys.None, which is zero. Example: Ctrl and Shift set with Alt
        /// off gives Control | Shift; all three off gives None.
        /// </summary>
        private ModifierKeys Get_KeyCtrl(int i)
        {
            ModifierKeys Key_ctrl = ModifierKeys.None;
            ModifierKeys Key_alt = ModifierKeys.None;
            ModifierKeys Key_shift = ModifierKeys.None;

            if (Hot_Key._CombiKey_Ctrl_List[i])
            {
                Key_ctrl = ModifierKeys.Control;
            }

            if (Hot_Key._CombiKey_Alt_List[i])
            {
                Key_alt = ModifierKeys.Alt;
            }

            if (Hot_Key._CombiKey_Shift_List[i])
            {
                Key_shift = ModifierKeys.Shift;
            }

            return Key_ctrl | Key_alt | Key_shift;
        }

        /// <summary>
        /// Maps the program's NormalKey enum to a WPF Key. Digits go to the top-row keys D0 to D9,
        /// not the number pad. Letters, F1 to F12, Insert, Home, End and Delete map one to one. Any
        /// value without a case keeps the initial Key.A, so an unknown setting becomes the A key
        /// without any error.
        /// </summary>
        private Key Get_KeyNormalKey(NormalKey _NormalKey)
        {
            Key _Key = Key.A;

            switch (_NormalKey)
            {
                case NormalKey.Number_0:
                    _Key = Key.D0;
                    break;
                case NormalKey.Number_1:
                    _Key = Key.D1;
                    break;
                case NormalKey.Number_2:
                    _Key = Key.D2;
                    break;
                case NormalKey.Number_3:
                    _Key = Key.D3;
                    break;
                case NormalKey.Number_4:
                    _Key = Key.D4;
                    break;
                case NormalKey.Number_5:
                    _Key = Key.D5;
                    break;
                case NormalKey.Number_6:
                    _Key = Key.D6;
                    break;
                case NormalKey.Number_7:
                    _Key = Key.D7;
                    break;
                case NormalKey.Number_8:
                    _Key = Key.D8;
                    break;
                case NormalKey.Number_9:
                    _Key = Key.D9;
                    break;
                case NormalKey.A:
                    _Key = Key.A;
                    break;
                case NormalKey.B:
                    _Key = Key.B;
                    break;
                case NormalKey.C:
                    _Key = Key.C;
                    break;
                case NormalKey.D:
                    _Key = Key.D;
                    break;
                case NormalKey.E:
                    _Key = Key.E;
                    break;
                case NormalKey.F:
                    _Key = Key.F;
                    break;
                case NormalKey.G:
                    _Key = Key.G;
                    break;
                case NormalKey.H:
                    _Key = Key.H;
                    break;
                case NormalKey.I:
                    _Key = Key.I;
                    break;
                case NormalKey.J:
                    _Key = Key.J;
                    break;
                case NormalKey.K:
                    _Key = Key.K;
                    break;
                case NormalKey.L:
                    _Key = Key.L;
                    break;
                case NormalKey.M:
                    _Key = Key.M;
                    break;
                case NormalKey.N:
                    _Key = Key.N;
                    break;
                case NormalKey.O:
                    _Key = Key.O;
                    break;
                case NormalKey.P:
                    _Key = Key.P;
                    break;
                case NormalKey.Q:
                    _Key = Key.Q;
                    break;
                case NormalKey.R:
                    _Key = Key.R;
                    break;
                case NormalKey.S:
                    _Key = Key.S;
                    break;
                case NormalKey.T:
                    _Key = Key.T;
                    break;
                case NormalKey.U:
                    _Key = Key.U;
                    break;
                case NormalKey.V:
                    _Key = Key.V;
                    break;
                case NormalKey.W:
                    _Key = Key.W;
                    break;
                case NormalKey.X:
                    _Key = Key.X;
                    break;
                case NormalKey.Y:
                    _Key = Key.Y;
                    break;
                case NormalKey.Z:
                    _Key = Key.Z;
                    break;
                case NormalKey.F1:
                    _Key = Key.F1;
                    break;
                case NormalKey.F2:
                    _Key = Key.F2;
                    break;
                case NormalKey.F3:
                    _Key = Key.F3;
                    break;
                case NormalKey.F4:
                    _Key = Key.F4;
                    break;
                case NormalKey.F5:
                    _Key = Key.F5;
                    break;
                case NormalKey.F6:
                    _Key = Key.F6;
                    break;
                case NormalKey.F7:
                    _Key = Key.F7;
                    break;
                case NormalKey.F8:
                    _Key = Key.F8;
                    break;
                case NormalKey.F9:
                    _Key = Key.F9;
                    break;
                case NormalKey.F10:
                    _Key = Key.F10;
                    break;
                case NormalKey.F11:
                    _Key = Key.F11;
                    break;
                case NormalKey.F12:
                    _Key = Key.F12;
                    break;
                case NormalKey.Insert:
                    _Key = Key.Insert;
                    break;
                case NormalKey.Home:
                    _Key = Key.Home;
                    break;
                case NormalKey.End:
                    _Key = Key.End;
                    break;
                case NormalKey.Delete:
                    _Key = Key.Delete;
                    break;
                default:
                    break;
            }

            return _Key;
        }



        /// <summary>
        /// 데이터 소스 바인딩
        /// </summary>
        private void Initialize_ListView_DataSource()
        {
            // Binds the live list object itself, so handlers that edit it only need
            // lvName.Items.Refresh to show the change. Assigning a new list object to the field
            // later would leave the ListView bound to the old one.
            lvName.ItemsSource = _FolderInfo_List._ALSADEX_FolderInfo_List;
        }

        /// <summary>
        /// ListView의 Column 너비 설정
        /// </summary>
        private void Process_ListView_Column_Width()
        {
            // Splits the list's current width equally over ViewOriName, ViewDestName and
            // ViewOriPath; for example, 900 px gives each column 300 px. It reads ActualWidth, so
            // it only gives useful widths after layout.
            ViewOriName.Width = ViewDestName.Width = ViewOriPath.Width = (lvName.ActualWidth / 3);
        }

        /// <summary>
        /// 컨트롤 비 활성화
        /// </summary>
        private void Disable_Controls()
        {
            // 메뉴 버튼 활성화 / 비활성화
            btSort.IsEnabled = false;
            // Undo and Redo are turned off here. Within this file they are enabled again only
            // through _UndoRedo_Manager.Regulate_Enable_OfControl. btAddFolder is not in this
            // list, so folders can still be added while the list is empty.
            btUndo.IsEnabled = false;
            btRedo.IsEnabled = false;
            btUp.IsEnabled = false;
            btDown.IsEnabled = false;
            btDeleteOne.IsEnabled = false;
            btDeleteAll.IsEnabled = false;
            btExecuteModify.IsEnabled = false;
            btExecuteModify2.IsEnabled = false;
            btReplace_String.IsEnabled = false;
            btAdd_Start_String.IsEnabled = false;
            btAdd_Last_String.IsEnabled = false;
            btAdd_Last_String.IsEnabled = false;
            btInsert_String.IsEnabled = false;
            btMove_String.IsEnabled = false;
            btDateTime_ToFoldername.IsEnabled = false;
            btDelete_String.IsEnabled = false;
            btDelete_Range_String1.IsEnabled = false;
            btDelete_Range_String2.IsEnabled = false;
            btSplit_String.IsEnabled = false;
            btProcess_Space.IsEnabled = false;
            btAdd_Number.IsEnabled = false;
            btIncrease_Number.IsEnabled = false;
            btChangeUpperLowerCase.IsEnabled = false;
            btChangeLocation.IsEnabled = false;
            btLnaguage_Translatie.IsEnabled = false;
            btNum_ToDigitNum.IsEnabled = false;
            btModify_Direct.IsEnabled = false;
            btModify_Direct_2.IsEnabled = false;
            btRegularExpression.IsEnabled = false;
        }
        
        /// <summary>
        /// 컨트롤 활성화
        /// </summary>
        private void Enable_Controls()
        {
            // 메뉴 버튼 활성화 / 비활성화
            btSort.IsEnabled = true;
            // Mirror of Disable_Controls without Undo and Redo, whose state depends on the undo
            // history. Each caller here follows up with Regulate_Enable_OfControl for those two.
            btUp.IsEnabled = true;
            btDown.IsEnabled = true;
            btDeleteOne.IsEnabled = true;
            btDeleteAll.IsEnabled = true;
            btExecuteModify.IsEnabled = true;
            btExecuteModify2.IsEnabled = true;
            btReplace_String.IsEnabled = true;
            btAdd_Start_String.IsEnabled = true;
            btAdd_Last_String.IsEnabled = true;
            btAdd_Last_String.IsEnabled = true;
            btInsert_String.IsEnabled = true;
            btMove_String.IsEnabled = true;
            btDateTime_ToFoldername.IsEnabled = true;
            btDelete_String.IsEnabled = true;
            btDelete_Range_String1.IsEnabled = true;
            btDelete_Range_String2.IsEnabled = true;
            btSplit_String.IsEnabled = true;
            btProcess_Space.IsEnabled = true;
            btAdd_Number.IsEnabled = true;
            btIncrease_Number.IsEnabled = true;
            btChangeUpperLowerCase.IsEnabled = true;
            btChangeLocation.IsEnabled = true;
            btLnaguage_Translatie.IsEnabled = true;
            btNum_ToDigitNum.IsEnabled = true;
            btModify_Direct.IsEnabled = true;
            btModify_Direct_2.IsEnabled = true;
            btRegularExpression.IsEnabled = true;
        }

        /// <summary>
        /// 초기화- 상태 텍스트 표시
        /// </summary>
        private void Update_StatusTexts()
        {
            // Counts the live list, which is the one the ListView shows; for example, 12 entries
            // gives "12건 표시". Each handler here that adds or removes entries calls it, as do undo
            // and redo, since a restored state can have a different length.
            FolderCount = _FolderInfo_List._ALSADEX_FolderInfo_List.Count;
            tbFolderCount.Text = FolderCount.ToString() + "건 표시";
        }
        
        /// <summary>
        /// TopMenu 컨트롤 초기화화
        /// </summary>
        private void Init_TopMenu_Ctl()
        {
            // Applies the loaded Curr_State to the view: the radio button for the modify mode, the
            // top row at 116 px shown or 1 px hidden, and the two side columns at 150 px each
            // shown or 1 px hidden. Setting IsChecked raises the view checkbox handlers, which do
            // nothing yet because _IsLoaded is false, so the sizes are set here directly. A mode
            // other than the two named leaves both radio buttons as the markup set them.
            if (Curr_State._Modify_Mode == ModifyMode.Modify_AllFolder)
            {
                rbModify_AllFolder.IsChecked = true;
            }
            else if (Curr_State._Modify_Mode == ModifyMode.Modify_RegionFolder)
            {
                rbModify_RegionFolder.IsChecked = true;
            }

            if (Curr_State._Is_TopMenu_Visible == true)
            {
                chkTopMenu_Visibile.IsChecked = true;
                rowTopMenu.Height = new GridLength(116, GridUnitType.Pixel);
            }
            else if (Curr_State._Is_TopMenu_Visible == false)
            {
                chkTopMenu_Visibile.IsChecked = false;
                rowTopMenu.Height = new GridLength(1, GridUnitType.Pixel);
            }

            if (Curr_State._Is_SideMenu_Visible == true)
            {
                chkSideMenu_Visible.IsChecked = true;
                colMiddleLeft.Width = new GridLength(150, GridUnitType.Pixel);
                colMiddleRight.Width = new GridLength(150, GridUnitType.Pixel);
            }
            else if (Curr_State._Is_SideMenu_Visible == false)
            {
                chkSideMenu_Visible.IsChecked = false;
                colMiddleLeft.Width = new GridLength(1, GridUnitType.Pixel);
                colMiddleRight.Width = new GridLength(1, GridUnitType.Pixel);
            }
        }

        /// <summary>
        /// Configures the shared folder dialog once at load. Multiselect lets SelectedPaths hold
        /// several folders. The start folder is the saved Root_Folder_Path when that folder still
        /// exists, otherwise the root of drive C. BtAddFolder_Click later moves the start folder to
        /// the parent of the latest pick.
        /// </summary>
        private void BetterFolderBrowser_Setting()
        {
            _FolderBrowser.Title = "폴더선택";
            _FolderBrowser.Multiselect = true;

            if (Directory.Exists(Program_Setting.Root_Folder_Path))
            {
                _FolderBrowser.RootFolder = Program_Setting.Root_Folder_Path;
            }
            else if (!Directory.Exists(Program_Setting.Root_Folder_Path))
            {
                _FolderBrowser.RootFolder = @"C:\";
            }
        }
        #endregion
        #region ListView 드래그앤드롭 처리
        /// <summary>
        /// ListView에 드래그앤드롭으로 파일을 끌어 넣었을 때
        /// </summary>
        private void lvName_DragEnter(object sender, System.Windows.DragEventArgs e)
        {
            // Accepts only shell file-drop data, which carries folder paths as well as file paths.
            // Other data keeps the default effect and is not marked handled.
            if (e.Data.GetDataPresent(System.Windows.Forms.DataFormats.FileDrop))
            {
                e.Effects = System.Windows.DragDropEffects.Copy;
                e.Handled = true;
            }
        }

        /// <summary>
        /// ListView에 드래그앤드롭으로 파일을 끌어 넣었을 때
        /// </summary>
        private void lvName_Drop(object sender, System.Windows.DragEventArgs e)
        {
            if (e.Data.GetDataPresent(System.Windows.Forms.DataFormats.FileDrop))
            {
                // The dropped paths may mix files and folders, and Process_FolderInfo_Function
                // keeps only the folders. Controls are enabled even when nothing was added, for
                // example when only files were dropped.
                String[] FolderPath = (String[])e.Data.GetData(System.Windows.Forms.DataFormats.FileDrop);
                Process_FolderInfo_Function(FolderPath);

                Enable_Controls();

                this.lvName.Items.Refresh();

                // Each drop becomes one undo step. Unlike BtAddFolder_Click, this handler writes
                // no modify-history entry.
                _UndoRedo_Manager.Save_CurrWork(_FolderInfo_List);
                _UndoRedo_Manager.Regulate_Enable_OfControl(this);
                
                Update_StatusTexts();
            }
        }

        /// <summary>
        /// 폴더 처리
        /// </summary>
        /// <param name="FolderPath">경로</param>
        private void Process_FolderInfo_Function(string[] FolderPath)
        {
            // Builds two entries per folder from the same values, one for the original list and
            // one for the live list. They are separate objects, so editing the live entry leaves
            // the original one unchanged. The new name, path and times start equal to the original
            // ones, read again from s_FullPath, which holds the same path. Paths that are not
            // existing directories are skipped, an empty array adds nothing, and adding a folder
            // already in the list creates a second pair.
            String Ori_PureName = "";
            String Ori_FullPath = "";

            String Dest_Name = "";
            DateTime Ori_CreateTime;
            DateTime Ori_LastWriteTime;
            
            String s_FullPath = "";
            
            DateTime Dest_CreateTime;
            DateTime Dest_LastWriteTime;

            for (int i = 0; i < FolderPath.Length; i++)
            {

                if (this.Is_Folder(FolderPath[i]) == true)        // 폴더이면면
                {
                    Ori_FullPath = FolderPath[i];
                    // DirectoryInfo.Name gives the last path segment, so C:\A\B yields "B". The
                    // two times are read from the file system at the moment the folder is added.
                    Ori_PureName = new DirectoryInfo(FolderPath[i]).Name;
                    Ori_CreateTime = Directory.GetCreationTime(FolderPath[i]);
                    Ori_LastWriteTime = Directory.GetLastWriteTime(FolderPath[i]);
                    s_FullPath = Ori_FullPath;

                    Dest_Name = new DirectoryInfo(s_FullPath).Name;

                    
                        Dest_CreateTime = Directory.GetCreationTime(s_FullPath);
                        Dest_LastWriteTime = Directory.GetLastWriteTime(s_FullPath);
 

                    _FolderInfo_List._Ori_ALSADEX_FolderInfo_List.Add(new ALSADEX_FolderInfo
                    {
                        Ori_Pure_Foldername = Ori_PureName,
                        Ori_Path = Ori_FullPath,
                        Ori_Create_Time = Ori_CreateTime,
                        Ori_LastWrite_Time = Ori_LastWriteTime,

                        Dest_Pure_Foldername = Dest_Name,
                        Dest_Path = s_FullPath,
                        Dest_Creation_Time = Dest_CreateTime,
                        Dest_LastWriteTime_Time = Dest_LastWriteTime
                    });

                    _FolderInfo_List._ALSADEX_FolderInfo_List.Add(new ALSADEX_FolderInfo
                    {
                        Ori_Pure_Foldername = Ori_PureName,
                        Ori_Path = Ori_FullPath,
                        Ori_Create_Time = Ori_CreateTime,
                        Ori_LastWrite_Time = Ori_LastWriteTime,

                        Dest_Pure_Foldername = Dest_Name,
                        Dest_Path = s_FullPath,
                        Dest_Creation_Time = Dest_CreateTime,
                        Dest_LastWriteTime_Time = Dest_LastWriteTime
                    });
                }
            }
        }


        #endregion

        #region 리본컨트롤 Home탭

        /// <summary>
        /// 폴더 선택 버튼
        /// </summary>
        private void BtAddFolder_Click(object sender, RoutedEventArgs e)
        {
            
            // Only Cancel aborts. Any other dialog result goes on to read SelectedPaths.
            if (_FolderBrowser.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }
            
            Process_FolderInfo_Function(_FolderBrowser.SelectedPaths);
            // The next dialog starts in the parent of the first selected folder; for example,
            // picking C:\A\B and C:\A\C stores C:\A. The value is written to the shared
            // Program_Setting, not only to the dialog.
            Program_Setting.Root_Folder_Path = System.IO.Path.GetDirectoryName(_FolderBrowser.SelectedPaths[0]);
            Enable_Controls();
            this.lvName.Items.Refresh();

            // One history entry and one undo snapshot are recorded per dialog, however many
            // folders were picked.
            OneModifyHistory _OneModifyHistory = new OneModifyHistory();
            _OneModifyHistory._Kind = "폴더열기";
            _OneModifyHistory._Title = "폴더를 선택하고 데이터소스로 등록함";
            _OneModifyHistory._Contents = "목록에 항목을 추가함";
            _Wnd_Modify_History.Save_OneModifyHistory_ToList(_OneModifyHistory);
            _Wnd_Modify_History.Output_ModifyHistory_ToListbox();

            _UndoRedo_Manager.Save_CurrWork(_FolderInfo_List);
            _UndoRedo_Manager.Regulate_Enable_OfControl(this);

            Update_StatusTexts();

            // Moves the dialog's start folder to that same parent for the next pick in this
            // session.
            _FolderBrowser.RootFolder = Program_Setting.Root_Folder_Path;
        }

        /// <summary>
        /// 원본파일로 되돌리기 버튼
        /// </summary>
        private void btOriginally_Click(object sender, RoutedEventArgs e)
        {
            // Returns early on an empty original list. Otherwise it copies the four Dest values of
            // each original entry onto the live entry at the same index. This resets the planned
            // names, paths and times to what they were when the folders were added, while keeping
            // the current order. It relies on both lists having the same length and order, and the
            // Ori fields of live entries are not touched.
            OneModifyHistory _OneModifyHistory;

            if (_FolderInfo_List._Ori_ALSADEX_FolderInfo_List.Count <= 0)
            {
                return;
            }
            
            for (int i = 0; i < _FolderInfo_List._Ori_ALSADEX_FolderInfo_List.Count; i++)
            {
                _FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername = 
                    _FolderInfo_List._Ori_ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername;

                _FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Path =
                    _FolderInfo_List._Ori_ALSADEX_FolderInfo_List[i].Dest_Path;

                _FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Creation_Time =
                    _FolderInfo_List._Ori_ALSADEX_FolderInfo_List[i].Dest_Creation_Time;

                _FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_LastWriteTime_Time =
                    _FolderInfo_List._Ori_ALSADEX_FolderInfo_List[i].Dest_LastWriteTime_Time;
            }

            this.lvName.Items.Refresh();

            // The reset is logged and a snapshot is pushed, as after any other edit.
            _OneModifyHistory = new OneModifyHistory();
            _OneModifyHistory._Kind = "폴더열기";
            _OneModifyHistory._Title = "바뀐이름을 원래 이름으로 돌림";
            _OneModifyHistory._Contents = "바뀐이름을 원래 이름으로 돌림";
            _Wnd_Modify_History.Save_OneModifyHistory_ToList(_OneModifyHistory);
            _Wnd_Modify_History.Output_ModifyHistory_ToListbox();

            _UndoRedo_Manager.Save_CurrWork(_FolderInfo_List);
            _UndoRedo_Manager.Regulate_Enable_OfControl(this);

            Update_StatusTexts();
        }

        /// <summary>
        /// 정렬하기 버튼
        /// </summary>
        private void BtSort_Click(object sender, RoutedEventArgs e)
        {
            // wndSort receives this window. Only a true DialogResult refreshes the view and
            // records an undo step, so a cancelled sort adds no snapshot. DialogResult is read
            // after ShowDialog returns, once the dialog has closed.
            wndSort _wndSort = new wndSort(this);
            _wndSort.ShowDialog();

            if (_wndSort.DialogResult.Value == true)
            {
                Refresh_Listview_Data();

                _UndoRedo_Manager.Save_CurrWork(_FolderInfo_List);
                _UndoRedo_Manager.Regulate_Enable_OfControl(this);
            }
        }


        /// <summary>
        /// 실행취소 버튼
        /// </summary>
        private void BtUndo_Click(object sender, RoutedEventArgs e)
        {
            // The manager is handed both the ListView and the list to restore into, and then sets
            // the Undo and Redo buttons. The history window steps back as well, so its entries
            // follow the undo position. The count text is refreshed because the restored state can
            // have a different length.
            _UndoRedo_Manager.Undo(lvName, _FolderInfo_List);
            _UndoRedo_Manager.Regulate_Enable_OfControl(this);

            _Wnd_Modify_History.Undo();


            Update_StatusTexts();
        }

        /// <summary>
        /// 다시 실행 버튼
        /// </summary>
        private void BtRedo_Click(object sender, RoutedEventArgs e)
        {
            // Mirror of BtUndo_Click in the forward direction: the manager, the button state and
            // the history window all advance together.
            _UndoRedo_Manager.Redo(lvName, _FolderInfo_List);
            _UndoRedo_Manager.Regulate_Enable_OfControl(this);

            _Wnd_Modify_History.Redo();

            Update_StatusTexts();
        }

        /// <summary>
        /// 위로 버튼
        /// </summary>
        private void BtUp_Click(object sender, RoutedEventArgs e)
        {
            // Moves one selected row up by one. An empty list or no selection returns at once. The
            // index comes from SelectedItems[0], the item selected first, so with several rows
            // selected only that one moves.
            if (lvName.Items.Count <= 0)
            {
                return;
            }

            
            try
            {
                if (lvName.SelectedItems.Count > 0)
                {
                     _SelectedIndex_OfListview = lvName.Items.IndexOf(lvName.SelectedItems[0]);
                }
                else
                {
                    return;
                }
            }
            catch
            {

            }
            

            // A negative index means the item was not found, and index 0 is already at the top.
            // Both cases return without logging or snapshotting.
            if (_SelectedIndex_OfListview < 0)
            {
                return;
            }

            if (_SelectedIndex_OfListview <= 0)
            {
                return;
            }

            // Example: the row at index 3 is removed and reinserted at 2, the matching original
            // entry follows, and after the refresh the selection moves to 2, so repeated presses
            // keep moving the same folder.
            ALSADEX_FolderInfo CurrFile = _FolderInfo_List._ALSADEX_FolderInfo_List[_SelectedIndex_OfListview];



            _FolderInfo_List._ALSADEX_FolderInfo_List.RemoveAt(_SelectedIndex_OfListview);
            _FolderInfo_List._ALSADEX_FolderInfo_List.Insert(_SelectedIndex_OfListview - 1, CurrFile);
            // The paired original moves along, so the two lists stay in the same order.
            ALSADEX_FolderInfo CurrOri = _FolderInfo_List._Ori_ALSADEX_FolderInfo_List[_SelectedIndex_OfListview];
            _FolderInfo_List._Ori_ALSADEX_FolderInfo_List.RemoveAt(_SelectedIndex_OfListview);
            _FolderInfo_List._Ori_ALSADEX_FolderInfo_List.Insert(_SelectedIndex_OfListview - 1, CurrOri);

            // The view is refreshed before the selection is set, so the row at the new index
            // already shows the moved folder when it is selected.
            Refresh_Listview_Data();

            lvName.SelectedIndex = _SelectedIndex_OfListview - 1;

            OneModifyHistory _OneModifyHistory = new OneModifyHistory();
            _OneModifyHistory._Kind = "폴더열기";
            _OneModifyHistory._Title = "1개항목 위로 이동";
            // The history text names the moved folder by its planned (Dest) name, not its original
            // one.
            _OneModifyHistory._Contents = CurrFile.Dest_Pure_Foldername + "를 위로 이동함";
            _Wnd_Modify_History.Save_OneModifyHistory_ToList(_OneModifyHistory);
            _Wnd_Modify_History.Output_ModifyHistory_ToListbox();

            _UndoRedo_Manager.Save_CurrWork(_FolderInfo_List);
            _UndoRedo_Manager.Regulate_Enable_OfControl(this);
        }

        /// <summary>
        /// 아래로 버튼
        /// </summary>
        private void BtDown_Click(object sender, RoutedEventArgs e)
        {
            // Same steps as BtUp_Click, in the other direction.
            if (lvName.Items.Count <= 0)
            {
                return;
            }

            
            try
            {
                
                if (lvName.SelectedItems.Count > 0)
                {
                    _SelectedIndex_OfListview = lvName.Items.IndexOf(lvName.SelectedItems[0]);
                }
                else
                {
                    return;
                }
            }
            catch
            {

            }
            
            if (_SelectedIndex_OfListview < 0)
            {
                return;
            }

            // The last row cannot move down; with 5 rows, index 4 returns. For index 2, RemoveAt
            // leaves 4 rows and Insert at 3 puts the folder after the one that was below it, so
            // a,b,c,d,e becomes a,b,d,c,e.
            if (_SelectedIndex_OfListview >= (lvName.Items.Count - 1))
            {
                return;
            }

            ALSADEX_FolderInfo CurrFile = _FolderInfo_List._ALSADEX_FolderInfo_List[_SelectedIndex_OfListview];


            _FolderInfo_List._ALSADEX_FolderInfo_List.RemoveAt(_SelectedIndex_OfListview);
            _FolderInfo_List._ALSADEX_FolderInfo_List.Insert(_SelectedIndex_OfListview + 1, CurrFile);
            // The original entry at the same index moves the same way, keeping both lists aligned.
            ALSADEX_FolderInfo CurrOri = _FolderInfo_List._Ori_ALSADEX_FolderInfo_List[_SelectedIndex_OfListview];
            _FolderInfo_List._Ori_ALSADEX_FolderInfo_List.RemoveAt(_SelectedIndex_OfListview);
            _FolderInfo_List._Ori_ALSADEX_FolderInfo_List.Insert(_SelectedIndex_OfListview + 1, CurrOri);


            Refresh_Listview_Data();

            lvName.SelectedIndex = _SelectedIndex_OfListview + 1;

            OneModifyHistory _OneModifyHistory = new OneModifyHistory();
            _OneModifyHistory._Kind = "폴더열기";
            _OneModifyHistory._Title = "1개항목 아래로 이동";
            _OneModifyHistory._Contents = CurrFile.Dest_Pure_Foldername + "를 아래로 이동함";
            _Wnd_Modify_History.Save_OneModifyHistory_ToList(_OneModifyHistory);
            _Wnd_Modify_History.Output_ModifyHistory_ToListbox();

            _UndoRedo_Manager.Save_CurrWork(_FolderInfo_List);
            _UndoRedo_Manager.Regulate_Enable_OfControl(this);
        }

        /// <summary>
        /// 한개 제거 버튼 함수
        /// </summary>
        private void BtDeleteOne_Click(object sender, RoutedEventArgs e)
        {
            OneModifyHistory _OneModifyHistory;

            if (lvName.Items.Count <= 0)
            {
                return;
            }

            if (lvName.SelectedItems.Count <= 0)
            {
                return;
            }


            // The selection is counted once, then one row is removed per pass.
            MultiSelect_Count = lvName.SelectedItems.Count;

            for (int i = 0; i < MultiSelect_Count; i++)
            {
                try
                {
                    // SelectedIndex is read again on each pass. After the previous row is removed
                    // and the view refreshed, the loop takes whatever index the ListView reports
                    // as selected next. If that is -1, the method returns before logging,
                    // snapshotting or updating the count, and the rows removed so far stay
                    // removed.
                    _SelectedIndex_OfListview = lvName.SelectedIndex;

                }
                catch
                {

                }

                if (_SelectedIndex_OfListview < 0)
                {
                    return;
                }

                // The same index is removed from both lists so they stay aligned.
                _FolderInfo_List._Ori_ALSADEX_FolderInfo_List.RemoveAt(_SelectedIndex_OfListview);
                _FolderInfo_List._ALSADEX_FolderInfo_List.RemoveAt(_SelectedIndex_OfListview);

                Refresh_Listview_Data();

                // The selection is set only after the last removal: to the same index, which now
                // holds the row that followed, or to the new last row if the index passed the end.
                // Example: with 5 rows, removing index 4 leaves 4 rows, so index 3 is selected.
                // When the list becomes empty, Count - 1 is -1, which clears the selection.
                if (i == (MultiSelect_Count - 1))
                {
                    if (_SelectedIndex_OfListview >= lvName.Items.Count)
                    {
                        lvName.SelectedIndex = lvName.Items.Count - 1;
                    }
                    else
                    {
                        lvName.SelectedIndex = _SelectedIndex_OfListview;
                    }
                }
            }

            _OneModifyHistory = new OneModifyHistory();
            _OneModifyHistory._Kind = "폴더열기";
            _OneModifyHistory._Title = "선택 항목 삭제";
            _OneModifyHistory._Contents = "목록에 선택한 항목을 삭제함";
            _Wnd_Modify_History.Save_OneModifyHistory_ToList(_OneModifyHistory);
            _Wnd_Modify_History.Output_ModifyHistory_ToListbox();


            _UndoRedo_Manager.Save_CurrWork(_FolderInfo_List);
            _UndoRedo_Manager.Regulate_Enable_OfControl(this);

            Update_StatusTexts();
        }

        /// <summary>
        /// 전체 제거 버튼
        /// </summary>
        private void BtDeleteAll_Click(object sender, RoutedEventArgs e)
        {

            // Empties both lists together and turns off the editing buttons, which have nothing to
            // act on with no rows.
            _FolderInfo_List._Ori_ALSADEX_FolderInfo_List.Clear();       
            _FolderInfo_List._ALSADEX_FolderInfo_List.Clear();
            Refresh_Listview_Data();
            Disable_Controls();

            OneModifyHistory _OneModifyHistory = new OneModifyHistory();
            _OneModifyHistory._Kind = "폴더열기";
            _OneModifyHistory._Title = "전체항목 삭제";
            _OneModifyHistory._Contents = "전체항목 삭제";

            // Rather than recording a step, the modify history is emptied and the undo manager is
            // reset. Regulate_Enable_OfControl then sets Undo and Redo for that reset state.
            _Wnd_Modify_History.Delete_AllModifyHistory_FromList();


            _UndoRedo_Manager.Reset();
            _UndoRedo_Manager.Regulate_Enable_OfControl(this);

            Update_StatusTexts();
        }

        /// <summary>
        /// 파일 이름 수정 실행 버튼
        /// </summary>
        private void BtExecuteModify_Click(object sender, RoutedEventArgs e)
        {
            // The progress window gets the whole shared list and a source flag, and the call
            // blocks until it closes. When the clear-after-rename option is on, BtDeleteAll_Click
            // is reused with throwaway arguments it does not read, so the lists, the history and
            // the undo state are all reset.
            wndProgress_RenameSrc _wndProgress_RenameSrc = new wndProgress_RenameSrc(ProgressBarDataSource.FromCommon, _FolderInfo_List);
            _wndProgress_RenameSrc.ShowDialog();

            if (Curr_State._Is_Clear_MainFileList_AfterRename)
            {
                BtDeleteAll_Click(new object(), new RoutedEventArgs());
            }

        }

        /// <summary>
        /// 파일 이름 수정 실행 버튼 2
        /// </summary>
        private void btExecuteModify2_Click(object sender, RoutedEventArgs e)
        {
            // Second run button. Both it and hotkey index 8 end up in BtExecuteModify_Click.
            BtExecuteModify_Click(new object(), new RoutedEventArgs());
        }

        #endregion
        #region 리본컨트롤 파일탭

        /// <summary>
        /// 만들어진폴더 경로 열기
        /// </summary>
        private void btCreate_Forder_Click(object sender, RoutedEventArgs e)
        {

            try
            {
                // Opens a fixed subfolder of the program's start folder in the shell. If
                // Process.Start throws, for example because the folder cannot be opened, the
                // message includes the full exception text.
                Process.Start(System.Windows.Forms.Application.StartupPath + @"\폴더_이미지파일_이름수정_모음");
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show("폴더가 정상적으로 생성되지 않았습니다." + ex.ToString());
            }
        }

        /// <summary>
        /// 프로그램 끝내기
        /// </summary>
        private void BtExit_Click(object sender, RoutedEventArgs e)
        {
            // Shuts the whole application down rather than just closing this window.
            System.Windows.Application.Current.Shutdown();
        }

        #endregion
        #region 리본탭 완성폴더 처리

        /// <summary>
        /// 소스파일에서 파일이름 복사하기 
        /// </summary>
        private void btCopy_SrcFilename_ToClipboard_Click(object sender, RoutedEventArgs e)
        {
            // Modal; nothing in this handler runs after it closes, so any effect happens inside
            // the dialog.
            wndCopy_Foldername_ToClipboard _wnd = new wndCopy_Foldername_ToClipboard(this);
            _wnd.ShowDialog();
        }

        /// <summary>
        /// 텍스트 파일로 폴더 이름변경하기 
        /// </summary>
        private void btFolderRename_FromTxtFile_Click(object sender, RoutedEventArgs e)
        {
            // This dialog and the one below receive no reference to this window or its list.
            wndFolderRename_FromFile _wnd = new wndFolderRename_FromFile();
            _wnd.ShowDialog();
        }

        /// <summary>
        /// 폴더 복사본으로 폴더이름변경하기 
        /// </summary>
        private void btRename_FromAFolderCopy_Click(object sender, RoutedEventArgs e)
        {
            wndRename_AFolderCopy _wnd = new wndRename_AFolderCopy();
            _wnd.ShowDialog();
        }
        #endregion

        #region 리본탭 확장기능

        /// <summary>
        /// 이름변경 문자 갯수 계산산
        /// </summary>
        private void btCalculateStringNum_Click(object sender, RoutedEventArgs e)
        {
            // Opened modeless with Show, so the main window stays usable while it is open, and
            // each click opens a new instance.
            wndCalculate_StringNumber _wndCalculate_StringNumber = new wndCalculate_StringNumber(this);
            _wndCalculate_StringNumber.Show();
        }
        /// <summary>
        /// 수정이력 열기
        /// </summary>
        private void btModifyHistory_Click(object sender, RoutedEventArgs e)
        {
            // Shows the instance created in Window_Loaded, which stays hidden from the start when
            // the show-on-start option is off.
            _Wnd_Modify_History.Show();
        }


        /// <summary>
        /// 이름변경폴더 목록 내보내기
        /// </summary>
        private void btExport_ToTextFile_Click(object sender, RoutedEventArgs e)
        {
            // Receives the shared list object. It is modal, and no refresh or undo step follows
            // here.
            wndExportReport _wndExportReport = new wndExportReport(_FolderInfo_List);
            _wndExportReport.ShowDialog();
        }

        #endregion

        #region 리본탭 설정

        /// <summary>
        /// 옵션 버튼
        /// </summary>
        private void btOption_Click(object sender, RoutedEventArgs e)
        {
            // Nothing in this handler reapplies settings to the view after the dialog closes.
            wndOption_Edit _wndProgram_Setting = new wndOption_Edit();
            _wndProgram_Setting.ShowDialog();
        }

        /// <summary>
        /// 단축키설정 버튼
        /// </summary>
        private void btShortcut_MainMenu_Click(object sender, RoutedEventArgs e)
        {
            // The editor receives this window. Whether hotkeys are rebound depends on
            // _Is_Modified_Hotkey, not on the returned result b.
            wndShortcut_Edit _wndShortcut = new Etc_1.Shortcut_Key.wndShortcut_Edit(this);
            Nullable<Boolean> b = _wndShortcut.ShowDialog();

            if(_Is_Modified_Hotkey == true)
            {
                // The hotkeys are saved first. Clear_Shortcut must run before Set_Shortcut:
                // Set_Shortcut only appends gestures and bindings, so without the clear the old
                // keys would stay active beside the new ones. The flag is then reset so the next
                // editor session starts from false.
                _Program_Setting_IO.Save_HotKey_ToFile();

                Clear_Shortcut();
                Set_Shortcut();
                Set_Shortcut_Tooltips();

                _Is_Modified_Hotkey = false;
            }

   
        }

        /// <summary>
        /// 설정창 보기 버튼
        /// </summary>
        private void btOpen_SettingFolder_Click(object sender, RoutedEventArgs e)
        {
            // Opens the settings data folder in the shell.
            Process.Start(Program_Setting.Basic_DataFolder_Path + @"\");
        }
        #endregion

        #region 리본탭 뷰

        /// <summary>
        /// 상단메뉴 보기 체크
        /// </summary>
        private void chkTopMenu_Visibile_Checked(object sender, RoutedEventArgs e)
        {
            // Ignored until load has finished (see _IsLoaded). After that, the row height and
            // Curr_State change together, so the stored flag matches what is shown. The 116 px and
            // 1 px sizes are the same ones Init_TopMenu_Ctl uses.
            if (_IsLoaded == false)
            {
                return;
            }

            rowTopMenu.Height = new GridLength(116, GridUnitType.Pixel);
            Curr_State._Is_TopMenu_Visible = true;
        }

        /// <summary>
        /// 상단메뉴 보기 체크 해제
        /// </summary>
        private void chkTopMenu_Visibile_Unchecked(object sender, RoutedEventArgs e)
        {
            // Same guard; collapses the row to the 1 px height Init_TopMenu_Ctl uses for a hidden
            // top menu.
            if (_IsLoaded == false)
            {
                return;
            }

            rowTopMenu.Height = new GridLength(1, GridUnitType.Pixel);
            Curr_State._Is_TopMenu_Visible = false;
        }

        /// <summary>
        /// 사이드메뉴 보기 체크
        /// </summary>
        private void chkSideMenu_Visible_Checked(object sender, RoutedEventArgs e)
        {
            // Same guard. Both side columns return to the 150 px that Init_TopMenu_Ctl uses, and
            // the flag is stored to match.
            if (_IsLoaded == false)
            {
                return;
            }

            colMiddleLeft.Width = new GridLength(150, GridUnitType.Pixel);
            colMiddleRight.Width = new GridLength(150, GridUnitType.Pixel);
            Curr_State._Is_SideMenu_Visible = true;
        }

        /// <summary>
        /// 사이드메뉴 보기 체크 해제
        /// </summary>
        private void chkSideMenu_Visible_Unchecked(object sender, RoutedEventArgs e)
        {
            // Same guard; both side columns shrink to 1 px and the stored flag is cleared.
            if (_IsLoaded == false)
            {
                return;
            }

            colMiddleLeft.Width = new GridLength(1, GridUnitType.Pixel);
            colMiddleRight.Width = new GridLength(1, GridUnitType.Pixel);
            Curr_State._Is_SideMenu_Visible = false;
        }
        #endregion

        #region 리본탭 도움말

        /// <summary>
        /// 사용방법 웹사이트 열기
        /// </summary>
        private void btRecentWork_Click(object sender, RoutedEventArgs e)
        {
            // Opens the help web page in the system's default handler for web addresses.
            Process.Start(@"https://howto.example/image-folder-tool");
        }


        /// <summary>
        /// 버그신고 이메일 열기기
        /// </summary>
        private void btHomepage_Click(object sender, RoutedEventArgs e)
        {
            // Shows the bug-report mail address as text in a message box instead of opening a mail
            // program.
            System.Windows.MessageBox.Show(@"bugreport@mail.example");
        }

        /// <summary>
        /// 홈페이지 열기
        /// </summary>
        private void btNews_Click(object sender, RoutedEventArgs e)
        {
            // Shows the home page address as text in a message box; nothing is opened.
            System.Windows.MessageBox.Show(@"https://howto.example/image-folder-tool");
        }

        /// <summary>
        /// 프로그램정보 창 열기
        /// </summary>
        private void btProgramInfo_Click(object sender, RoutedEventArgs e)
        {
            wndProgram_Info _wndProgram_Info = new wndProgram_Info();
            _wndProgram_Info.ShowDialog();
        }
        #endregion

        #region 파일이름 변경처리

        /// <summary>
        /// 문자열 치환 버튼
        /// </summary>
        private void BtReplace_String_Click(object sender, RoutedEventArgs e)
        {
            // Pattern shared by the rename buttons below. The dialog receives this window, so it
            // can reach the public list and selection index. A true DialogResult makes the handler
            // refresh the view and push one undo snapshot, and a false result does nothing here.
            // This handler is also bound to hotkey index 10.
            wndReplace_FolderName_String _wndReplace_String = new wndReplace_FolderName_String(this);
            _wndReplace_String.ShowDialog();

            if (_wndReplace_String.DialogResult.Value == true)
            {
                Refresh_Listview_Data();
                _UndoRedo_Manager.Save_CurrWork(_FolderInfo_List);
                _UndoRedo_Manager.Regulate_Enable_OfControl(this);
            }
        }

        /// <summary>
        /// 문자열 앞에 삽입 버튼
        /// </summary>
        private void BtAdd_Start_String_Click(object sender, RoutedEventArgs e)
        {
            // Prefix dialog, also reachable through hotkey index 11. Accepted results refresh and
            // snapshot as in BtReplace_String_Click.
            wndAdd_StartString _wndAdd_StartString = new wndAdd_StartString(this);
            _wndAdd_StartString.ShowDialog();

            if (_wndAdd_StartString.DialogResult.Value == true)
            {
                Refresh_Listview_Data();
                _UndoRedo_Manager.Save_CurrWork(_FolderInfo_List);
                _UndoRedo_Manager.Regulate_Enable_OfControl(this);
            }
        }

        /// <summary>
        /// 문자열 뒤에 삽입 버튼
        /// </summary>
        private void BtAdd_Last_String_Click(object sender, RoutedEventArgs e)
        {
            // Suffix dialog, hotkey index 12; same accept-then-snapshot flow.
            wndAdd_LastString _wndAdd_LastString = new wndAdd_LastString(this);
            _wndAdd_LastString.ShowDialog();

            if (_wndAdd_LastString.DialogResult.Value == true)
            {
                Refresh_Listview_Data();
                _UndoRedo_Manager.Save_CurrWork(_FolderInfo_List);
                _UndoRedo_Manager.Regulate_Enable_OfControl(this);
            }
        }

        /// <summary>
        /// 문자열 삽입 버튼
        /// </summary>
        private void BtInsert_String_Click(object sender, RoutedEventArgs e)
        {
            // Insert dialog, hotkey index 20; same flow.
            wndInsert_String _wndInsert_String = new wndInsert_String(this);
            _wndInsert_String.ShowDialog();

            if (_wndInsert_String.DialogResult.Value == true)
            {
                Refresh_Listview_Data();
                _UndoRedo_Manager.Save_CurrWork(_FolderInfo_List);
                _UndoRedo_Manager.Regulate_Enable_OfControl(this);
            }
        }

        /// <summary>
        /// 문자열 이동 버튼
        /// </summary>
        private void BtMove_String_Click(object sender, RoutedEventArgs e)
        {
            // Move dialog, hotkey index 21; same flow.
            wndMove_String _wndMove_String = new wndMove_String(this);
            _wndMove_String.ShowDialog();

            if (_wndMove_String.DialogResult.Value == true)
            {
                Refresh_Listview_Data();
                _UndoRedo_Manager.Save_CurrWork(_FolderInfo_List);
                _UndoRedo_Manager.Regulate_Enable_OfControl(this);
            }
        }

        /// <summary>
        /// 문자열 삭제 버튼
        /// </summary>
        private void BtDelete_String_Click(object sender, RoutedEventArgs e)
        {
            // Find-and-delete dialog, hotkey index 23; same flow.
            wndDelete_String _wndDelete_String = new wndDelete_String(this);
            _wndDelete_String.ShowDialog();

            if (_wndDelete_String.DialogResult.Value == true)
            {
                Refresh_Listview_Data();
                _UndoRedo_Manager.Save_CurrWork(_FolderInfo_List);
                _UndoRedo_Manager.Regulate_Enable_OfControl(this);
            }
        }

        /// <summary>
        /// 글자위치 삭제 버튼
        /// </summary>
        private void BtDelete_Range_String1_Click(object sender, RoutedEventArgs e)
        {
            // Position-based delete uses wndDelete_Location and hotkey index 13; the variable name
            // is shared with the handler below.
            wndDelete_Location _wndDelete_String = new wndDelete_Location(this);
            _wndDelete_String.ShowDialog();

            if (_wndDelete_String.DialogResult.Value == true)
            {
                Refresh_Listview_Data();
                _UndoRedo_Manager.Save_CurrWork(_FolderInfo_List);
                _UndoRedo_Manager.Regulate_Enable_OfControl(this);
            }
        }

        /// <summary>
        /// 글자순서 삭제 버튼
        /// </summary>
        private void BtDelete_Range_String2_Click(object sender, RoutedEventArgs e)
        {
            // Sequence-based delete uses wndDelete_Sequence and hotkey index 14; same flow.
            wndDelete_Sequence _wndDelete_String = new wndDelete_Sequence(this);
            _wndDelete_String.ShowDialog();

            if (_wndDelete_String.DialogResult.Value == true)
            {
                Refresh_Listview_Data();
                _UndoRedo_Manager.Save_CurrWork(_FolderInfo_List);
                _UndoRedo_Manager.Regulate_Enable_OfControl(this);
            }
        }

        /// <summary>
        /// 문자열 분리
        /// </summary>
        private void btSplit_String_Click(object sender, RoutedEventArgs e)
        {
            // Split dialog, hotkey index 25; same flow.
            wndSplit_String _wndSplit_String = new wndSplit_String(this);
            _wndSplit_String.ShowDialog();

            if (_wndSplit_String.DialogResult.Value == true)
            {
                Refresh_Listview_Data();
                _UndoRedo_Manager.Save_CurrWork(_FolderInfo_List);
                _UndoRedo_Manager.Regulate_Enable_OfControl(this);
            }
        }
        /// <summary>
        /// 공벡처리리
        /// </summary>
        private void btProcess_Space_Click(object sender, RoutedEventArgs e)
        {
            // Space-handling dialog, hotkey index 28; same flow.
            wndProcess_Space _wndProcess_Space = new wndProcess_Space(this);
            _wndProcess_Space.ShowDialog();

            if (_wndProcess_Space.DialogResult.Value == true)
            {
                Refresh_Listview_Data();
                _UndoRedo_Manager.Save_CurrWork(_FolderInfo_List);
                _UndoRedo_Manager.Regulate_Enable_OfControl(this);
            }
        }
        /// <summary>
        /// 숫자 붙이기 버튼
        /// </summary>
        private void BtAdd_Number_Click(object sender, RoutedEventArgs e)
        {
            // Number dialog, hotkey index 15; same flow.
            wndAdd_Number _wndAdd_Number = new wndAdd_Number(this);
            _wndAdd_Number.ShowDialog();

            if (_wndAdd_Number.DialogResult.Value == true)
            {
                Refresh_Listview_Data();
                _UndoRedo_Manager.Save_CurrWork(_FolderInfo_List);
                _UndoRedo_Manager.Regulate_Enable_OfControl(this);
            }
        }

        /// <summary>
        /// 숫자 (+-) 버튼
        /// </summary>
        private void btIncrease_Number_Click(object sender, RoutedEventArgs e)
        {
            // Increase or decrease number dialog, hotkey index 27; same flow.
            wndIncrease_Number _wndIncrease_Number = new wndIncrease_Number(this);
            _wndIncrease_Number.ShowDialog();

            if (_wndIncrease_Number.DialogResult.Value == true)
            {
                Refresh_Listview_Data();
                _UndoRedo_Manager.Save_CurrWork(_FolderInfo_List);
                _UndoRedo_Manager.Regulate_Enable_OfControl(this);
            }
        }

        /// <summary>
        /// 대소문자 변경 버튼
        /// </summary>
        private void BtChangeUpperLowerCase_Click(object sender, RoutedEventArgs e)
        {
            // Case dialog, hotkey index 16; same flow.
            wndChangeUpperLowerCase _wndChangeUpperLowerCase = new wndChangeUpperLowerCase(this);
            _wndChangeUpperLowerCase.ShowDialog();

            if (_wndChangeUpperLowerCase.DialogResult.Value == true)
            {
                Refresh_Listview_Data();
                _UndoRedo_Manager.Save_CurrWork(_FolderInfo_List);
                _UndoRedo_Manager.Regulate_Enable_OfControl(this);
            }
        }


        /// <summary>
        /// 위치변경 버튼
        /// </summary>
        private void BtChangeLocation_Click(object sender, RoutedEventArgs e)
        {
            // Location dialog, hotkey index 17; same flow.
            wndChange_Location _wndChangeLocation = new wndChange_Location(this);
            _wndChangeLocation.ShowDialog();

            if (_wndChangeLocation.DialogResult.Value == true)
            {
                Refresh_Listview_Data();
                _UndoRedo_Manager.Save_CurrWork(_FolderInfo_List);
                _UndoRedo_Manager.Regulate_Enable_OfControl(this);
            }
        }

        /// <summary>
        /// 폴더시간으로 폴더이름 생성성
        /// </summary>
        private void btDateTime_ToFoldername_Click(object sender, RoutedEventArgs e)
        {
            // Builds names from folder times. This dialog works on the Dest times that
            // Process_FolderInfo_Function read, not on times fetched again here. Hotkey index 22;
            // same flow.
            wndFolderTime_ToFoldername _wnd = new wndFolderTime_ToFoldername(this);
            _wnd.ShowDialog();

            if (_wnd.DialogResult.Value == true)
            {
                Refresh_Listview_Data();
                _UndoRedo_Manager.Save_CurrWork(_FolderInfo_List);
                _UndoRedo_Manager.Regulate_Enable_OfControl(this);
            }
        }
        #endregion

        #region 새이름 변경처리

        /// <summary>
        /// 뒤6자리-숫자
        /// </summary>
        private void btNum_ToDigitNum_Click(object sender, RoutedEventArgs e)
        {
            // wndChange_ToDigitNum is held in a variable named _wndModify_Direct. The flow is the
            // same as the other rename handlers, and it uses hotkey index 24.
            wndChange_ToDigitNum _wndModify_Direct = new wndChange_ToDigitNum(this);
            _wndModify_Direct.ShowDialog();

            if (_wndModify_Direct.DialogResult.Value == true)
            {
                Refresh_Listview_Data();
                _UndoRedo_Manager.Save_CurrWork(_FolderInfo_List);
                _UndoRedo_Manager.Regulate_Enable_OfControl(this);
            }
        }

        /// <summary>
        /// 직접 수정
        /// </summary>
        private void BtModify_Direct_Click(object sender, RoutedEventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, which shows the notice and stops
            // before the dialog opens. The index is stored in the public field first, so the
            // dialog, which receives this window, can read which row to edit. Double-clicking a
            // row also lands here.
            try
            {
                _SelectedIndex_OfListview = lvName.SelectedIndex;
            }
            catch
            {

            }

            if (_SelectedIndex_OfListview < 0)
            {
                System.Windows.MessageBox.Show("리스트에서 항목을 먼저 선택하세요", "정보",
                MessageBoxButton.OK,
                MessageBoxImage.Asterisk);

                return;
            }


            wndModify_Direct _wndModify_Direct = new wndModify_Direct(this);
            _wndModify_Direct.ShowDialog();

            if (_wndModify_Direct.DialogResult.Value == true)
            {
                Refresh_Listview_Data();
                _UndoRedo_Manager.Save_CurrWork(_FolderInfo_List);
                _UndoRedo_Manager.Regulate_Enable_OfControl(this);
            }
        }

        /// <summary>
        /// 직접 수정 (선택된 항목만 1줄에 바꾸기)
        /// </summary>
        private void BtModify_Direct_2_Click(object sender, RoutedEventArgs e)
        {
            // Same selection check as BtModify_Direct_Click, shown with a plain message box.
            try
            {
                _SelectedIndex_OfListview = lvName.SelectedIndex;
            }
            catch
            {

            }

            if (_SelectedIndex_OfListview < 0)
            {
                System.Windows.MessageBox.Show("리스트에서 항목을 먼저 선택하세요");
                return;
            }


            wndModify_Direct_2 _wndModify_Direct = new wndModify_Direct_2(this);
            // The result is kept in b. With true, the edits stay, the dialog's two temporary lists
            // are emptied, and an undo step is recorded.
            Nullable<Boolean> b = _wndModify_Direct.ShowDialog();

            if (b.Value == true)
            {
                Refresh_Listview_Data();
                _wndModify_Direct._Temp_OriDest_PureFoldername.Clear();
                _wndModify_Direct._Temp_OriDest_Index.Clear();
                _UndoRedo_Manager.Save_CurrWork(_FolderInfo_List);
                _UndoRedo_Manager.Regulate_Enable_OfControl(this);
            }
            else if (b.Value == false)
            {
                // With false, the saved names are written back. Each stored index is an offset
                // from the selected row, so with row 4 selected, stored offsets 0 and 2 restore
                // entries 4 and 6 from the matching positions of _Temp_OriDest_PureFoldername.
                // Both temporary lists are read with the same i, so they must have equal length,
                // and a cancelled edit records no undo step.
                for (int i = 0; i < _wndModify_Direct._Temp_OriDest_PureFoldername.Count; i++)
                {
                    _FolderInfo_List._ALSADEX_FolderInfo_List[_wndModify_Direct._Temp_OriDest_Index[i] + _SelectedIndex_OfListview].Dest_Pure_Foldername =
                        _wndModify_Direct._Temp_OriDest_PureFoldername[i];
                }

                Refresh_Listview_Data();
                _wndModify_Direct._Temp_OriDest_PureFoldername.Clear();
                _wndModify_Direct._Temp_OriDest_Index.Clear();
            }
        }


        /// <summary>
        /// 엑셀파일 읽기 메뉴 열기
        /// </summary>
        private void btLoadFromExcel_Click(object sender, RoutedEventArgs e)
        {
            // Closing first makes the popup open again even if it is already open, so the menu is
            // shown afresh on each click.
            popMenu1.IsOpen = false;
            popMenu1.IsOpen = true;
        }

        /// <summary>
        /// 텍스트파일에서 폴더 새이름 읽기
        /// </summary>
        private void btLoadFromTxt_Click(object sender, RoutedEventArgs e)
        {
            // The text loader receives only the list, not this window, and no refresh or undo
            // snapshot follows here.
            wndLoadFromTxt _wndLoadFromTxt = new wndLoadFromTxt(_FolderInfo_List);
            _wndLoadFromTxt.ShowDialog();
        }

        /// <summary>
        /// 번역 버튼
        /// </summary>
        private void btLnaguage_Translatie_Click(object sender, RoutedEventArgs e)
        {
            wndTranslate_String _wnd = new wndTranslate_String(this);
            _wnd.ShowDialog();

            if (_wnd.DialogResult.Value == true)
            {
                Refresh_Listview_Data();

                _UndoRedo_Manager.Save_CurrWork(_FolderInfo_List);
                _UndoRedo_Manager.Regulate_Enable_OfControl(this);
            }
        }

        /// <summary>
        /// 정규식 버튼
        /// </summary>
        private void btRegularExpression_Click(object sender, RoutedEventArgs e)
        {
            wndRegularExpression _wnd = new wndRegularExpression(this);
            _wnd.ShowDialog();

            if (_wnd.DialogResult.Value == true)
            {
                Refresh_Listview_Data();

                _UndoRedo_Manager.Save_CurrWork(_FolderInfo_List);
                _UndoRedo_Manager.Regulate_Enable_OfControl(this);
            }
        }


        private void Popup_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // Closes the Excel menu as soon as the pointer leaves it.
            popMenu1.IsOpen = false;
        }

        /// <summary>
        /// 엑셀파일에서 A1, B1셀에서 순서로 읽기
        /// </summary>
        private void btLoadFromExcel11_Click(object sender, RoutedEventArgs e)
        {
            // Reads names in cell order. Like the text loader, it receives only the list, and
            // nothing is refreshed or snapshotted afterwards.
            wndLoadFromExcel _wndLoadFromExcel = new wndLoadFromExcel(_FolderInfo_List);
            _wndLoadFromExcel.ShowDialog();
        }

        /// <summary>
        /// 엑셀파일에서 원본이름, 2번열에서 폴더 새이름 읽기
        /// </summary>
        private void btLoadFromExcel12_Click(object sender, RoutedEventArgs e)
        {
            // Matches rows by original name, with the new names taken from the second column. It
            // receives the list only.
            wndLoadFromExcel_2 _wndLoadFromExcel_2 = new wndLoadFromExcel_2(_FolderInfo_List);
            _wndLoadFromExcel_2.ShowDialog();
        }
        #endregion

        #region 처리옵션
        /// <summary>
        /// 처리옵션-전체파일, 지정한 패턴이름이 있는 파일
        /// </summary>
        private void rbModify_AllFolder_Checked(object sender, RoutedEventArgs e)
        {
            // Also fires when Init_TopMenu_Ctl checks this button at load. That only writes back
            // the mode just read, so no _IsLoaded guard is needed.
            Curr_State._Modify_Mode = ModifyMode.Modify_AllFolder;
        }

        /// <summary>
        /// 처리옵션-전체파일, 지정한 패턴이름이 있는 파일
        /// </summary>
        private void rbModify_RegionFolder_Checked(object sender, RoutedEventArgs e)
        {
            // Same as the handler above, for the other mode.
            Curr_State._Modify_Mode = ModifyMode.Modify_RegionFolder;
        }
        #endregion
        #region 기타


        /// <summary>
        /// 리스트뷰 마우스 더블클릭
        /// </summary>
        private void ListView1_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // Double-click reuses the direct-edit handler with dummy arguments, so it also needs a
            // selected row.
            BtModify_Direct_Click(new object(), new RoutedEventArgs());
        }


        /// <summary>
        /// 윈도우 창 닫힐 때때
        /// </summary>
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Options are saved first. The history window has no Owner set in this file, so it is
            // not closed along with this window, and it is closed here explicitly.
            _Program_Setting_IO.Save_Option_OfProgram();

            if (_FolderBrowser != null)
            {
                _FolderBrowser.Dispose();
            }

            if (_Wnd_Modify_History != null)
            {
                _Wnd_Modify_History.Close();
            }
        }
        #endregion

        #region 리스트뷰 처리
        /// <summary>
        /// ListView 갱신
        /// </summary>
        public void Refresh_Listview_Data()
        {
            // Forces the view to read the bound list and its items again, so in-place edits to
            // names and moves within the list become visible.
            lvName.Items.Refresh();
        }
        #endregion

        #region 처리 Funcation

        /// <summary>
        /// 대상이 폴더 이냐라는 확인 함수
        /// </summary>
        private bool Is_Folder(String Path)
        {

            // Directory.Exists returns false for files, missing paths, null or empty strings, and
            // paths the process cannot access, so callers skip all of these.
            if (Directory.Exists(Path))
            {
                return true;
            }

            return false;
        }

        #endregion
    }
}
