/*
 * A dialog that lets the user choose one rule for deleting or keeping characters, then applies it
 * through the main window's __Function_FolderInfo. Pressing OK (or Enter) reads the radio buttons
 * in a fixed order and runs the matching operation. It then records a OneModifyHistory entry in
 * the main window's _Wnd_Modify_History, refreshes that window's list box, and closes with
 * DialogResult true. Cancel or Escape closes with DialogResult false and runs no operation. The
 * prompt and text box for a user-supplied string are visible only while one of the two user-string
 * options is selected.
 */
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Navigation;
using FolderRenamer.Etc_1.Modify_History;
using oeMpmHrWn1deA2Q4c7;

namespace FolderRenamer.Precess_File;

/// <summary>
/// wndDelete_String.xaml에 대한 상호 작용 논리
/// </summary>
public partial class wndDelete_String : Window
{
	/// <summary>
	/// Set once in the constructor. Every operation and history update goes through this reference,
	/// so the dialog must be created with a live main window.
	/// </summary>
	private MainWindow _MainWindow;

	/// <summary>
	/// InitializeComponent must run before anything touches the named controls. The default
	/// selection is applied later, in Window_Loaded.
	/// </summary>
	public wndDelete_String(MainWindow main_window)
	{
		InitializeComponent();
		_MainWindow = main_window;
	}

	/// <summary>
	/// Applies the default selection through Initialize_Controls each time the window finishes
	/// loading.
	/// </summary>
	private void Window_Loaded(object sender, RoutedEventArgs e)
	{
		Initialize_Controls();
	}

