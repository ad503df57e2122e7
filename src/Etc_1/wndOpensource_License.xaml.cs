/*
 * Shows a dialog window whose OK handler closes it with DialogResult set to true.
 */
using System.Windows;

namespace FolderRenamer.Etc_1
{
    public partial class wndOpensource_License : Window
    {
        public wndOpensource_License()
        {
            InitializeComponent();
        }

        private void _Click_Ok(object o, RoutedEventArgs s)
        {
            this.DialogResult = true;
            this.Close();
        }
    }
}
