/*
 * Lets the user edit three program options through checkboxes, with a list box that picks which
 * option tab is shown. On load the checkboxes are filled from the shared Curr_State values.
 * Checkbox change handlers set one of two flags, one for the general group and one for the option
 * group. On OK, only the flagged group is copied back into Curr_State, the settings are saved
 * through Program_Setting_IO, and the window closes with true. Cancel closes with false and leaves
 * Curr_State untouched.
 */
using FolderRenamer.Data;
using System.Windows;
using System.Windows.Controls;

namespace FolderRenamer.Etc_1
{
    public partial class wndOption_Edit : Window
    {
        /// <summary>
        /// Set by the clear-list and modify-history checkbox handlers. OK then copies exactly those
        /// two boxes back into Curr_State.
        /// </summary>
        private bool _Is_Changed_ByUserClick = false;

        /* [Temp variable] - User option check. */
        private bool _Is_Changed_ByUserClick_OnOption = false;

        /* [Instance] - Program setting class. */
        private Program_Setting_IO __PSO;

        public wndOption_Edit()
        {
            this.__PSO = new Program_Setting_IO();

            InitializeComponent();
        }

        /* [EVENT] - Window loaded. */
        private void _Window_Loaded(object o, RoutedEventArgs s)
        {
            this.OutPut_Controls_Property_WndContent();

            // Choosing the first category also raises the selection handler, which brings up the
            // matching tab.
            this.lbOption_Kind.SelectedIndex = 0;
        }

        /* [EVENT] - 'Ok' button click. */
        private void _Click_Ok(object o, RoutedEventArgs s)
        {
            /* (1) 'ProgramOption' 을 저장. */
            if (this._Is_Changed_ByUserClick == true || this._Is_Changed_ByUserClick_OnOption == true)
            {
                // Program option settings
                {
                    if (this._Is_Changed_ByUserClick == true)
                    {
                        Curr_State._Is_Clear_MainFileList_AfterRename = (bool)this.chkClearFileList_AfterRename.IsChecked;
                        Curr_State._Is_Output_ModifyHistory = (bool)this.chkOutput_ModifyHistory.IsChecked;
                    }

                    if (this._Is_Changed_ByUserClick_OnOption == true)
                    {
                        Curr_State._Is_MinMaxNum_Empty_StringDelete1 = (bool)this.chkAuto_MinMaxNum_StringDelete1.IsChecked;
                    }
                }

                // Runs only when at least one flag is set, so pressing OK without touching a
                // checkbox writes nothing.
                this.__PSO.Save_Option_OfProgram();
            }

            this.DialogResult = true;
            this.Close();
        }

        /* [EVENT] - 'Cancel button click'. */
        private void _Click_No(object o, RoutedEventArgs s)
        {
            this.DialogResult = false;
            this.Close();
        }

        /* [EVENT] - ListBox selection changed. */
        private void _Selection_Changed_ListBox(object o, SelectionChangedEventArgs s)
        {
            // Links the list box and tab control purely by index, so the list entries must be in
            // the same order as the tabs.
            this.tabOption.SelectedIndex = this.lbOption_Kind.SelectedIndex;
        }

        #region EVENT CHECK USER CLICK CHECK BOX

        private void _Changed_cleaFileList_AfterRename(object o, RoutedEventArgs s)
        {
            this._Is_Changed_ByUserClick = true;
        }

        private void _Changed_OutputModifyHistory(object o, RoutedEventArgs s)
        {
            this._Is_Changed_ByUserClick = true;
        }

        private void _Changed_MinMaxAndNumber_StringDelete1(object o, RoutedEventArgs s)
        {
            this._Is_Changed_ByUserClick_OnOption = true;
        }

        #endregion

        #region DEVELOP FUNCTIONS

        private void OutPut_Controls_Property_WndContent()
        {
            // Runs in the opposite direction from OK, loading the current Curr_State values into
            // the boxes before the user sees them.
            this.chkClearFileList_AfterRename.IsChecked = Curr_State._Is_Clear_MainFileList_AfterRename;
            this.chkOutput_ModifyHistory.IsChecked = Curr_State._Is_Output_ModifyHistory;
            this.chkAuto_MinMaxNum_StringDelete1.IsChecked = Curr_State._Is_MinMaxNum_Empty_StringDelete1;
        }

        #endregion
    }
}
