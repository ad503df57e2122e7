/*
 * Lets the user pick one of three space-removal modes, stores that choice in the shared static
 * Curr_State._Space_Process_Kind, and has the main window's __Function_FolderInfo2 helper apply
 * it. It then logs a matching entry in the main window's modify history and closes with
 * DialogResult true. Enter confirms and Escape cancels, through the same handlers as the buttons.
 */
using FolderRenamer.Data;
using System.Windows;
using System.Windows.Input;

namespace FolderRenamer.ProcessFile_2
{
    /// <summary>
    /// wndProcess_Space.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class wndProcess_Space : Window
    {
        MainWindow _Main_Window;

        public string _Add_String = "";
        public string _Excel_PathFilename = "";

        public wndProcess_Space(MainWindow main_window)
        {
            InitializeComponent();

            _Main_Window = main_window;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Items must exist before Set_Init_State selects index 0, so this order matters.
            Add_ComboBoxItem_TrimKind(); // tag : sxdfa3ddce

            Set_Init_State();
        }

        private void BTN_SPACE_YES_Click(object sender, RoutedEventArgs e)
        {
            // Indexes follow the order the items were added in Add_ComboBoxItem_TrimKind, so
            // reordering those items changes which mode each entry selects; if no case matches,
            // the previous static value is kept.
            switch (cbSpace_Kind.SelectedIndex)
            {
                case 0: FolderRenamer.Data.Curr_State._Space_Process_Kind = Data.SpaceProcess.Remove_ForeFront; break;
                case 1: FolderRenamer.Data.Curr_State._Space_Process_Kind = Data.SpaceProcess.Remive_AtTheBack; break;
                case 2: FolderRenamer.Data.Curr_State._Space_Process_Kind = Data.SpaceProcess.Remove_All; break;
            }

            // The mode is not passed as an argument, and Curr_State is set just above before this
            // call.
            _Main_Window.__Function_FolderInfo2.Remove_Sapce(_Main_Window);

            /*--------------------------------------------------
			 여기서부터 변경 이력 표시
			---------------------------------------------------*/
            var _OneModifyHistory = new Etc_1.Modify_History.OneModifyHistory();
            _OneModifyHistory._Kind = "공백제거";
            _OneModifyHistory._Title = "파일, 폴더의 공백 제거";
            // Reads the same static value that was set above, so the logged text matches the mode
            // chosen in this dialog.
            switch (FolderRenamer.Data.Curr_State._Space_Process_Kind)
            {
                case Data.SpaceProcess.Remove_ForeFront:
                    _OneModifyHistory._Contents = "파일, 폴더명의 앞쪽 공백 제거";
                    break;

                case Data.SpaceProcess.Remive_AtTheBack:
                    _OneModifyHistory._Contents = "파일, 폴더명의 뒤쪽 공백 제거";
                    break;

                case Data.SpaceProcess.Remove_All:
                    _OneModifyHistory._Contents = "파일, 폴더명의 모든 공백 제거";
                    break;
            }

            // The entry is added to the list first, then the list box is redrawn from that list.
            _Main_Window._Wnd_Modify_History.Save_OneModifyHistory_ToList(_OneModifyHistory);
            _Main_Window._Wnd_Modify_History.Output_ModifyHistory_ToListbox();
            /*--------------------------------------------------
			 여기까지 변경 이력 표시
			---------------------------------------------------*/


            // 함수 실행 후 화면 닫기
            this.DialogResult = true;
            this.Close();
        }

        #region Event > Window, Title_bar


        private void BTN_SPACE_NO_Click(object o, RoutedEventArgs s)
        {
            this.DialogResult = false;
            this.Close();
        }

        /// <summary>
        /// Calls the click handlers directly with placeholder arguments, so Enter behaves like Yes
        /// and Escape like No.
        /// </summary>
        private void Window_KeyUp(object sender, KeyEventArgs e)
        {
            // 확인 버튼
            if (e.Key == Key.Return) BTN_SPACE_YES_Click(new object(), new RoutedEventArgs());

            // 닫기
            if (e.Key == Key.Escape) BTN_SPACE_NO_Click(new object(), new RoutedEventArgs());
        }
        #endregion

        #region BackEnd

        // tag : sxdfa3ddce
        void Add_ComboBoxItem_TrimKind()
        {
            cbSpace_Kind.Items.Add("앞쪽 공백 제거");
            cbSpace_Kind.Items.Add("뒷쪽 공백 제거");
            cbSpace_Kind.Items.Add("모든 공백 제거"); // 앞,뒤,중간 공백제거
        }
        void Set_Init_State()
        {
            cbSpace_Kind.SelectedIndex = 0;
        }

        #endregion

    }
}
