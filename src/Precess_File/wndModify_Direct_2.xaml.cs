/*
 * A text editor in which each line stands for one folder entry, counted from the main window's
 * selected listview index. Pressing Enter writes the current line into that entry's
 * Dest_Pure_Foldername and refreshes the main list at once. The first time a line is changed, its
 * previous name is saved, so Recovery can put back the names from before the edits. OK records a
 * history entry and clears _Is_Cancel; Cancel and Escape leave it true for the caller to read.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows;
using System.Windows.Input;
using System.Windows.Navigation;

namespace FolderRenamer.Precess_File
{
  /// <summary>
  /// wndModify_Direct_2.xaml에 대한 상호 작용 논리
  /// </summary>
  public partial class wndModify_Direct_2 : Window
  {
    MainWindow _MainWindow_;
    /// <summary>
    /// Parallel lists: position i holds a saved name and the editor line it came from. The line is
    /// relative to _SelectedIndex_OfListview.
    /// </summary>
    public List<string> _Temp_OriDest_PureFoldername;
    public List<int> _Temp_OriDest_Index;
    int _CaretIndex, _LineIndex;
    /// <summary>
    /// Starts true, and only OK sets it to false.
    /// </summary>
    public bool _Is_Cancel;

    public wndModify_Direct_2(MainWindow main_window)
    {
      _Temp_OriDest_PureFoldername = new List<string>();
      _Temp_OriDest_Index = new List<int>();

      _Is_Cancel = true;

      InitializeComponent();
      _MainWindow_ = main_window;
    }
    private void WndWindow_ContentRendered(object sender, EventArgs e)
    {
      // The focus is set once the window has rendered, so typing goes straight to the editor.
      txtEditor.Focus();
    }
    /// <summary>
    /// 복구 버튼
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btRecovery_Click(object sender, RoutedEventArgs e)
    {
      txtEditor.Text = string.Empty;
      for (int i = 0;i< _Temp_OriDest_PureFoldername.Count;i++)
      {
        _MainWindow_._FolderInfo_List._ALSADEX_FolderInfo_List[_Temp_OriDest_Index[i] + _MainWindow_._SelectedIndex_OfListview].Dest_Pure_Foldername = _Temp_OriDest_PureFoldername[i];
      }
      _MainWindow_.Refresh_Listview_Data();
      // Clearing both lists means the next edit saves the names as they are now as its new
      // originals.
      _Temp_OriDest_PureFoldername.Clear();
      _Temp_OriDest_Index.Clear();
      txtEditor.Focus();
    }
    /// <summary>
    /// OK 버튼
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btOk_Click(object sender, RoutedEventArgs e)
    {
      _Is_Cancel = false;

      // 수정 이력을 리스트에 저장한다.
      Etc_1.Modify_History.OneModifyHistory oneModifyHistory = new Etc_1.Modify_History.OneModifyHistory();
      oneModifyHistory._Kind = Multi_Language.Lang.Rename_f;
      oneModifyHistory._Title = Multi_Language.Lang.Dest_Item;
      oneModifyHistory._Contents = Multi_Language.Lang.Edit_dest_items;
      _MainWindow_._Wnd_Modify_History.Save_OneModifyHistory_ToList(oneModifyHistory);
      _MainWindow_._Wnd_Modify_History.Output_ModifyHistory_ToListbox();

      DialogResult = true;
      this.Close();
    }
    /// <summary>
    /// 취소 버튼
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btCancel_Click(object sender, RoutedEventArgs e)
    {
      _Is_Cancel = true;
      DialogResult = false;
      this.Close();
    }
    /// <summary>
    /// IM 에디터
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void txtEditor_PreviewKeyDown(object sender, KeyEventArgs e)
    {
      // PreviewKeyDown runs before the TextBox inserts the newline, so the caret's line is the one
      // being finished.
      if (e.Key == Key.Return)
      {
        _CaretIndex = txtEditor.CaretIndex;
        _LineIndex = txtEditor.GetLineIndexFromCharacterIndex(_CaretIndex);
        // A line below the last folder has no entry to change, so Enter only adds the new line.
        if (_LineIndex + _MainWindow_._SelectedIndex_OfListview >= _MainWindow_._FolderInfo_List._ALSADEX_FolderInfo_List.Count)
          return;
        if (_Temp_OriDest_Index.Contains(_LineIndex) == false)
        {
          _Temp_OriDest_PureFoldername.Add(_MainWindow_._FolderInfo_List._ALSADEX_FolderInfo_List[_LineIndex + _MainWindow_._SelectedIndex_OfListview].Dest_Pure_Foldername);
          _Temp_OriDest_Index.Add(_LineIndex);
        }
        
        // The whole line is used, not just the text before the caret. GetLineText includes a
        // trailing line break on lines that have one, so "Foo\r\n" becomes "Foo".
        _MainWindow_._FolderInfo_List._ALSADEX_FolderInfo_List[_LineIndex + _MainWindow_._SelectedIndex_OfListview].Dest_Pure_Foldername = txtEditor.GetLineText(_LineIndex).Replace(Environment.NewLine, string.Empty);
        _MainWindow_.Refresh_Listview_Data();
      }
    }
    private void WndWindow_KeyUp(object sender, KeyEventArgs e)
    {
      if (e.Key == Key.Escape)
      {
        // Escape acts on KeyUp and takes the same path as the Cancel button.
        btCancel_Click(new object(), new RoutedEventArgs());
      }
    }
    private void link_RequestNavigate(object sender, RequestNavigateEventArgs e)
    {
      Process.Start(e.Uri.AbsoluteUri);
    }
  }
}
