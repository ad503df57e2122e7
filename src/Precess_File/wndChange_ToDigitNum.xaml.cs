/*
 * Dialog that asks for a digit count from 1 to 30 and passes it to the main window's digit-count
 * change, then records one history entry describing zero-padding of numbers. Loading fills the
 * combo box before selecting its first item, so OK always has a selection. Return and Escape reuse
 * the button handlers, which set DialogResult for the ShowDialog caller and close.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Navigation;
using System.Diagnostics;

namespace FolderRenamer.Precess_File
{
    /// <summary>
    /// wndChange_ToDigitNum.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class wndChange_ToDigitNum : Window
    {
        MainWindow _MainWindow;

        public wndChange_ToDigitNum(MainWindow main_window)
        {
            InitializeComponent();

            this._MainWindow = main_window;
        }

        private void window_Loaded(object sender, RoutedEventArgs e)
        {
            Setting_cbDigit_Count();

            cbDigit_Count.SelectedIndex = 0;
        }

        void Setting_cbDigit_Count()
        {
            // Items are the ints 1 through 30 in order, so a selected index maps straight back to
            // its value in btOk_Click.
            for (int i = 1; i < 31; i++)
            {
                cbDigit_Count.Items.Add(i);
            }
        }

        private void btOk_Click(object sender, RoutedEventArgs e)
        {
            int _number_Count = 1;
            // Index 0 gives 1 and index 29 gives 30; the initial 1 is always overwritten.
            _number_Count = cbDigit_Count.SelectedIndex + 1;

            _MainWindow.__Function_FolderInfo.Change_NormalNum_ToDigitNum(_MainWindow, _number_Count);

            FolderRenamer.Etc_1.Modify_History.OneModifyHistory _OneModifyHistory = new FolderRenamer.Etc_1.Modify_History.OneModifyHistory();
            _OneModifyHistory._Kind = "변경";
            _OneModifyHistory._Title = "숫자글자수 일치화";
            _OneModifyHistory._Contents = "숫자글자수만큼 앞에 0을 추가하여 숫자개수를 일치화했습니다.";
            // The entry is stored first and the list box is redrawn afterwards, so the new entry
            // appears in the display.
            _MainWindow._Wnd_Modify_History.Save_OneModifyHistory_ToList(_OneModifyHistory);
            _MainWindow._Wnd_Modify_History.Output_ModifyHistory_ToListbox();

            DialogResult = true;
            this.Close();
        }

        private void btCancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            this.Close();
        }

        private void window_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                // The handlers never read sender or args, so dummy objects are enough here.
                btOk_Click(new object(), new RoutedEventArgs());
            }

            if (e.Key == Key.Escape)
            {
                btCancel_Click(new object(), new RoutedEventArgs());
            }
        }

        private void Hyperlink_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            Process.Start("https://github.com//AldeRo");
        }
    }
}