	/// <summary>
	/// Only the first checked option in the chain below is applied. If none is checked, no
	/// operation runs and no history is written, yet the dialog still closes with DialogResult
	/// true.
	/// </summary>
	private void btnOK_Click(object sender, RoutedEventArgs e)
	{
		if (rbDelete_Hangul_Only.IsChecked == true)
		{
			_MainWindow.__Function_FolderInfo.Delete_Hangul_Only(_MainWindow);
			// Every branch records its change with the same _Kind argument (29062) and a title and
			// contents pair from rifyIKmecwEd5Aku7U.iTybVLklrv that is specific to that option.
			OneModifyHistory item = new OneModifyHistory
			{
				_Kind = rifyIKmecwEd5Aku7U.iTybVLklrv(29062),
				_Title = rifyIKmecwEd5Aku7U.iTybVLklrv(34242),
				_Contents = rifyIKmecwEd5Aku7U.iTybVLklrv(34266)
			};
			// Saving comes before output so the refreshed list box already includes this entry.
			// The same pair of calls follows every branch.
			_MainWindow._Wnd_Modify_History.Save_OneModifyHistory_ToList(item);
			_MainWindow._Wnd_Modify_History.Output_ModifyHistory_ToListbox();
		}
		else if (rbDelete_English_Only.IsChecked == true)
		{
			_MainWindow.__Function_FolderInfo.Delete_English_Only(_MainWindow);
			OneModifyHistory item = new OneModifyHistory
			{
				_Kind = rifyIKmecwEd5Aku7U.iTybVLklrv(29062),
				_Title = rifyIKmecwEd5Aku7U.iTybVLklrv(34296),
				_Contents = rifyIKmecwEd5Aku7U.iTybVLklrv(34320)
			};
			_MainWindow._Wnd_Modify_History.Save_OneModifyHistory_ToList(item);
			_MainWindow._Wnd_Modify_History.Output_ModifyHistory_ToListbox();
		}
		else if (rbDelete_SpecialChar_Only.IsChecked == true)
		{
			_MainWindow.__Function_FolderInfo.Delete_SpecialChar_Only(_MainWindow);
			OneModifyHistory item = new OneModifyHistory
			{
				_Kind = rifyIKmecwEd5Aku7U.iTybVLklrv(29062),
				_Title = rifyIKmecwEd5Aku7U.iTybVLklrv(34350),
				_Contents = rifyIKmecwEd5Aku7U.iTybVLklrv(34378)
			};
			_MainWindow._Wnd_Modify_History.Save_OneModifyHistory_ToList(item);
			_MainWindow._Wnd_Modify_History.Output_ModifyHistory_ToListbox();
		}
		else if (rbDelete_Emoji_Only.IsChecked == true)
		{
			_MainWindow.__Function_FolderInfo.Delete_Emoji_Only(_MainWindow);
			OneModifyHistory item = new OneModifyHistory
			{
				_Kind = rifyIKmecwEd5Aku7U.iTybVLklrv(29062),
				_Title = rifyIKmecwEd5Aku7U.iTybVLklrv(34412),
				_Contents = rifyIKmecwEd5Aku7U.iTybVLklrv(34452)
			};
			_MainWindow._Wnd_Modify_History.Save_OneModifyHistory_ToList(item);
			_MainWindow._Wnd_Modify_History.Output_ModifyHistory_ToListbox();
		}
		else if (rbDelete_Number_Only.IsChecked == true)
		{
			// This option calls Delete_AllNumber, which breaks the Delete_..._Only naming used by
			// the other delete options.
			_MainWindow.__Function_FolderInfo.Delete_AllNumber(_MainWindow);
			OneModifyHistory item = new OneModifyHistory
			{
				_Kind = rifyIKmecwEd5Aku7U.iTybVLklrv(29062),
				_Title = rifyIKmecwEd5Aku7U.iTybVLklrv(34498),
				_Contents = rifyIKmecwEd5Aku7U.iTybVLklrv(34522)
			};
			_MainWindow._Wnd_Modify_History.Save_OneModifyHistory_ToList(item);
			_MainWindow._Wnd_Modify_History.Output_ModifyHistory_ToListbox();
		}
		else if (rbDelete_UserString_Only.IsChecked == true)
		{
			// The text box content is passed exactly as typed, including an empty string. What an
			// empty value does is decided by Delete_UserString_Only.
			_MainWindow.__Function_FolderInfo.Delete_UserString_Only(_MainWindow, txtUserString.Text);
			OneModifyHistory item = new OneModifyHistory
			{
				_Kind = rifyIKmecwEd5Aku7U.iTybVLklrv(29062),
				_Title = rifyIKmecwEd5Aku7U.iTybVLklrv(34552),
				_Contents = rifyIKmecwEd5Aku7U.iTybVLklrv(34600)
			};
			_MainWindow._Wnd_Modify_History.Save_OneModifyHistory_ToList(item);
			_MainWindow._Wnd_Modify_History.Output_ModifyHistory_ToListbox();
		}
		else if (rbDelete_AllSpace.IsChecked == true)
		{
			_MainWindow.__Function_FolderInfo.Delete_AllSpace_Only(_MainWindow);
			OneModifyHistory item = new OneModifyHistory
			{
				_Kind = rifyIKmecwEd5Aku7U.iTybVLklrv(29062),
				_Title = rifyIKmecwEd5Aku7U.iTybVLklrv(34650),
				_Contents = rifyIKmecwEd5Aku7U.iTybVLklrv(34684)
			};
			_MainWindow._Wnd_Modify_History.Save_OneModifyHistory_ToList(item);
			_MainWindow._Wnd_Modify_History.Output_ModifyHistory_ToListbox();
		}
		else if (rbDelete_All.IsChecked == true)
		{
			_MainWindow.__Function_FolderInfo.Delete_AllName_WithoutPreviousPath(_MainWindow);
			OneModifyHistory item = new OneModifyHistory
			{
				_Kind = rifyIKmecwEd5Aku7U.iTybVLklrv(29062),
				_Title = rifyIKmecwEd5Aku7U.iTybVLklrv(34726),
				_Contents = rifyIKmecwEd5Aku7U.iTybVLklrv(34754)
			};
			_MainWindow._Wnd_Modify_History.Save_OneModifyHistory_ToList(item);
			_MainWindow._Wnd_Modify_History.Output_ModifyHistory_ToListbox();
		}
		else if (rbRemain_Hangul_Only.IsChecked == true)
		{
			_MainWindow.__Function_FolderInfo.Remain_Hangul_Only(_MainWindow);
			OneModifyHistory item = new OneModifyHistory
			{
				_Kind = rifyIKmecwEd5Aku7U.iTybVLklrv(29062),
				_Title = rifyIKmecwEd5Aku7U.iTybVLklrv(34780),
				_Contents = rifyIKmecwEd5Aku7U.iTybVLklrv(34806)
			};
			_MainWindow._Wnd_Modify_History.Save_OneModifyHistory_ToList(item);
			_MainWindow._Wnd_Modify_History.Output_ModifyHistory_ToListbox();
		}
		else if (rbRemain_English_Only.IsChecked == true)
		{
			_MainWindow.__Function_FolderInfo.Remain_English_Only(_MainWindow);
			OneModifyHistory item = new OneModifyHistory
			{
				_Kind = rifyIKmecwEd5Aku7U.iTybVLklrv(29062),
				_Title = rifyIKmecwEd5Aku7U.iTybVLklrv(34834),
				_Contents = rifyIKmecwEd5Aku7U.iTybVLklrv(34860)
			};
			_MainWindow._Wnd_Modify_History.Save_OneModifyHistory_ToList(item);
			_MainWindow._Wnd_Modify_History.Output_ModifyHistory_ToListbox();
		}
		else if (rbRemain_SpecialChar_Only.IsChecked == true)
		{
			_MainWindow.__Function_FolderInfo.Remain_SpecialChar_Only(_MainWindow);
			OneModifyHistory item = new OneModifyHistory
			{
				_Kind = rifyIKmecwEd5Aku7U.iTybVLklrv(29062),
				_Title = rifyIKmecwEd5Aku7U.iTybVLklrv(34888),
				_Contents = rifyIKmecwEd5Aku7U.iTybVLklrv(34918)
			};
			_MainWindow._Wnd_Modify_History.Save_OneModifyHistory_ToList(item);
			_MainWindow._Wnd_Modify_History.Output_ModifyHistory_ToListbox();
		}
		else if (rbRemain_Emoji_Only.IsChecked == true)
		{
			_MainWindow.__Function_FolderInfo.Remain_Emoji_Only(_MainWindow);
			OneModifyHistory item = new OneModifyHistory
			{
				_Kind = rifyIKmecwEd5Aku7U.iTybVLklrv(29062),
				_Title = rifyIKmecwEd5Aku7U.iTybVLklrv(34950),
				_Contents = rifyIKmecwEd5Aku7U.iTybVLklrv(34992)
			};
			_MainWindow._Wnd_Modify_History.Save_OneModifyHistory_ToList(item);
			_MainWindow._Wnd_Modify_History.Output_ModifyHistory_ToListbox();
		}
		else if (rbRemain_Number_Only.IsChecked == true)
		{
			// Keeping numbers calls Leave_Number rather than a Remain_ method, unlike the other
			// keep options.
			_MainWindow.__Function_FolderInfo.Leave_Number(_MainWindow);
			OneModifyHistory item = new OneModifyHistory
			{
				_Kind = rifyIKmecwEd5Aku7U.iTybVLklrv(29062),
				_Title = rifyIKmecwEd5Aku7U.iTybVLklrv(35036),
				_Contents = rifyIKmecwEd5Aku7U.iTybVLklrv(35062)
			};
			_MainWindow._Wnd_Modify_History.Save_OneModifyHistory_ToList(item);
			_MainWindow._Wnd_Modify_History.Output_ModifyHistory_ToListbox();
		}
		else if (rbRemain_UserString_Only.IsChecked == true)
		{
			// As with the delete variant, the raw text box content is handed to the operation
			// without any check here.
			_MainWindow.__Function_FolderInfo.Remain_UserString_Only(_MainWindow, txtUserString.Text);
			OneModifyHistory item = new OneModifyHistory
			{
				_Kind = rifyIKmecwEd5Aku7U.iTybVLklrv(29062),
				_Title = rifyIKmecwEd5Aku7U.iTybVLklrv(35090),
				_Contents = rifyIKmecwEd5Aku7U.iTybVLklrv(35124)
			};
			_MainWindow._Wnd_Modify_History.Save_OneModifyHistory_ToList(item);
			_MainWindow._Wnd_Modify_History.Output_ModifyHistory_ToListbox();
		}
		// Setting DialogResult makes ShowDialog return true to the caller. WPF throws
		// InvalidOperationException if this window was opened with Show instead of ShowDialog.
		base.DialogResult = true;
		Close();
	}

