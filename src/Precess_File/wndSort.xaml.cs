/*
 * Offers four sort orders for the main window's folder list. On OK, the combobox index is turned
 * into a SortKind, and the main window's list is handed to its sort helper. A modify-history entry
 * describing the chosen order is then added, and the history list box is refreshed. The window
 * closes with true. The combobox insertion order and both index switches must stay aligned,
 * because all three use the same indexes 0 to 3.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using FolderRenamer.Data;
using FolderRenamer.Etc_1.Modify_History;

namespace FolderRenamer.Precess_File
{
    public partial class wndSort : Window
    {
        private MainWindow __MAIN_WINDOW;
        /// <summary>
        /// Filled by Convert_ComboboxItem_SortKind just before sorting, so it holds the order most
        /// recently confirmed with OK.
        /// </summary>
        public SortKind _Sort_Kind;

        public wndSort(MainWindow main_window)
        {
            InitializeComponent();

            // Inherit main window.
            this.__MAIN_WINDOW = main_window;
        }

        /* [EVENT] - Window loaded. */
        private void _Window_Loaded(object o, RoutedEventArgs s)
        {
            Set_OrderBy_ToCombobox();

            // Preselecting index 0 gives OK a valid choice. With no selection (-1) neither switch
            // would match, and _Sort_Kind would keep its previous or default value.
            this.cbOrderBy.SelectedIndex = 0;
        }

        /* [EVENT] - 'Ok' button click. */
        private void _Click_Ok(object o, RoutedEventArgs s)
        {
            Convert_ComboboxItem_SortKind();

            this.__MAIN_WINDOW.__Function_FolderInfo.Sort_List(this._Sort_Kind, this.__MAIN_WINDOW._FolderInfo_List);

            // Update ModifyHistory.
            OneModifyHistory oMhData = new OneModifyHistory();

            {
                oMhData._Kind = "개별 폴더 이름";
                oMhData._Title = "키값순 정렬 추가";

                // Uses the same index mapping as Convert_ComboboxItem_SortKind; for example, index
                // 2 produces a name-descending history text.
                switch (this.cbOrderBy.SelectedIndex)
                {
                    case 0:
                        oMhData._Contents = "이름(가나다) 오름차순 ▲ 정렬 추가";
                        break;

                    case 1:
                        oMhData._Contents = "경로(가나다) 오름차순 ▲ 정렬 추가";
                        break;

                    case 2:
                        oMhData._Contents = "이름(가나다) 내림차순 ▼ 정렬 추가";
                        break;

                    case 3:
                        oMhData._Contents = "경로(가나다) 내림차순 ▼ 정렬 추가";
                        break;
                }
            }

            // The entry is stored first and the list box is redrawn afterwards, so the new entry
            // appears immediately.
            this.__MAIN_WINDOW._Wnd_Modify_History.Save_OneModifyHistory_ToList(oMhData);
            this.__MAIN_WINDOW._Wnd_Modify_History.Output_ModifyHistory_ToListbox();

            this.DialogResult = true;
            this.Close();
        }

        /* [EVENT] - 'Cancel' button click. */
        private void _Click_Cancel(object o, RoutedEventArgs s)
        {
            this.DialogResult = false;
            this.Close();
        }

        #region DEVELOP FUNCTIONS

        private void Set_OrderBy_ToCombobox()
        {
            // The order of these lines fixes the indexes 0 to 3 that both switches depend on, so
            // reordering them requires changing both switches.
            this.cbOrderBy.Items.Add("이름오름차순(가나다)▲");
            this.cbOrderBy.Items.Add("경로오름차순(가나다)▲");
            this.cbOrderBy.Items.Add("이름내림차순(가나다)▼");
            this.cbOrderBy.Items.Add("경로내림차순(가나다)▼");
        }

        /* [FUNC] - Convert ComboboxItem To 'SortKind'. */
        private void Convert_ComboboxItem_SortKind()
        {
            switch (this.cbOrderBy.SelectedIndex)
            {
                case 0:
                    this._Sort_Kind = SortKind.Asc_ByName;
                    break;

                case 1:
                    this._Sort_Kind = SortKind.Asc_ByPath;
                    break;

                case 2:
                    this._Sort_Kind = SortKind.Dsc_ByName;
                    break;

                case 3:
                    this._Sort_Kind = SortKind.Dsc_ByPath;
                    break;

                // Any other index, including -1, leaves _Sort_Kind unchanged.
                default:
                    break;
            }
        }

        #endregion
    }
}
