/*
 * A dialog that reads an integer amount and a front-or-back position, and applies them to the main
 * window's folder list through __Function_FolderInfo2.IncreaseDecrease_Num. It then records one
 * entry in the main window's modify history and closes with DialogResult true. On Loaded, the
 * combo box is filled and then set to Back with an amount of "1". OK stays on the dialog until the
 * amount parses, and Cancel or Escape closes it with DialogResult false.
 */
using FolderRenamer.Data;
using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Input;
using System.Windows.Navigation;
using System.Windows.Controls;

namespace FolderRenamer.Precess_File
{
  /// <summary>
  /// wndIncrease_Number.xaml에 대한 상호 작용 논리
  /// </summary>
  public partial class wndIncrease_Number : Window
  {
    MainWindow _MainWindow;
    NumIncreaseLocation _numIncreaseLocation;
    int _IncreaseDecrease_Num;

    public wndIncrease_Number(MainWindow main_window)
    {
      // Last matches the Back item that Initial_Setting selects, so the field agrees with the
      // screen before OK is pressed.
      _numIncreaseLocation = NumIncreaseLocation.Last;
      InitializeComponent();

      this._MainWindow = main_window;
    }
    private void WndWindow_Loaded(object sender, RoutedEventArgs e)
    {
      // Combobox_Settings must run first, because Initial_Setting selects index 1, which only
      // exists once both items are added.
      Combobox_Settings();
      Initial_Setting();
    }
    private void btOk_Click(object sender, RoutedEventArgs e)
    {
      // Empty text gets its own message. Whitespace such as " " passes this check but fails the
      // TryParse below.
      if (txtIncreaseDecrease_Amount.Text.Equals(""))
      {
        MessageBox.Show(Multi_Language.Lang.Valid_Empty_Abc);
        txtIncreaseDecrease_Amount.Text = "";
        txtIncreaseDecrease_Amount.Focus();
        return;
      }
      int out_result = 0;
      // Negative input such as "-2" parses and is passed on unchanged.
      if (!int.TryParse(txtIncreaseDecrease_Amount.Text, out out_result))
      {
        MessageBox.Show(Multi_Language.Lang.Valid_NotNumber);
        txtIncreaseDecrease_Amount.Text = "";
        txtIncreaseDecrease_Amount.Focus();
        return;
      }

      // Index 0 is Front and index 1 is Back, in the order Combobox_Settings adds them. Any other
      // index leaves the previous value.
      if (cbIncrease_Location.SelectedIndex == 0)
      {
        _numIncreaseLocation = NumIncreaseLocation.First;
      }
      else if (cbIncrease_Location.SelectedIndex == 1)
      {
        _numIncreaseLocation = NumIncreaseLocation.Last;
      }

      // The text has already passed TryParse, so this conversion succeeds.
      _IncreaseDecrease_Num = Convert.ToInt32(txtIncreaseDecrease_Amount.Text);
      _MainWindow.__Function_FolderInfo2.IncreaseDecrease_Num(_MainWindow, _numIncreaseLocation, _IncreaseDecrease_Num);

      // 수정 이력을 리스트에 저장한다.
      Etc_1.Modify_History.OneModifyHistory oneModifyHistory = new Etc_1.Modify_History.OneModifyHistory();
      oneModifyHistory._Kind = Multi_Language.Lang.Rename_f;
      oneModifyHistory._Title = Multi_Language.Lang.Add_Increase_Decrease_Number;
      // The history line embeds the raw typed text. For example, Front_f + "3" + Have_Added.
      if (_numIncreaseLocation == NumIncreaseLocation.First)
      {
        oneModifyHistory._Contents = Multi_Language.Lang.Front_f + txtIncreaseDecrease_Amount.Text + Multi_Language.Lang.Have_Added;
      }
      else
      {
        oneModifyHistory._Contents = Multi_Language.Lang.Back_f + txtIncreaseDecrease_Amount.Text + Multi_Language.Lang.Have_Added;
      }
      // The entry is saved before the listbox is redrawn, so the new entry appears at once.
      _MainWindow._Wnd_Modify_History.Save_OneModifyHistory_ToList(oneModifyHistory);
      _MainWindow._Wnd_Modify_History.Output_ModifyHistory_ToListbox();

      DialogResult = true;
      this.Close();
    }
    private void btCancel_Click(object sender, RoutedEventArgs e)
    {
      DialogResult = false;
      this.Close();
    }
    private void WndWindow_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
    {
      if (e.Key == Key.Return)
      {
        // Enter and Escape are checked separately on KeyDown and act like the OK and Cancel buttons.
        btOk_Click(new object(), new RoutedEventArgs());
      }
      if (e.Key == Key.Escape)
      {
        btCancel_Click(new object(), new RoutedEventArgs());
      }
    }
    private void link_RequestNavigate(object sender, RequestNavigateEventArgs e)
    {
      // Opens the link's URI with the shell's default handler.
      Process.Start(e.Uri.AbsoluteUri);
    }
    private void Combobox_Settings()
    {
      cbIncrease_Location.Items.Add(Multi_Language.Lang.Front);
      cbIncrease_Location.Items.Add(Multi_Language.Lang.Back);
    }
    private void Initial_Setting()
    {
      cbIncrease_Location.SelectedIndex = 1;
      txtIncreaseDecrease_Amount.Text = "1";
    }


  }
}
