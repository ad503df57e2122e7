/*
 * Lets the user load an Excel workbook and use one of its sheets as a list of folder renames
 * inside a chosen source folder. The user picks the source folder, then a workbook. Every sheet is
 * read into memory and its name is listed in cbSheet, and choosing a sheet binds it to the grid
 * through _Sheet. Start checks the folder and sheet, then calls Find_Columns, which a derived
 * window can override. UpdateDataToFolderInfo_List then rebuilds the two FromExcel lists in the
 * shared _FolderInfo_List, and only after that does the modal progress window get that same list.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Navigation;
using System.Data;
using ExcelDataReader;

using FolderRenamer.Data;

namespace FolderRenamer.Precess_File
{
    public partial class wndLoadFromExcel : Window
    {
        /// <summary>
        /// Owned by the caller; only the two FromExcel lists are rewritten here.
        /// </summary>
        FolderInfo_List _FolderInfo_List;

        /// <summary>
        /// The tables stay usable after the file stream closes because AsDataSet has already copied
        /// every sheet into memory.
        /// </summary>
        DataTableCollection _Sheets;
        protected DataTable _Sheet = null;

        /// <summary>
        /// wndLoadFromExcel_2 reads the first sheet row as column titles and takes the two columns
        /// by their titles.
        /// </summary>
        protected bool _Use_HeaderRow = false;
        /// <summary>
        /// These two indexes are protected so a derived window can set them in Find_Columns, before
        /// UpdateDataToFolderInfo_List reads them.
        /// </summary>
        protected int _Ori_Column = 0;
        protected int _Dest_Column = 1;
        System.Windows.Forms.FolderBrowserDialog Folder_Dialog_1 = new System.Windows.Forms.FolderBrowserDialog();
        System.Windows.Forms.FolderBrowserDialog Folder_Dialog_2 = new System.Windows.Forms.FolderBrowserDialog();
        Microsoft.Win32.OpenFileDialog OFD_1 = new Microsoft.Win32.OpenFileDialog();

        public wndLoadFromExcel(FolderInfo_List folderinfo_list)
        {
            InitializeComponent();
            _FolderInfo_List = folderinfo_list;

            // The dialog shows only these four extensions, and CreateReader picks the reader that
            // fits the chosen file.
            OFD_1.Filter = "Excel file|*.xls;*.xlsx;*.xlsm;*.xlsb";
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
        }

        //内容#001: 900,利用Windows透過Folder Browser Dialog選擇資料夾
        private void btSelect_Path_Click_1(object sender, RoutedEventArgs e)
        {
            // The dialog starts at the last folder stored in the shared setting.
            Folder_Dialog_1.SelectedPath = Program_Setting.Src_Folder_Path;

            if (Folder_Dialog_1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The choice is written back to the shared setting, but btnStart reads the text
                // box, so both are updated.
                Program_Setting.Src_Folder_Path = Folder_Dialog_1.SelectedPath;
                txtSrcPath.Text = Program_Setting.Src_Folder_Path;
            }
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            bool? tResult = OFD_1.ShowDialog();

            // The nullable result is read with .Value, so a cancelled dialog skips the import.
            if (tResult.Value)
            {

                try
                {
                    // This opens with the default sharing, so a workbook held open by another
                    // process throws here and ends up in the catch.
                    using (var stream = File.Open(OFD_1.FileName, FileMode.Open, FileAccess.Read))
                    {
                        using (var reader = ExcelReaderFactory.CreateReader(stream))
                        {

                            // Clearing the items raises SelectionChanged with no selected item,
                            // which is why cbSheet_SelectionChanged returns early on null.
                            cbSheet.Items.Clear();

                            var result = reader.AsDataSet(new ExcelDataSetConfiguration()
                            {
                                // Gets or sets a callback to obtain configuration options for a DataTable. 
                                ConfigureDataTable = (_) => new ExcelDataTableConfiguration()
                                {
                                    // Gets or sets a value indicating whether to use a row from the 
                                    // data as column names.
                                    UseHeaderRow = _Use_HeaderRow
                                }
                            });

                            // This replaces the previous workbook's tables, but the old _Sheet is
                            // only disposed once the next selection arrives.
                            _Sheets = result.Tables;

                            foreach (DataTable item in _Sheets)
                            {                                
                                cbSheet.Items.Add(item.TableName);
                            }

                            // Selecting index 0 raises SelectionChanged, and that is what loads
                            // the first sheet into _Sheet and the grid.
                            cbSheet.SelectedIndex = 0;
                        }
                    }
                }
                catch (Exception exc)
                {
                    // If parsing fails after the list was cleared, cbSheet stays empty and
                    // btnStart refuses to run until a later import succeeds.
                    MessageBox.Show("匯入Excel工作表資料失敗：" + exc.ToString());
                }

            }
        }
        
        private void cbSheet_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (cbSheet.SelectedItem == null)
            {
                return;
            }

            if (_Sheet != null)
            {
                // The outgoing table is disposed before the field is pointed at the new one.
                _Sheet.Dispose(); //釋放RAM
            }
            // Sheets are looked up by name, and these names came from the same collection.
            _Sheet = _Sheets[cbSheet.SelectedItem.ToString()];
            dataGrid1.ItemsSource = _Sheet.DefaultView;
        }

        private void btnStart_Click(object sender, RoutedEventArgs e)
        {
            // Only an empty box is refused here; whether the folder exists is not checked.
            if (txtSrcPath.Text == "" )
            {
                MessageBox.Show("\'Source Folder Path\'未設定, 請設定後再執行重新命名.");
                txtSrcPath.Text = "";
                btSelect_Path.Focus();
                return;
            }

            // Items exist only after a successful import, which also set _Sheet through the
            // selection, so Find_Columns does not see a null sheet.
            if (cbSheet.Items.Count <= 0)
            {
                MessageBox.Show("尚未從Excel匯入表格, 可透過\"Select Excel\"匯入");
                return;
            }

            if (!Find_Columns())
            {
                return;
            }

            // This must come before the progress window, which works on the same _FolderInfo_List
            // and its freshly filled FromExcel lists.
            UpdateDataToFolderInfo_List();


            //內容#001: 開啟一個Modal視窗
            Etc_1.wndProgress_RenameSrc win = new Etc_1.wndProgress_RenameSrc(ProgressBarDataSource.FromExcel, _FolderInfo_List);
            // This is modal, so this window stays open underneath and Start can be run again.
            win.ShowDialog();
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult works only when this window was opened with ShowDialog.
            this.DialogResult = false;
            this.Close();
        }

        private void Window_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                // Escape is handled on key up and reuses the cancel path.
                btnCancel_Click(new object(), new RoutedEventArgs());
            }
        }

        private void Hyperlink_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            // Opens a fixed help page in the default browser through the shell.
            System.Diagnostics.Process.Start(@"https://github.com/sample-dev/Change-Folder-Name/blob/master/Excel%E5%8C%B9%E5%85%A5%E6%94%B9%E5%90%8D%E6%93%8D%E4%BD%9C%E8%AA%AA%E6%98%8E.md");
        }



        protected virtual bool Find_Columns()
        {
            // Columns 0 and 1 are read for every row, so a sheet needs both.
            if (_Sheet.Columns.Count < 2)
            {
                MessageBox.Show("工作表至少需要兩欄: 原資料夾名稱與新資料夾名稱.");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Turns each sheet row into a pair: column _Ori_Column (0 here) is the old folder name and
        /// column _Dest_Column (1 here) the new one, both joined to the source path. For example, "C:\Src" with "A" and "B" gives
        /// "C:\Src\A" and "C:\Src\B". Empty cells give empty names; Find_Columns has already
        /// refused a sheet without both columns.
        /// </summary>
        void UpdateDataToFolderInfo_List()
        {
            String tOri_Pure_Foldername = "";
            String tOri_Path = "";
            String tDest_Pure_Foldername = "";
            String tDest_Path = "";

            // Both lists are emptied first, so pressing Start twice does not append the rows a
            // second time.
            _FolderInfo_List._Ori_ALSADEX_FolderInfo_List_FromExcel.Clear();
            _FolderInfo_List._ALSADEX_FolderInfo_List_FromExcel.Clear();

            for (int i = 0; i < _Sheet.Rows.Count; i++)
            {
                tOri_Pure_Foldername = _Sheet.Rows[i][_Ori_Column].ToString();
                // Path.Combine returns the cell alone when it holds a rooted path, so "D:\X" stays
                // "D:\X" and the source folder is ignored.
                tOri_Path = System.IO.Path.Combine(
                    txtSrcPath.Text, 
                    _Sheet.Rows[i][_Ori_Column].ToString()); //0 --母資料夾名稱(完整路徑)

                tDest_Pure_Foldername = _Sheet.Rows[i][_Dest_Column].ToString();
                tDest_Path = System.IO.Path.Combine(
                    txtSrcPath.Text,
                    _Sheet.Rows[i][_Dest_Column].ToString());

                //for _Ori_ALSADEX_FolderInfo_List
                _FolderInfo_List._Ori_ALSADEX_FolderInfo_List_FromExcel.Add(
                    new ALSADEX_FolderInfo()
                    {
                        Ori_Pure_Foldername = tOri_Pure_Foldername,
                        Ori_Path = tOri_Path,
                        Dest_Pure_Foldername = tDest_Pure_Foldername,
                        Dest_Path = tDest_Path
                    });

                //for _ALSADEX_FolderInfo_List
                _FolderInfo_List._ALSADEX_FolderInfo_List_FromExcel.Add(
                    new ALSADEX_FolderInfo()
                    {
                        Ori_Pure_Foldername = tOri_Pure_Foldername,
                        Ori_Path = tOri_Path,
                        Dest_Pure_Foldername = tDest_Pure_Foldername,
                        Dest_Path = tDest_Path
                    });
            }
        }


    }//End of class
}
