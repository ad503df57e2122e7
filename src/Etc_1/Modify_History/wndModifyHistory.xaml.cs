using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;

namespace FolderRenamer.Etc_1.Modify_History
{
    /// <summary>
    /// 수정이력 창. Entries after _Curr_Count are the ones undone; Redo brings them back, and a new
    /// entry drops them, the same way UndoRedo_Manager drops its later snapshots.
    /// </summary>
    public partial class wndModifyHistory : Window
    {
        private List<OneModifyHistory> _ModifyHistory_List = new List<OneModifyHistory>();

        // 화면에 보이는 이력 개수
        private int _Curr_Count = 0;

        public wndModifyHistory()
        {
            InitializeComponent();
        }

        public void Save_OneModifyHistory_ToList(OneModifyHistory one_modify_history)
        {
            _ModifyHistory_List.RemoveRange(_Curr_Count, _ModifyHistory_List.Count - _Curr_Count);
            _ModifyHistory_List.Add(one_modify_history);
            _Curr_Count = _ModifyHistory_List.Count;
        }

        public void Output_ModifyHistory_ToListbox()
        {
            lbModifyHistory.Items.Clear();
            for (int i = 0; i < _Curr_Count; i++)
            {
                lbModifyHistory.Items.Add("[" + _ModifyHistory_List[i]._Kind + "] " + _ModifyHistory_List[i]._Title + " : " + _ModifyHistory_List[i]._Contents);
            }
        }

        public void Undo()
        {
            if (_Curr_Count > 0)
            {
                _Curr_Count--;
            }
            Output_ModifyHistory_ToListbox();
        }

        public void Redo()
        {
            if (_Curr_Count < _ModifyHistory_List.Count)
            {
                _Curr_Count++;
            }
            Output_ModifyHistory_ToListbox();
        }

        public void Delete_AllModifyHistory_FromList()
        {
            _ModifyHistory_List.Clear();
            _Curr_Count = 0;
            Output_ModifyHistory_ToListbox();
        }

        /// <summary>
        /// The X button only hides the window, so 수정이력 can show it again. The application's
        /// shutdown closes it for good.
        /// </summary>
        private void Window_Closing(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            this.Hide();
        }
    }
}
