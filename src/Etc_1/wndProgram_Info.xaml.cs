/*
 * Shows an information window whose OK closes it. Its license handler opens the license dialog
 * modally and waits until that dialog is closed.
 */
using System.Windows;

namespace FolderRenamer.Etc_1
{
    public partial class wndProgram_Info : Window
    {
        public wndProgram_Info()
        {
            InitializeComponent();
        }

        private void _Click_Ok(object o, RoutedEventArgs s)
        {
            this.Close();
        }

        private void _Click_License(object o, RoutedEventArgs s)
        {
            wndOpensource_License go = new wndOpensource_License();

            go.ShowDialog();
        }
    }
}
