/*
 * Asks for a boundary string. On OK it calls __Function_FolderInfo.Exchange_Location with the
 * first character of that string, which exchanges the location of the text on either side of that
 * character in the main window's folder names. It then logs a "Standard" history entry and redraws
 * the history list box. Empty input shows a message and keeps the dialog open. Enter and Escape
 * run the OK and Cancel handlers.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using ExcelDataReader;
using FolderRenamer.Data;

namespace FolderRenamer.Precess_File {
    /// <summary>
    /// Interaction logic for wndChange_Location.xaml
    /// </summary>
    public partial class wndChange_Location : Window {
        MainWindow _WndMain;
        /// <summary>
        /// Holds the full text that was typed, although only its first character is passed on.
        /// </summary>
        public string _Standard_String;
        
        public wndChange_Location( MainWindow main_window ) {
            InitializeComponent();
            _WndMain = main_window;
        }

        void wndChange_Location_Loaded( object o, RoutedEventArgs s ) {
            txtStandard_String.Focus();
        }

        void btnOkButton_Click( object o, RoutedEventArgs s ) {
            if( txtStandard_String.Text == "" ) {
                MessageBox.Show( FolderRenamer.Precess_File.Process_Exception.txtError_4, FolderRenamer.Precess_File.Process_Exception.txtErrorTitle, MessageBoxButton.OK, MessageBoxImage.Information );
            }
            else {
                _Standard_String = txtStandard_String.Text;
                // The empty check above guarantees at least one character, so index 0 always
                // exists; typing "_ab" passes '_'.
                char[] temp_char = _Standard_String.ToCharArray();
                _WndMain.__Function_FolderInfo.Exchange_Location( temp_char[0], _WndMain );
                //수정 이력 저장
                Etc_1.Modify_History.OneModifyHistory t_OneHistory = new Etc_1.Modify_History.OneModifyHistory();
                t_OneHistory._Kind     = "Standard";
                t_OneHistory._Title    = "Change the location of string";
                // Uses the whole input, so for "_ab" the entry names "_ab" as the boundary even
                // though only '_' was applied.
                t_OneHistory._Contents = txtStandard_String.Text + " is the boundary between front and back.";
                _WndMain._Wnd_Modify_History.Save_OneModifyHistory_ToList( t_OneHistory );
                _WndMain._Wnd_Modify_History.Output_ModifyHistory_ToListbox();
                // Reports success to a ShowDialog caller; cancelling sets false and changes
                // nothing.
                DialogResult = true;
                Close();
            }   
        }

        void btnCancelButton_Click( object o, RoutedEventArgs s ) {
            DialogResult = false;
            Close();
        }

        void wndChange_Location_KeyDown( object o, KeyEventArgs s ) {
            if( s.Key == Key.Return ) {
                // Placeholder arguments are enough because neither handler reads its sender or
                // event data.
                btnOkButton_Click( new object(), new RoutedEventArgs() );
            }
            if( s.Key == Key.Escape ) {
                btnCancelButton_Click( new object(), new RoutedEventArgs() );
            }
        }
    }
}
