/*
 * Lets the user choose one of six case-conversion modes for the folder names, applies it on OK
 * through __Function_FolderInfo.Change_UpperLowerCase, and logs a history entry that describes the
 * chosen mode. The radio buttons do not hand their choice to OK directly. Each Checked handler
 * writes the static Curr_State._Change_UpperLower_Case, and the OK handler reads that field back
 * to word the history text. Because the field is static, it outlives the dialog, and loading the
 * window resets it by checking the all-upper button. Enter and Escape, on key release, run the OK
 * and Cancel handlers.
 */
using FolderRenamer.Data;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Navigation;

namespace FolderRenamer.Precess_File {
    /// <summary>
    /// Interaction logic for wndChangeUpperLowerCase.xaml
    /// </summary>
    public partial class wndChangeUpperLowerCase : Window {
        MainWindow _WndMain;
        
        public wndChangeUpperLowerCase( MainWindow main_window ) {
            InitializeComponent();
            _WndMain = main_window;
        }

        void wndChangeUpperLowerCase_Loaded( object o, RoutedEventArgs s ) {
            // Checking the button raises rbAllUpper_Checked, which stores AllUpper, so any mode
            // left from an earlier use of the dialog is replaced by this default.
            rbAllUpper.IsChecked = true;
        }

        void btnOkButton_Click( object o, RoutedEventArgs s ) {
            // Only the main window is passed, not the mode; the selection exists only in the
            // shared Curr_State field that the radio handlers set.
            _WndMain.__Function_FolderInfo.Change_UpperLowerCase( _WndMain );
            //수정 이력 저장
            Etc_1.Modify_History.OneModifyHistory t_OneHistory = new Etc_1.Modify_History.OneModifyHistory();
            t_OneHistory._Kind = "Standard";
            t_OneHistory._Title = "Change upper lower case";
            // Reads the same shared field as the conversion; a value that matches none of the six
            // cases leaves _Contents unassigned on the entry.
            switch ( Curr_State._Change_UpperLower_Case ) {
                case ChangeUpperLowerCase.AllUpper:
                    t_OneHistory._Contents = "Change all to upper case";
                    break;
                case ChangeUpperLowerCase.AllLower:
                    t_OneHistory._Contents = "Change all to lower case";
                    break;
                case ChangeUpperLowerCase.ExchangeUpperLower:
                    t_OneHistory._Contents = "Swap upper and lower case letters";
                    break;
                case ChangeUpperLowerCase.FirstChangeUpper:
                    t_OneHistory._Contents = "First letter of the prefix in upper case";
                    break;
                case ChangeUpperLowerCase.Word_FirstChangeUpper:
                    // Environment.NewLine splits this description over two lines within one
                    // history entry.
                    t_OneHistory._Contents = "Word-by-word : The first letter of each word is made upper" + Environment.NewLine
                        + "The rest is in lower case.";
                    break;
                case ChangeUpperLowerCase.Word_FirstChangeUpper_EtcNot:
                    t_OneHistory._Contents = "Word-by-word : The first letter of each word is made upper" + Environment.NewLine
                        + "The rest is not changed.";
                    break;
            }
            _WndMain._Wnd_Modify_History.Save_OneModifyHistory_ToList( t_OneHistory );
            _WndMain._Wnd_Modify_History.Output_ModifyHistory_ToListbox();
            // Reports success to a ShowDialog caller; cancelling leaves the case of the names as
            // it was.
            DialogResult = true;
            Close();
        }

        void btnCancelButton_Click( object o, RoutedEventArgs s ) {
            DialogResult = false;
            Close();
        }

        /// <summary>
        /// Each radio handler overwrites the shared mode, so whichever button was checked last
        /// decides what OK applies.
        /// </summary>
        void rbAllUpper_Checked( object o, RoutedEventArgs s ) {
            Curr_State._Change_UpperLower_Case = ChangeUpperLowerCase.AllUpper;
        }

        void rbAllLower_Checked( object o, RoutedEventArgs s ) {
            Curr_State._Change_UpperLower_Case = ChangeUpperLowerCase.AllLower;
        }

        void rbUpperLowerExchange_Checked( object o, RoutedEventArgs s ) {
            Curr_State._Change_UpperLower_Case = ChangeUpperLowerCase.ExchangeUpperLower;
        }

        void rbFirstUpper_Checked( object o, RoutedEventArgs s ) {
            Curr_State._Change_UpperLower_Case = ChangeUpperLowerCase.FirstChangeUpper;
        }

        void rbWord_FirstUpper_Checked( object o, RoutedEventArgs s ) {
            Curr_State._Change_UpperLower_Case = ChangeUpperLowerCase.Word_FirstChangeUpper;
        }

        void rbWord_FirstUpper_2_Checked( object o, RoutedEventArgs s ) {
            Curr_State._Change_UpperLower_Case = ChangeUpperLowerCase.Word_FirstChangeUpper_EtcNot;
        }

        void wndChangeUpperLowerCase_KeyUp( object o, KeyEventArgs s ) {
            if( s.Key == Key.Return ) {
                // The same handlers as the buttons run here, so the Enter key is validated and
                // logged exactly like a click on OK.
                btnOkButton_Click( new object(), new RoutedEventArgs() );
            }
            if( s.Key == Key.Escape ) {
                btnCancelButton_Click( new object(), new RoutedEventArgs() );
            }
        }

        void txbHowTo_RequestNavigate( object o, RequestNavigateEventArgs s ) {
            // Opens the help page with Process.Start and does not read the address carried in the
            // event arguments.
            System.Diagnostics.Process.Start( "https://help.example/rename-program/upper_lower_case.htm" );
        }
    }
}
