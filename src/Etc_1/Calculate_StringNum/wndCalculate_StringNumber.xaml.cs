using System.Windows;
using System.Windows.Controls;

namespace FolderRenamer.Etc_1.Calculate_StringNum
{
    /// <summary>
    /// Counts the characters of a name, to help fill the dialogs that take character positions.
    /// </summary>
    public partial class wndCalculate_StringNumber : Window
    {
        public wndCalculate_StringNumber(MainWindow main_window)
        {
            InitializeComponent();

            // Starts with the new name of the selected row, else of the first row.
            int index = main_window.lvName.SelectedIndex < 0 ? 0 : main_window.lvName.SelectedIndex;
            if (index < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count)
            {
                txtString.Text = main_window._FolderInfo_List._ALSADEX_FolderInfo_List[index].Dest_Pure_Foldername;
            }
        }

        private void txtString_TextChanged(object sender, TextChangedEventArgs e)
        {
            lblStringNum.Content = txtString.Text.Length.ToString();
        }
    }
}
