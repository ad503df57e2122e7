/*
 * Edits the new folder name of the row selected in the main window. It can set that single entry
 * or, with chkApply_All checked, every entry through __Function_FolderInfo. Each accepted save is
 * recorded in the main window's modify history and closes the window with DialogResult true. The
 * index is read when the window loads, so the main window must have a selection before this opens.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;


namespace FolderRenamer.Precess_File
{
    public partial class wndModify_Direct : Window
    {
        MainWindow _Main_Window;

        /// <summary>
        /// This is captured once in Window_Loaded and used as a direct index into
        /// _ALSADEX_FolderInfo_List, so lvName's rows must follow that list's order.
        /// </summary>
        int _Index;
        string _Result;


        public wndModify_Direct(MainWindow main_window)
        {
            InitializeComponent();
            _Main_Window = main_window;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // With no selected row, SelectedIndex is -1 and the list lookups below throw.
            _Index = _Main_Window.lvName.SelectedIndex;
            textSrcFilename.Text = _Main_Window._FolderInfo_List._ALSADEX_FolderInfo_List[_Index].Dest_Pure_Foldername + " ●";
            txtModify_String.Text = _Main_Window._FolderInfo_List._ALSADEX_FolderInfo_List[_Index].Dest_Pure_Foldername;

            //內容#001: 全选中
            txtModify_String.Focus();
            // Selecting the whole text means typing replaces the current name outright.
            txtModify_String.SelectAll();
        }

        private void btSave_Click(object sender, RoutedEventArgs e)
        {
            // An empty entry leaves the window open without changing anything.
            if (txtModify_String.Text == "")
            {
                MessageBox.Show("錯誤：沒有取代字串.", "訊息", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
            else
            {
                // When Is_SpecialText flags the text, the box is cleared and refocused and the
                // window stays open.
                if ( Process_Exception.Is_SpecialText(txtModify_String.Text) )
                {
                    MessageBox.Show("錯誤：被特殊文字, 請重新確認, 謝謝！", "訊息", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    txtModify_String.Text = "";
                    txtModify_String.Focus();
                }
                else
                {
                    // The old name is read before the change so the history entry can show "old
                    // --> new".
                    string tOri_Text = _Main_Window._FolderInfo_List._ALSADEX_FolderInfo_List[_Index].Dest_Pure_Foldername;
                    _Result = txtModify_String.Text;

                    // The explicit comparisons on the nullable IsChecked mean an indeterminate
                    // state takes neither branch, yet the window still closes with DialogResult
                    // true.
                    if (chkApply_All.IsChecked == false)
                    {
                        _Main_Window.__Function_FolderInfo.Modify_Directly(_Index, _Result, _Main_Window._FolderInfo_List);

                        //最後一步: record & Output
                        Etc_1.Modify_History.OneModifyHistory hist = new Etc_1.Modify_History.OneModifyHistory();
                        hist._Kind = "mod";
                        hist._Title = "修改[ Existing New Path]";
                        hist._Contents = tOri_Text + " --> " + _Result + " (更改新路徑)";

                        // The entry is saved to the history list first, so the refreshed listbox
                        // includes it.
                        _Main_Window._Wnd_Modify_History.Save_OneModifyHistory_ToList(hist);
                        _Main_Window._Wnd_Modify_History.Output_ModifyHistory_ToListbox();
                    }
                    else if (chkApply_All.IsChecked == true)
                    {
                        _Main_Window.__Function_FolderInfo.Modify_Directly_All(_Main_Window, _Result);

                        //最後一步: record & Output
                        Etc_1.Modify_History.OneModifyHistory hist = new Etc_1.Modify_History.OneModifyHistory();
                        hist._Kind = "mod";
                        hist._Title = "修改[ Existing New Path]";
                        hist._Contents = "(全部) --> " + _Result + " (更改新路徑)";

                        _Main_Window._Wnd_Modify_History.Save_OneModifyHistory_ToList(hist);
                        _Main_Window._Wnd_Modify_History.Output_ModifyHistory_ToListbox();
                    }

                    DialogResult = true;
                    this.Close();
                }

            }
        }

        private void btCancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            this.Close();
        }

        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            // Return runs the same validation as the Save button.
            if (e.Key == Key.Return)
            {
                btSave_Click(new object(), new RoutedEventArgs());
            }

            if (e.Key == Key.Escape)
            {
                btCancel_Click(new object(), new RoutedEventArgs());
            }
        }
    }
}