	/// <summary>
	/// Reports false to the ShowDialog caller. No folder operation or history entry is made.
	/// </summary>
	private void btnCancel_Click(object sender, RoutedEventArgs e)
	{
		base.DialogResult = false;
		Close();
	}

	/// <summary>
	/// Keyboard shortcuts: Enter acts as OK and Escape as Cancel. Both handlers ignore their
	/// arguments, so placeholder sender and event args are passed.
	/// </summary>
	private void Window_KeyUp(object sender, KeyEventArgs e)
	{
		if (e.Key == Key.Return)
		{
			btnOK_Click(new object(), new RoutedEventArgs());
		}
		if (e.Key == Key.Escape)
		{
			btnCancel_Click(new object(), new RoutedEventArgs());
		}
	}

	/// <summary>
	/// Starts a process from the string returned by rifyIKmecwEd5Aku7U.iTybVLklrv(35178). The Uri
	/// carried by the navigate event is not used.
	/// </summary>
	private void linkHowTo_RequestNavigate(object sender, RequestNavigateEventArgs e)
	{
		Process.Start(rifyIKmecwEd5Aku7U.iTybVLklrv(35178));
	}

	/// <summary>
	/// Shows the prompt and text box and moves keyboard focus into the box, so the user can type
	/// the string immediately.
	/// </summary>
	private void rbDelete_UserString_Only_Checked(object sender, RoutedEventArgs e)
	{
		tbMessage1.Visibility = Visibility.Visible;
		txtUserString.Visibility = Visibility.Visible;
		txtUserString.Focus();
	}

