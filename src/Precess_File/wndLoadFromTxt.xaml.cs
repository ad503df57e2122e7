/*
 * Renames folders from a comma-separated list. The user picks a source folder and a file, and each
 * line's first two fields fill a two-column DataTable shown in the grid. Run rebuilds two lists in
 * the caller's FolderInfo_List from that table and hands the list to a progress window in FromTxt
 * mode. The chosen source folder is kept in Program_Setting.Src_Folder_Path, so the next browse
 * starts there.
 */
using FolderRenamer.Data;
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows;
using System.Windows.Input;
using System.Windows.Navigation;

namespace FolderRenamer.Precess_File
{
  /// <summary>
  /// wndLoadFromTxt.xaml에 대한 상호 작용 논리
  /// </summary>
  public partial class wndLoadFromTxt : Window
  {
    /// <summary>
    /// Supplied by the caller and filled in place, so the caller sees the lists built here.
    /// </summary>
    public FolderInfo_List _folderInfo_List;
    /// <summary>
    /// Column 0 holds the destination name and column 1 the source folder, in the same order as the
    /// fields on each file line.
    /// </summary>
    DataTable _dt = new DataTable();
    System.Windows.Forms.FolderBrowserDialog FolderBrowserDlg = new System.Windows.Forms.FolderBrowserDialog();
    System.Windows.Forms.FolderBrowserDialog FolderDlg = new System.Windows.Forms.FolderBrowserDialog();
    Microsoft.Win32.OpenFileDialog OfdFileBrowser = new Microsoft.Win32.OpenFileDialog();

    public wndLoadFromTxt(FolderInfo_List folderinfo_list)
    {
      InitializeComponent();
      this._folderInfo_List = folderinfo_list;
      _dt.Columns.Add("Folder name (Dest.)", System.Type.GetType("System.String"));
      _dt.Columns.Add("Folder path (Src.)", System.Type.GetType("System.String"));
      OfdFileBrowser.Filter = Multi_Language.Lang.Valid_Csv;
    }
    private void WndWindow_Loaded(object sender, RoutedEventArgs e)
    {
    }
    private void btSelect_Path_Click(object sender, RoutedEventArgs e)
    {
      // On OK, both the shared setting and the text box take the new path; on cancel, both stay as
      // they were.
      FolderBrowserDlg.SelectedPath = Program_Setting.Src_Folder_Path;
      if (FolderBrowserDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
      {
        Program_Setting.Src_Folder_Path = FolderBrowserDlg.SelectedPath;
        txtSrcPath.Text = Program_Setting.Src_Folder_Path;
      }
    }
    private void btLoadCsv_Click(object sender, RoutedEventArgs e)
    {
      // The rows are cleared before the dialog opens, so cancelling the dialog still leaves the
      // table empty.
      _dt.Rows.Clear();
      bool? result_dialog = OfdFileBrowser.ShowDialog();
      if (result_dialog == true)
      {
        try
        {
          using (StreamReader streamReader = new StreamReader(OfdFileBrowser.FileName))
          {
            while (!streamReader.EndOfStream)
            {
              // A plain comma split with no quote handling. "B,A" gives ["B","A"], and fields
              // after the second are ignored. A line without a comma, including a blank line, has
              // no s[1], and the IndexOutOfRangeException ends the read and goes to the catch
              // below.
              String[] s = streamReader.ReadLine().Split(',');
              _dt.Rows.Add(s[0], s[1]);
            }
          }
          // The grid is bound only after the whole file is read.
          dataGrid1.ItemsSource = _dt.DefaultView;
        }
        catch
        {
          // One message covers every failure, whether the file cannot be opened or a line is
          // short. Rows added before the failure stay in the table.
          MessageBox.Show(Multi_Language.Lang.Valid_CannotReadFile, Multi_Language.Lang.Cap_Error, MessageBoxButton.OK, MessageBoxImage.Error);
        }
      }
    }
    private void btRun_acording_to_excel_order_Click(object sender, RoutedEventArgs e)
    {
      // Only emptiness is checked here; the folder's existence is not.
      if (txtSrcPath.Text.Equals(""))
      {
        MessageBox.Show(Multi_Language.Lang.Valid_NotEnter_SrcPath);
        txtSrcPath.Text = "";
        btSelect_Path.Focus();
        return;
      }
      // The grid count reflects the table as it was after the last successful load.
      if (dataGrid1.Items.Count <= 0)
      {
        MessageBox.Show(Multi_Language.Lang.Valid_NotExist_Csv_File);
        return;
      }
      // The lists must be built before the progress window is created, because it receives
      // _folderInfo_List.
      Get_FolderInfo_List_FromExcel();
      Etc_1.wndProgress_RenameSrc wndProgress_RenameSrc = new Etc_1.wndProgress_RenameSrc(ProgressBarDataSource.FromTxt, _folderInfo_List);
      wndProgress_RenameSrc.ShowDialog();
    }
    private void btCancel_Click(object sender, RoutedEventArgs e)
    {
      DialogResult = false;
      this.Close();
    }
    private void WndWindow_KeyUp(object sender, KeyEventArgs e)
    {
      if (e.Key == Key.Escape)
      {
        btCancel_Click(new object(), new RoutedEventArgs());
      }
    }
    private void link_RequestNavigate(object sender, RequestNavigateEventArgs e)
    {
      Process.Start(e.Uri.AbsoluteUri);
    }
    private void Get_FolderInfo_List_FromExcel()
    {
      string ori_purename = "";
      string ori_path = "";
      string change_purename = "";
      string dest_path = "";

      // Both lists are cleared so that repeated runs do not add the same rows twice.
      _folderInfo_List._Ori_ALSADEX_FolderInfo_List_FromExcel.Clear();
      _folderInfo_List._ALSADEX_FolderInfo_List_FromExcel.Clear();

      for (int i = 0; i < _dt.Rows.Count; i++)
      {
        // Column 1 names the source folder and column 0 its new name. For example, "C:\Src" with
        // "B,A" moves "C:\Src\A" to "C:\Src\B", so ori_purename is "C:\Src" and change_purename
        // is "B". A rooted column replaces the source path.
        ori_path = Path.Combine(txtSrcPath.Text, _dt.Rows[i][1].ToString());
        ori_purename = Path.GetDirectoryName(ori_path);
        dest_path = Path.Combine(txtSrcPath.Text, _dt.Rows[i][0].ToString());
        // DirectoryInfo.Name takes the last segment, so "C:\Src\X\B" gives "B".
        change_purename = new DirectoryInfo(dest_path).Name;
        _folderInfo_List._Ori_ALSADEX_FolderInfo_List_FromExcel.Add(new ALSADEX_FolderInfo { Ori_Pure_Foldername = ori_purename, Ori_Path = ori_path, Dest_Pure_Foldername = change_purename, Dest_Path = dest_path });
        // A separate object with the same values, so a later change to an entry in one list does
        // not show in the other.
        _folderInfo_List._ALSADEX_FolderInfo_List_FromExcel.Add(new ALSADEX_FolderInfo { Ori_Pure_Foldername = ori_purename, Ori_Path = ori_path, Dest_Pure_Foldername = change_purename, Dest_Path = dest_path });
      }
    }
  }
}
