/*
 * Fills a text box with one tab-separated line per working row when the window is built, then
 * saves whatever the box holds at click time to a file the user picks, or closes the window.
 */
using System.IO;
using System.Windows;
using FolderRenamer.Data;

namespace FolderRenamer.Etc_1.Export_Report
{
    /// <summary>
    /// Writes the folder list as it stands, one line a row: the original path and the new name.
    /// </summary>
    public partial class wndExportReport : Window
    {
        public wndExportReport(FolderInfo_List folderinfo_list)
        {
            InitializeComponent();

            foreach (ALSADEX_FolderInfo folder_info in folderinfo_list._ALSADEX_FolderInfo_List)
            {
                // Every line ends in CR LF, so the saved text ends with a line break after the
                // last row, and an empty list leaves the box empty.
                txtReport.AppendText(folder_info.Ori_Path + "\t" + folder_info.Dest_Pure_Foldername + "\r\n");
            }
        }

        private void _Click_Save(object o, RoutedEventArgs s)
        {
            Microsoft.Win32.SaveFileDialog save_dialog = new Microsoft.Win32.SaveFileDialog();
            save_dialog.Filter = "텍스트 파일 (*.txt)|*.txt";

            // ShowDialog returns a nullable bool, and cancelling gives false, so nothing is
            // written.
            if (save_dialog.ShowDialog() == true)
            {
                // WriteAllText replaces any existing file at that path.
                File.WriteAllText(save_dialog.FileName, txtReport.Text);
                MessageBox.Show("목록을 저장했습니다.\n" + save_dialog.FileName);
            }
        }

        private void _Click_Close(object o, RoutedEventArgs s)
        {
            this.Close();
        }
    }
}