	/// <summary>
	/// Collapses the input again when this option loses its check, so it takes no layout space
	/// while unused.
	/// </summary>
	private void rbDelete_UserString_Only_Unchecked(object sender, RoutedEventArgs e)
	{
		tbMessage1.Visibility = Visibility.Collapsed;
		txtUserString.Visibility = Visibility.Collapsed;
	}

	/// <summary>
	/// Same as the delete variant, except that focus is not moved into the text box.
	/// </summary>
	private void rbRemain_UserString_Only_Checked(object sender, RoutedEventArgs e)
	{
		tbMessage1.Visibility = Visibility.Visible;
		txtUserString.Visibility = Visibility.Visible;
	}

	/// <summary>
	/// Mirrors the delete variant's Unchecked handler and hides the prompt and box together.
	/// </summary>
	private void rbRemain_UserString_Only_Unchecked(object sender, RoutedEventArgs e)
	{
		tbMessage1.Visibility = Visibility.Collapsed;
		txtUserString.Visibility = Visibility.Collapsed;
	}

	/// <summary>
	/// Selects the first delete option as the default and collapses the user-string input, because
	/// the default option does not use it.
	/// </summary>
	private void Initialize_Controls()
	{
		rbDelete_Hangul_Only.IsChecked = true;
		tbMessage1.Visibility = Visibility.Collapsed;
		txtUserString.Visibility = Visibility.Collapsed;
	}
}
