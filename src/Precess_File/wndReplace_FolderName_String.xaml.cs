/*
 * Replaces a source substring with a destination string in the folder names held by the main
 * window. It then records the change in the main window's modify history and closes with
 * DialogResult true. Only the source must be non-empty and only the destination is checked with
 * Is_SpecialText. The strings are kept in public fields that the caller can read after ShowDialog
 * returns.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Navigation;


namespace FolderRenamer.Precess_File
{
    public partial class wndReplace_FolderName_String : Window
    {

        
        MainWindow _Main_Window;

        public string _Src_String;
        public string _Dest_String;


        public wndReplace_FolderName_String(MainWindow main_window)
        {
            InitializeComponent();
            _Main_Window = main_window;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            txtSrc_String.Focus();
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // An empty source is refused, but an empty destination passes this check.
            if (txtSrc_String.Text == "")
            {
                MessageBox.Show("錯誤：沒有輸入來源字串.", "訊息", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
            else
            {
                // Only the destination text goes through Is_SpecialText; the source does not.
                if (Process_Exception.Is_SpecialText(txtDest_String.Text))
                {
                    MessageBox.Show("錯誤：被特殊文字, 請重新確認, 謝謝！", "訊息", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    txtDest_String.Text = "";
                    txtDest_String.Focus();
                }
                else
                {
                    // These public fields keep the values after the window closes.
                    _Src_String = txtSrc_String.Text;
                    _Dest_String = txtDest_String.Text;

                    // The replacement runs over the main window's data before anything is
                    // recorded.
                    _Main_Window.__Function_FolderInfo.Replace_Foldername(_Src_String, _Dest_String, _Main_Window);

                    //最後一步: record & Output
                    Etc_1.Modify_History.OneModifyHistory hist = new Etc_1.Modify_History.OneModifyHistory();
                    hist._Kind = "mod";
                    hist._Title = "修改特定[ Existing New Path]";
                    hist._Contents = _Src_String + " --> " + _Dest_String + " (更改新路徑)";

                    // Saving first means the listbox refresh shows this entry.
                    _Main_Window._Wnd_Modify_History.Save_OneModifyHistory_ToList(hist);
                    _Main_Window._Wnd_Modify_History.Output_ModifyHistory_ToListbox();

                    DialogResult = true;
                    this.Close();
                }

            }
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            this.Close();
        }

        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            // Return acts as Save here too. It is taken on KeyDown, so the key-up of the Enter that
            // closes an error box does not save again with the cleared replacement.
            if (e.Key == Key.Return)
            {
                btnSave_Click(new object(), new RoutedEventArgs());
            }

            // Escape closes through the cancel path with DialogResult false.
            if (e.Key == Key.Escape)
            {
                btnCancel_Click(new object(), new RoutedEventArgs());
            }
        }

        private void Hyperlink_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            // Opens a fixed help page in the default browser through the shell.
            System.Diagnostics.Process.Start(@"https://github.com/sample-dev/Change-Folder-Name/wiki/Replace-1,-ProcessDirect,-Replace-All-%E5%8A%9F%E8%83%BD%E7%9A%84%E8%AA%AA%E6%98%8E");
        }
    }//End of Class
}
