/*
 * Collects a source and target language plus a client ID and secret, then runs Translate_String
 * through the main window's second folder-info object and logs one history entry. On load, both
 * language combos are filled with the same thirteen entries. Their SelectionChanged handlers map
 * an index to a language code kept in _SrcLanguage or _DestLanguage. A render-state flag keeps
 * those handlers idle until ContentRendered, so the codes set in the constructor stand for the
 * first selections made in Window_Loaded. OK checks, in order, that the languages differ, that
 * both credential boxes are non-empty and that Check_ClientInfo passes, before doing any work.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Diagnostics;

namespace FolderRenamer.ProcessFile_2
{
	/// <summary>
	/// wndTranslate_String.xaml에 대한 상호 작용 논리
	/// </summary>
	public partial class wndTranslate_String : Window
	{
		/// <summary>
		/// Starts as NotRendered, the field's default value of 0, and is switched to Rendered once
		/// in Window_ContentRendered; nothing sets it back.
		/// </summary>
		private enum RenderState
		{
			NotRendered = 0,
			Rendered = 1
		}

		private RenderState _RenderState;

		#region 전역 변수############################

		//--------------------------------
		//private

		private MainWindow _MainWindow;
		
		/// <summary>
		/// _SrcLanguage and _DestLanguage hold language codes, not combo text. btnOK_Click compares
		/// them as strings and passes them to Translate_String.
		/// </summary>
		private string _SrcLanguage;
		
		private string _DestLanguage;

		/// <summary>
		/// Copied from the text boxes in btnOK_Click just before Check_ClientInfo, which reads
		/// these fields rather than the controls.
		/// </summary>
		private string _ClientID;

		private string _ClientSecret;
		#endregion

		#region 생성자############################
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public wndTranslate_String(MainWindow main_window)
		{
			hBidAqn0n5lmiXaBns.hJWo5geyMEOOlnUES3.UftZcLezIeF8i();
			// In the SelectionChanged switches, source index 1 and destination index 0 map to
			// these same two codes. The handlers skip the selections Init_Language makes, so only
			// these assignments keep the fields matching the combos at start; changing either side
			// means changing the other.
			_SrcLanguage = oeMpmHrWn1deA2Q4c7.rifyIKmecwEd5Aku7U.iTybVLklrv(31302);
			_DestLanguage = oeMpmHrWn1deA2Q4c7.rifyIKmecwEd5Aku7U.iTybVLklrv(31310);

			InitializeComponent();

			_MainWindow = main_window;
		}

		#endregion

		#region 일반함수############################
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void Window_Loaded(object o, RoutedEventArgs s)
		{
			// Runs before ContentRendered, so the SelectionChanged events raised by Init_Language
			// return early.
			Add_Language();
			Init_Language();
		}

		// 화면 표시 후 Client ID에 포커스
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void Window_ContentRendered(object o, EventArgs s)
		{
			txtClientID.Focus();

			//cbSrc_Language의 SelectedIndex가 바뀌자 마자 cbSrc_Language_SelectionChanged 함수가 호출되는 걸 막기 위한 수단
			_RenderState = wndTranslate_String.RenderState.Rendered;
		}

		#endregion

		#region ######################################이벤트 함수
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void btnOK_Click(object o, RoutedEventArgs s)
		{
			// 원본 언어와 변환 언어가 같으면 함수 종료
			if (_SrcLanguage == _DestLanguage)
			{
				MessageBox.Show(oeMpmHrWn1deA2Q4c7.rifyIKmecwEd5Aku7U.iTybVLklrv(31318));
				return;
			}

			// Only the exact empty string is rejected; a whitespace-only ID goes on to
			// Check_ClientInfo.
			if (txtClientID.Text == "")
			{
				MessageBox.Show(oeMpmHrWn1deA2Q4c7.rifyIKmecwEd5Aku7U.iTybVLklrv(31404));
				return;
			}

			if (txtClientSecret.Text == "")
			{
				MessageBox.Show(oeMpmHrWn1deA2Q4c7.rifyIKmecwEd5Aku7U.iTybVLklrv(31462));
				return;
			}

			// Written before the check because Check_ClientInfo reads these fields. After a failed
			// check they keep the new text.
			_ClientID = txtClientID.Text;
			_ClientSecret = txtClientSecret.Text;
		
			//Client ID 와 Client Secret 유효성 확인
			if (Check_ClientInfo() == false)
			{
				MessageBox.Show(oeMpmHrWn1deA2Q4c7.rifyIKmecwEd5Aku7U.iTybVLklrv(31528));
				return;
			}

			_MainWindow.__Function_FolderInfo2.Translate_String(_MainWindow, _SrcLanguage, _DestLanguage, _ClientID, _ClientSecret);

			//변경이력_1개 생성
			FolderRenamer.Etc_1.Modify_History.OneModifyHistory _OneModifyHistory = new FolderRenamer.Etc_1.Modify_History.OneModifyHistory();
			_OneModifyHistory._Kind = oeMpmHrWn1deA2Q4c7.rifyIKmecwEd5Aku7U.iTybVLklrv(29062);
			_OneModifyHistory._Title = oeMpmHrWn1deA2Q4c7.rifyIKmecwEd5Aku7U.iTybVLklrv(31658);
			// Contents is fixed text, so the history entry records neither language code.
			_OneModifyHistory._Contents = oeMpmHrWn1deA2Q4c7.rifyIKmecwEd5Aku7U.iTybVLklrv(31682);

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
			this.DialogResult = false;
			Close();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void Window_KeyDown(object o, KeyEventArgs s)
		{
			// Enter runs the full OK validation, so an invalid entry shows a message box and
			// leaves the dialog open. Escape closes it with DialogResult false.
			if (s.Key == Key.Return)
			{
				btnOK_Click(new object(), new RoutedEventArgs());
			}
			if (s.Key == Key.Escape)
			{
				btnCancel_Click(new object(), new RoutedEventArgs());
			}
		}

		//원본 언어_변경
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void cbSrc_Language_SelectionChanged(object o, SelectionChangedEventArgs s)
		{
			//Window_ContentRendered 함수 호출 전까지는 실행 않도록 막는다
			if (_RenderState == wndTranslate_String.RenderState.NotRendered)
			{
				return;
			}

			// Index i must match the i-th item added by Add_Language. Example: with the defaults,
			// choosing the first source item gives index 0, which stores the same code the
			// constructor gave _DestLanguage, so OK reports that the languages match. An index of
			// -1 or above 12 matches no case and leaves the previous code.
			switch (cbSrc_Language.SelectedIndex)
			{
			case 0:
				_SrcLanguage = oeMpmHrWn1deA2Q4c7.rifyIKmecwEd5Aku7U.iTybVLklrv(31310);
				break;

			case 1:
				_SrcLanguage = oeMpmHrWn1deA2Q4c7.rifyIKmecwEd5Aku7U.iTybVLklrv(31302);
				break;

			case 2:
				_SrcLanguage = oeMpmHrWn1deA2Q4c7.rifyIKmecwEd5Aku7U.iTybVLklrv(31716);
				break;

			case 3:
				_SrcLanguage = oeMpmHrWn1deA2Q4c7.rifyIKmecwEd5Aku7U.iTybVLklrv(31724);
				break;

			case 4:
				_SrcLanguage = oeMpmHrWn1deA2Q4c7.rifyIKmecwEd5Aku7U.iTybVLklrv(31732);
				break;

			case 5:
				_SrcLanguage = oeMpmHrWn1deA2Q4c7.rifyIKmecwEd5Aku7U.iTybVLklrv(31740);
				break;

			case 6:
				_SrcLanguage = oeMpmHrWn1deA2Q4c7.rifyIKmecwEd5Aku7U.iTybVLklrv(31748);
				break;

			case 7:
				_SrcLanguage = oeMpmHrWn1deA2Q4c7.rifyIKmecwEd5Aku7U.iTybVLklrv(31756);
				break;

			case 8:
				_SrcLanguage = oeMpmHrWn1deA2Q4c7.rifyIKmecwEd5Aku7U.iTybVLklrv(31764);
				break;

			case 9:
				_SrcLanguage = oeMpmHrWn1deA2Q4c7.rifyIKmecwEd5Aku7U.iTybVLklrv(31778);
				break;

			case 10:
				_SrcLanguage = oeMpmHrWn1deA2Q4c7.rifyIKmecwEd5Aku7U.iTybVLklrv(31792);
				break;

			case 11:
				_SrcLanguage = oeMpmHrWn1deA2Q4c7.rifyIKmecwEd5Aku7U.iTybVLklrv(31800);
				break;

			case 12:
				_SrcLanguage = oeMpmHrWn1deA2Q4c7.rifyIKmecwEd5Aku7U.iTybVLklrv(31808);
				break;
			}
		}

		//변경 언어_변경
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void cbDest_Language_SelectionChanged(object o, SelectionChangedEventArgs s)
		{
			//Window_ContentRendered 함수 호출 전까지는 실행 않도록 막는다
			if (_RenderState == wndTranslate_String.RenderState.NotRendered)
			{
				return;
			}

			// Same index-to-code table as the source switch. The two must stay identical, since
			// btnOK_Click decides whether the languages match by comparing the resulting strings.
			switch (cbDest_Language.SelectedIndex)
			{
			case 0:
				_DestLanguage = oeMpmHrWn1deA2Q4c7.rifyIKmecwEd5Aku7U.iTybVLklrv(31310);
				break;

			case 1:
				_DestLanguage = oeMpmHrWn1deA2Q4c7.rifyIKmecwEd5Aku7U.iTybVLklrv(31302);
				break;

			case 2:
				_DestLanguage = oeMpmHrWn1deA2Q4c7.rifyIKmecwEd5Aku7U.iTybVLklrv(31716);
				break;

			case 3:
				_DestLanguage = oeMpmHrWn1deA2Q4c7.rifyIKmecwEd5Aku7U.iTybVLklrv(31724);
				break;

			case 4:
				_DestLanguage = oeMpmHrWn1deA2Q4c7.rifyIKmecwEd5Aku7U.iTybVLklrv(31732);
				break;

			case 5:
				_DestLanguage = oeMpmHrWn1deA2Q4c7.rifyIKmecwEd5Aku7U.iTybVLklrv(31740);
				break;

			case 6:
				_DestLanguage = oeMpmHrWn1deA2Q4c7.rifyIKmecwEd5Aku7U.iTybVLklrv(31748);
				break;

			case 7:
				_DestLanguage = oeMpmHrWn1deA2Q4c7.rifyIKmecwEd5Aku7U.iTybVLklrv(31756);
				break;

			case 8:
				_DestLanguage = oeMpmHrWn1deA2Q4c7.rifyIKmecwEd5Aku7U.iTybVLklrv(31764);
				break;

			case 9:
				_DestLanguage = oeMpmHrWn1deA2Q4c7.rifyIKmecwEd5Aku7U.iTybVLklrv(31778);
				break;

			case 10:
				_DestLanguage = oeMpmHrWn1deA2Q4c7.rifyIKmecwEd5Aku7U.iTybVLklrv(31792);
				break;

			case 11:
				_DestLanguage = oeMpmHrWn1deA2Q4c7.rifyIKmecwEd5Aku7U.iTybVLklrv(31800);
				break;

			case 12:
				_DestLanguage = oeMpmHrWn1deA2Q4c7.rifyIKmecwEd5Aku7U.iTybVLklrv(31808);
				break;
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void linkHowTo_RequestNavigate(object o, System.Windows.Navigation.RequestNavigateEventArgs s)
		{
			// Opens a fixed target through Process.Start and ignores the Uri carried in s.
			Process.Start(oeMpmHrWn1deA2Q4c7.rifyIKmecwEd5Aku7U.iTybVLklrv(31816));
		}

		#endregion

		#region 컨트롤 관련 함수 ####################
		//원본, 변경 언어 목록_추가
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void Add_Language()
		{
			// Thirteen entries, matching switch cases 0 to 12. Both combos are filled in the same
			// order, so an index means the same language in each.
			cbSrc_Language.Items.Add(oeMpmHrWn1deA2Q4c7.rifyIKmecwEd5Aku7U.iTybVLklrv(32054));
			cbSrc_Language.Items.Add(oeMpmHrWn1deA2Q4c7.rifyIKmecwEd5Aku7U.iTybVLklrv(32064));
			cbSrc_Language.Items.Add(oeMpmHrWn1deA2Q4c7.rifyIKmecwEd5Aku7U.iTybVLklrv(32072));
			cbSrc_Language.Items.Add(oeMpmHrWn1deA2Q4c7.rifyIKmecwEd5Aku7U.iTybVLklrv(32084));
			cbSrc_Language.Items.Add(oeMpmHrWn1deA2Q4c7.rifyIKmecwEd5Aku7U.iTybVLklrv(32094));
			cbSrc_Language.Items.Add(oeMpmHrWn1deA2Q4c7.rifyIKmecwEd5Aku7U.iTybVLklrv(32106));
			cbSrc_Language.Items.Add(oeMpmHrWn1deA2Q4c7.rifyIKmecwEd5Aku7U.iTybVLklrv(32120));
			cbSrc_Language.Items.Add(oeMpmHrWn1deA2Q4c7.rifyIKmecwEd5Aku7U.iTybVLklrv(32132));
			cbSrc_Language.Items.Add(oeMpmHrWn1deA2Q4c7.rifyIKmecwEd5Aku7U.iTybVLklrv(32142));
			cbSrc_Language.Items.Add(oeMpmHrWn1deA2Q4c7.rifyIKmecwEd5Aku7U.iTybVLklrv(32158));
			cbSrc_Language.Items.Add(oeMpmHrWn1deA2Q4c7.rifyIKmecwEd5Aku7U.iTybVLklrv(32174));
			cbSrc_Language.Items.Add(oeMpmHrWn1deA2Q4c7.rifyIKmecwEd5Aku7U.iTybVLklrv(32186));
			cbSrc_Language.Items.Add(oeMpmHrWn1deA2Q4c7.rifyIKmecwEd5Aku7U.iTybVLklrv(32196));

			cbDest_Language.Items.Add(oeMpmHrWn1deA2Q4c7.rifyIKmecwEd5Aku7U.iTybVLklrv(32054));
			cbDest_Language.Items.Add(oeMpmHrWn1deA2Q4c7.rifyIKmecwEd5Aku7U.iTybVLklrv(32064));
			cbDest_Language.Items.Add(oeMpmHrWn1deA2Q4c7.rifyIKmecwEd5Aku7U.iTybVLklrv(32072));
			cbDest_Language.Items.Add(oeMpmHrWn1deA2Q4c7.rifyIKmecwEd5Aku7U.iTybVLklrv(32084));
			cbDest_Language.Items.Add(oeMpmHrWn1deA2Q4c7.rifyIKmecwEd5Aku7U.iTybVLklrv(32094));
			cbDest_Language.Items.Add(oeMpmHrWn1deA2Q4c7.rifyIKmecwEd5Aku7U.iTybVLklrv(32106));
			cbDest_Language.Items.Add(oeMpmHrWn1deA2Q4c7.rifyIKmecwEd5Aku7U.iTybVLklrv(32120));
			cbDest_Language.Items.Add(oeMpmHrWn1deA2Q4c7.rifyIKmecwEd5Aku7U.iTybVLklrv(32132));
			cbDest_Language.Items.Add(oeMpmHrWn1deA2Q4c7.rifyIKmecwEd5Aku7U.iTybVLklrv(32142));
			cbDest_Language.Items.Add(oeMpmHrWn1deA2Q4c7.rifyIKmecwEd5Aku7U.iTybVLklrv(32158));
			cbDest_Language.Items.Add(oeMpmHrWn1deA2Q4c7.rifyIKmecwEd5Aku7U.iTybVLklrv(32174));
			cbDest_Language.Items.Add(oeMpmHrWn1deA2Q4c7.rifyIKmecwEd5Aku7U.iTybVLklrv(32186));
			cbDest_Language.Items.Add(oeMpmHrWn1deA2Q4c7.rifyIKmecwEd5Aku7U.iTybVLklrv(32196));
		}

		//원본, 변경 언어 contrl 초기화
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void Init_Language()
		{
			// Raises SelectionChanged on both combos, but before rendering, so the fields keep
			// their constructor values.
			cbSrc_Language.SelectedIndex = 1;
			cbDest_Language.SelectedIndex = 0;
		}

		#endregion

		//Client ID & Client Secret 확인
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private bool Check_ClientInfo()
		{
			// Returns true once the request object is built and both headers and the method are
			// set without an exception. The result therefore depends on the ID and secret only
			// through whether the header collection accepts them as values.
			try
			{
				System.Net.HttpWebRequest httpWebRequest = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(oeMpmHrWn1deA2Q4c7.rifyIKmecwEd5Aku7U.iTybVLklrv(26584));
				httpWebRequest.Headers.Add(oeMpmHrWn1deA2Q4c7.rifyIKmecwEd5Aku7U.iTybVLklrv(26668), _ClientID);
				httpWebRequest.Headers.Add(oeMpmHrWn1deA2Q4c7.rifyIKmecwEd5Aku7U.iTybVLklrv(26706), _ClientSecret);
				httpWebRequest.Method = oeMpmHrWn1deA2Q4c7.rifyIKmecwEd5Aku7U.iTybVLklrv(26752);
				return true;
			}
			catch (Exception e)
			{
				// The exception text is appended to the message. Returning false makes btnOK_Click
				// show a second message and keep the dialog open.
				MessageBox.Show(oeMpmHrWn1deA2Q4c7.rifyIKmecwEd5Aku7U.iTybVLklrv(32212) + e);
				return false;
			}
		}
	}
}
