/*
 * Asks for a split string and which part to keep, then applies the split through the main window.
 * On load, the kind combo gets two entries and the first is selected. OK rejects an empty text
 * box, copies the inputs into the public fields, calls Split_String on the main window's
 * folder-info object, and adds one entry to the main window's modification history before closing.
 * Enter and Escape on the window go to the OK and Cancel handlers.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Diagnostics;
using FolderRenamer.Data;

namespace FolderRenamer.ProcessFile_2
{
	/// <summary>
	/// wndSplit_String.xaml에 대한 상호 작용 논리
	/// </summary>
	public partial class wndSplit_String : Window
	{
		//------------------------------------------------
		//private##############################################

		#region ############################전역 변수
		private MainWindow _MainWindow;

		//------------------------------------------------
		//public##############################################
		public string _Split_StandardString;
		/// <summary>
		/// Both public fields are written only in btnOK_Click, just before Split_String is called.
		/// After a cancel, _Split_StandardString stays the empty string set in the constructor.
		/// </summary>
		public FolderRenamer.Data.SplitKind _Split_Kind;
		#endregion

		#region 생성자
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public wndSplit_String(MainWindow main_window)
		{
			hBidAqn0n5lmiXaBns.hJWo5geyMEOOlnUES3.UftZcLezIeF8i();
			_Split_StandardString = "";

			InitializeComponent();

			_MainWindow = main_window;
		}

		#endregion

		#region #############################일반 함수
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void Window_Loaded(object o, RoutedEventArgs s)
		{
			Add_SplitKind();
			Init_SplitKind();
		}

		#endregion

		#region ######################################이벤트 함수
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void btnOK_Click(object o, RoutedEventArgs s)
		{
			// Only the exact empty string is rejected, so whitespace passes. On rejection, focus
			// returns to the text box and the dialog stays open, so nothing is split or logged.
			if (txtSplit_StandardString.Text == "")
			{
				MessageBox.Show(oeMpmHrWn1deA2Q4c7.rifyIKmecwEd5Aku7U.iTybVLklrv(30688));
				txtSplit_StandardString.Focus();
				return;
			}

			_Split_StandardString = txtSplit_StandardString.Text;

			// Index 0 is the first item added by Add_SplitKind and maps to Ramain_Front. Every
			// other index, including -1 when nothing is selected, maps to Remain_Back.
			if (cbSplit_Kind.SelectedIndex == 0)
			{
				_Split_Kind = SplitKind.Ramain_Front;
			}
			else
			{
				_Split_Kind = SplitKind.Remain_Back;
			}

			//함수 호출
			_MainWindow.__Function_FolderInfo.Split_String(_MainWindow, _Split_StandardString, _Split_Kind);

			//변경이력_1개 생성
			FolderRenamer.Etc_1.Modify_History.OneModifyHistory _OneModifyHistory = new FolderRenamer.Etc_1.Modify_History.OneModifyHistory();
			_OneModifyHistory._Kind = oeMpmHrWn1deA2Q4c7.rifyIKmecwEd5Aku7U.iTybVLklrv(29062);
			_OneModifyHistory._Title = oeMpmHrWn1deA2Q4c7.rifyIKmecwEd5Aku7U.iTybVLklrv(30770);

			// _Split_Kind was just set to one of these two values, so exactly one branch runs and
			// fills Contents with the split string plus a fixed suffix for that kind.
			if (_Split_Kind == SplitKind.Ramain_Front)
			{
				_OneModifyHistory._Contents = _Split_StandardString + oeMpmHrWn1deA2Q4c7.rifyIKmecwEd5Aku7U.iTybVLklrv(30796);
			}
			else if (_Split_Kind == SplitKind.Remain_Back)
			{
				_OneModifyHistory._Contents = _Split_StandardString + oeMpmHrWn1deA2Q4c7.rifyIKmecwEd5Aku7U.iTybVLklrv(30848);
			}

			//변경이력_1개 저장
			_MainWindow._Wnd_Modify_History.Save_OneModifyHistory_ToList(_OneModifyHistory);

			//변경이력_listTobox출력
			_MainWindow._Wnd_Modify_History.Output_ModifyHistory_ToListbox();

			this.DialogResult = true;
			Close();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void btnCancel_Click(object o, RoutedEventArgs s)
		{
			// Cancel does no split and writes no history entry.
			this.DialogResult = false;
			Close();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void Window_KeyDown(object o, KeyEventArgs s)
		{
			// KeyDown on the window catches Enter from the text box, and not the key-up of the Enter
			// that closes a message box.
			// The handlers ignore their arguments, so throwaway ones are enough.
			if (s.Key == Key.Return)
			{
				btnOK_Click(new object(), new RoutedEventArgs());
			}
			if (s.Key == Key.Escape)
			{
				btnCancel_Click(new object(), new RoutedEventArgs());
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void linkHowTo_RequestNavigate(object o, System.Windows.Navigation.RequestNavigateEventArgs s)
		{
			// Opens a fixed target through Process.Start and ignores the Uri carried in s.
			Process.Start(oeMpmHrWn1deA2Q4c7.rifyIKmecwEd5Aku7U.iTybVLklrv(30900));
		}
		#endregion

		#region #####################################컨트롤 관련 함수
		// Split 대상 추가
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void Add_SplitKind()
		{
			cbSplit_Kind.Items.Add(oeMpmHrWn1deA2Q4c7.rifyIKmecwEd5Aku7U.iTybVLklrv(31156));
			cbSplit_Kind.Items.Add(oeMpmHrWn1deA2Q4c7.rifyIKmecwEd5Aku7U.iTybVLklrv(31168));
		}

		// SplitKind 컨트롤 초기화
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void Init_SplitKind()
		{
			cbSplit_Kind.SelectedIndex = 0;
		}

		#endregion	
	}
}
