/*
 * Shows a dialog where the user picks one of four kinds from cbCopy_Kind. On confirm, it passes
 * the MainWindow reference to the Process_FolderInfo_2 method that matches the chosen index. It
 * then closes with DialogResult true. Return and Escape key presses go to the same confirm and
 * cancel paths as the buttons.
 */
using System.Windows;
using System.Windows.Input;

namespace FolderRenamer.ProcessFile_2
{
    public partial class wndCopy_Foldername_ToClipboard : Window
    {
        /// <summary>
        /// The owning main window, stored once in the constructor and handed unchanged to whichever
        /// Process_FolderInfo_2 method runs.
        /// </summary>
        private MainWindow mainWindow;

        public wndCopy_Foldername_ToClipboard(MainWindow main_window)
        {
            InitializeComponent();
            mainWindow = main_window;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            initCopy_Kind();
            // Preselecting index 0 means a Return press without touching the combo box still runs
            // case 0.
            copy_Kind_to_index(0);
        }

        private void RenameProcess(object sender, RoutedEventArgs e)
        {
            // Cases 0–3 follow the order the items are added in initCopy_Kind. Any other index
            // runs nothing but still closes with DialogResult true.
            switch (cbCopy_Kind.SelectedIndex)
            {
                case 0:
                    Process_FolderInfo_2 pfi_2_1 = new Process_FolderInfo_2();
                    pfi_2_1.Copy_SrcFoldername_ToClipboard(mainWindow);
                    break;
                case 1:
                    Process_FolderInfo_2 pfi_2_2 = new Process_FolderInfo_2();
                    pfi_2_2.Copy_SrcPathFoldername_ToClipboard(mainWindow);
                    break;
                case 2:
                    Process_FolderInfo_2 pfi_2_3 = new Process_FolderInfo_2();
                    pfi_2_3.Copy_DestFoldername_ToClipboard(mainWindow);
                    break;
                case 3:
                    Process_FolderInfo_2 pfi_2_4 = new Process_FolderInfo_2();
                    pfi_2_4.Copy_DestPathFoldername_ToClipboard(mainWindow);
                    break;

            }
            this.DialogResult = true;
            this.Close();
        }

        private void CancelProcess(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
            this.Close();
        }

        private void Window_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                // The handlers never read sender or args, so fresh objects are enough here.
                this.RenameProcess(new object(), new RoutedEventArgs());
            }

            if (e.Key == Key.Escape)
            {
                this.CancelProcess(new object(), new RoutedEventArgs());
            }
        }

        private void initCopy_Kind()
        {
            // Reordering these items changes which switch case each label triggers.
            cbCopy_Kind.Items.Add("名前");
            cbCopy_Kind.Items.Add("フルパス");
            cbCopy_Kind.Items.Add("名前UNC");
            cbCopy_Kind.Items.Add("フルパスUNC");
        }

        private void copy_Kind_to_index(int v)
        {
            cbCopy_Kind.SelectedIndex = v;
        }

        private void linkHowTo_RequestNavigate(object sender, System.Windows.Navigation.RequestNavigateEventArgs e)
        {
            // Hands the link's absolute URI to the shell to open.
            System.Diagnostics.Process.Start(e.Uri.AbsoluteUri);

        }
    }
}
