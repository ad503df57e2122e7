/*
 * Collects a prefix from the user and, on OK, applies it to the main window's folder list through
 * __Function_FolderInfo.Add_Start_String. It then records a "Standard" entry in the modify-history
 * window and redraws that window's list box. Empty input, and text for which
 * Process_Exception.Is_SpecialText returns true, are refused with a message box and the dialog
 * stays open. Enter and Escape call the same handlers as the OK and Cancel buttons.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using ExcelDataReader;
using FolderRenamer.Data;

namespace FolderRenamer.Precess_File {
    /// <summary>
    /// Interaction logic for wndAdd_StartString.xaml
    /// </summary>
    public partial class wndAdd_StartString : Window {
        /// <summary>
        /// Main window passed in by the caller; both the rename and the history logging go through
        /// it, so it must not be null.
        /// </summary>
        MainWindow _WndMain;
        /// <summary>
        /// Set only once the text passes both checks, so it is still null after a cancel or a
        /// rejected entry.
        /// </summary>
        public string _Add_String;
        
        public wndAdd_StartString( MainWindow main_window ) {
            InitializeComponent();
            _WndMain = main_window;
        }

        void wndAdd_StartString_Loaded( object o, RoutedEventArgs s ) {
            txtAdd_String.Focus();
        }

        void btnOkButton_Click( object o, RoutedEventArgs s ) {
            // The empty check runs first, so empty text never reaches Is_SpecialText.
            if( txtAdd_String.Text == "" ) {
                MessageBox.Show( FolderRenamer.Precess_File.Process_Exception.txtError_2, FolderRenamer.Precess_File.Process_Exception.txtErrorTitle , MessageBoxButton.OK, MessageBoxImage.Information );
            }
            else if( Precess_File.Process_Exception.Is_SpecialText( txtAdd_String.Text )) {
                MessageBox.Show( FolderRenamer.Precess_File.Process_Exception.txtError_3, FolderRenamer.Precess_File.Process_Exception.txtErrorTitle, MessageBoxButton.OK, MessageBoxImage.Information );
                // A rejected prefix is cleared and focus is put back in the box, so the user can
                // retype at once without closing the dialog.
                txtAdd_String.Text = "";
                txtAdd_String.Focus();
            }
            else {
                _Add_String = txtAdd_String.Text;
                // The prefix is applied before the history entry is built, so an entry is logged
                // only after Add_Start_String returns.
                _WndMain.__Function_FolderInfo.Add_Start_String( _Add_String, _WndMain );
                //수정 이력 저장
                Etc_1.Modify_History.OneModifyHistory t_OneHistory = new Etc_1.Modify_History.OneModifyHistory();
                t_OneHistory._Kind     = "Standard";
                t_OneHistory._Title    = "Add Prefix";
                t_OneHistory._Contents = _Add_String + " to prefix";
                _WndMain._Wnd_Modify_History.Save_OneModifyHistory_ToList( t_OneHistory );
                // Saving only adds to the stored history; this call redraws the list box so the
                // new entry shows up.
                _WndMain._Wnd_Modify_History.Output_ModifyHistory_ToListbox();
                // Reports success to a ShowDialog caller; the cancel path sets false instead.
                DialogResult = true;
                Close();
            }
            
        }

        void btnCancelButton_Click( object o, RoutedEventArgs s ) {
            DialogResult = false;
            Close();
        }

        void wndAdd_StartString_KeyDown( object o, KeyEventArgs s ) {
            if( s.Key == Key.Return ) {
                // The OK and Cancel handlers never read their arguments, so placeholder sender and
                // event objects are enough.
                btnOkButton_Click( new object(), new RoutedEventArgs() );
            }
            if( s.Key == Key.Escape ) {
                btnCancelButton_Click( new object(), new RoutedEventArgs() );
            }
        }
    }
}
