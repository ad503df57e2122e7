/*
 * Applies bulk edits to the planned names (Dest_Pure_Foldername) of the folder list held by
 * MainWindow, and copies names or paths to the clipboard. Every public method first branches on
 * Curr_State._Modify_Mode. Modify_AllFolder walks every entry of _ALSADEX_FolderInfo_List, while
 * Modify_RegionFolder walks the same list but acts only on entries that
 * Is_Compare_Lvname_With_FolderInfo_Item matches against the lvName selection. The edits trim
 * spaces, shift a number inside the name, translate the name through the Papago HTTP API, or
 * remove regular-expression matches, and each edit writes its result back into the list item.
 * Number shifting runs Get_Number_String, Increase_Decrease_Num_String and
 * ApplyIncreasedNumber_Insert_Foldername in that order, and these pass state to one another
 * through private fields.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows;
using System.Globalization;
using FolderRenamer.Data;
using System.Net; //papago translate use HttpWebRequest, HttpWebResponse
using Newtonsoft.Json.Linq; //papago translate use JObject

namespace FolderRenamer.ProcessFile_2
{
    /// <summary>
    /// Holds no folder data of its own. Its fields are scratch space reused by the number helpers,
    /// so one instance must not run two number edits at the same time.
    /// </summary>
    public class Process_FolderInfo_2
    {
        // IncreaseDecrease_Num variable
        private int _Key;
        /// <summary>
        /// Digits collected for the run that Get_Number_String is scanning; it is reset to empty at
        /// every non-digit.
        /// </summary>
        private string _Number_String;
        /// <summary>
        /// Every maximal run of consecutive digits in the last name scanned, from left to right.
        /// ApplyIncreasedNumber_Insert_Foldername reads this list, so it must still hold the runs
        /// of the same name that is passed there.
        /// </summary>
        private List<string> _Number_Match_List;
        /// <summary>
        /// Start index of each run, at the same position as that run in _Number_Match_List. The two
        /// lists always have equal counts, because every run records one start and one end.
        /// </summary>
        private List<int> _Number_Index_List;

        // Increase_Decrease_Num_String variable
        private int _Number_Num;
        /// <summary>
        /// Length of the number text before the shift, used as the target width for zero padding.
        /// </summary>
        private int _String_Length;
        /// <summary>
        /// True when the number text begins with '0'; only then is the result padded back to the
        /// old width.
        /// </summary>
        private bool _Is_Zero_Sequence_Exist;
        /// <summary>
        /// Working strings of Increase_Decrease_Num_String: the plain shifted value, and the value
        /// after any padding, which is the one returned.
        /// </summary>
        private string _Number_String_WithOut_Zero;
        private string _Number_String_WithZero;
        /// <summary>
        /// How many zeros get prepended to reach the old width.
        /// </summary>
        private int _Zero_Num;

        // ApplyIncreasedNumber_Insert_Foldername variable
        string _String;
        /// <summary>
        /// Text after the replaced digit run; _String holds the text before it.
        /// </summary>
        string _Result;

        /// <summary>
        /// Starts both lists empty and every string field empty, so Get_Number_String can Clear the
        /// lists without a null check.
        /// </summary>
        public Process_FolderInfo_2()
        {
            _Number_String = "";
            _Number_Match_List = new List<string>();
            _Number_Index_List = new List<int>();
            _Number_String_WithOut_Zero = "";
            _Number_String_WithZero = "";
            _String = "";
            _Result = "";
        }

        /// <summary>
        /// Copies the original folder names (not full paths), one per line. After each added name
        /// the clipboard is set to the text built so far, so the final call leaves all names on it.
        /// With nothing to copy, the clipboard is never set, but the message still shows. A mode
        /// other than the two handled does nothing and shows no message.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Copy_SrcFoldername_ToClipboard(MainWindow main_window)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                if (Curr_State._Modify_Mode == ModifyMode.Modify_AllFolder)
                {
                    for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                    {
                        sb.Append(main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Ori_Pure_Foldername);
                        // A line break goes after every item except the last one in the whole
                        // list. The selected-items branch below puts it before every item but the
                        // first copied one, so its text never ends with a line break.
                        if (i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count - 1)
                        {
                            sb.AppendLine();
                        }
                        Clipboard.SetText(sb.ToString());
                    }
                    MessageBox.Show("소스 폴더 이름들을 모두 복사했습니다.");
                    sb.Clear();
                }
                else if (Curr_State._Modify_Mode == ModifyMode.Modify_RegionFolder)
                {
                    for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                    {
                        if (Is_Compare_Lvname_With_FolderInfo_Item(i, main_window))
                        {
                            if (sb.Length > 0)
                            {
                                sb.AppendLine();
                            }
                            sb.Append(main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Ori_Pure_Foldername);
                            Clipboard.SetText(sb.ToString());
                        }
                    }                    
                    MessageBox.Show("선택한 덜머들의 소스 폴더 이름을 모두 복사했습니다.");
                    sb.Clear();
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a failure while setting the clipboard, ends the copy at
                // that point and shows the full exception text.
                MessageBox.Show("Copy_SrcFoldername_ToClipboard 실행 중 오류 발생: " + ex.ToString());
            }
            
        }

        /// <summary>
        /// Works like Copy_SrcFoldername_ToClipboard but copies the planned names, so the result
        /// reflects whatever the edit methods have written so far.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Copy_DestFoldername_ToClipboard(MainWindow main_window)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                if (Curr_State._Modify_Mode == ModifyMode.Modify_AllFolder)
                {
                    for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                    {
                        sb.Append(main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername);
                        if (i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count - 1)
                        {
                            sb.AppendLine();
                        }
                        Clipboard.SetText(sb.ToString());
                    }
                    MessageBox.Show("예상 폴더 이름들을 모두 복사했습니다.");
                    sb.Clear();
                }
                else if (Curr_State._Modify_Mode == ModifyMode.Modify_RegionFolder)
                {
                    for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                    {
                        if (Is_Compare_Lvname_With_FolderInfo_Item(i, main_window))
                        {
                            sb.Append(main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername);
                            // Here the break follows an item unless it is the last entry of the
                            // whole list, not the last selected one. Selecting entries 0 and 2 out
                            // of five therefore gives both names, each followed by a line break.
                            if (i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count - 1)
                            {
                                sb.AppendLine();
                            }
                            Clipboard.SetText(sb.ToString());
                        }
                    }
                    MessageBox.Show("선택한 폴더의 예상 폴더 이름을 모두 복사했습니다.");
                    sb.Clear();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Copy_SrcFoldername_ToClipboard 실행 중 오류 발생: " + ex.ToString());
            }
           
        }

        /// <summary>
        /// Copies the full original paths from Ori_Path, one per line, with the same clipboard and
        /// line-break handling as the name copies.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Copy_SrcPathFoldername_ToClipboard(MainWindow main_window)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                if (Curr_State._Modify_Mode == ModifyMode.Modify_AllFolder)
                {
                    for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                    {
                        sb.Append(main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Ori_Path);
                        if (i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count - 1)
                        {
                            sb.AppendLine();
                        }
                        Clipboard.SetText(sb.ToString());
                    }
                    MessageBox.Show("모두 소스 폴더 경로를 모두 복사했습니다.");
                    sb.Clear();
                }
                else if (Curr_State._Modify_Mode == ModifyMode.Modify_RegionFolder)
                {
                    for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                    {
                        if (Is_Compare_Lvname_With_FolderInfo_Item(i, main_window))
                        {
                            sb.Append(main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Ori_Path);
                            if (i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count - 1)
                            {
                                sb.AppendLine();
                            }
                            Clipboard.SetText(sb.ToString());
                        }
                    }
                    MessageBox.Show("선택한 폴더들의 소스 폴더 경로를 모두 복사했습니다.");
                    sb.Clear();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Copy_SrcFoldername_ToClipboard 실행 중 오류 발생: " + ex.ToString());
            }
        }

        /// <summary>
        /// Copies the path each folder would have after renaming: the parent part of its original
        /// path, joined by GetPath with the planned name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Copy_DestPathFoldername_ToClipboard(MainWindow main_window)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                string path_str = "";
                if (Curr_State._Modify_Mode == ModifyMode.Modify_AllFolder)
                {
                    for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                    {
                        // The parent path is taken from _Ori_ALSADEX_FolderInfo_List, while the new
                        // name comes from _ALSADEX_FolderInfo_List at the same index. The two lists
                        // must stay aligned index by index.
                        path_str = GetPath(main_window._FolderInfo_List._Ori_ALSADEX_FolderInfo_List[i].Ori_Path, 
                            main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername);

                        sb.Append(path_str);
                        if (i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count - 1)
                        {
                            sb.AppendLine();
                        }
                        Clipboard.SetText(sb.ToString());
                    }
                    MessageBox.Show("모두 목표 폴더 경로를 모두 복사했습니다.");
                    sb.Clear();
                }
                else if (Curr_State._Modify_Mode == ModifyMode.Modify_RegionFolder)
                {
                    for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                    {
                        if (Is_Compare_Lvname_With_FolderInfo_Item(i, main_window))
                        {
                            path_str = GetPath(main_window._FolderInfo_List._Ori_ALSADEX_FolderInfo_List[i].Ori_Path,
                            main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername);

                            sb.Append(path_str);
                            if (i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count - 1)
                            {
                                sb.AppendLine();
                            }
                            Clipboard.SetText(sb.ToString());
                        }
                    }
                    MessageBox.Show("선택한 폴더들의 목표 폴더 경로를 모두 복사했습니다.");
                    sb.Clear();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Copy_SrcFoldername_ToClipboard 실행 중 오류 발생: " + ex.ToString());
            }
            
        }

        /// <summary>
        /// Trims or strips spaces in the planned names according to Curr_State._Space_Process_Kind.
        /// Only Dest_Pure_Foldername changes; Ori_Pure_Foldername and Ori_Path stay as they were.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Remove_Sapce(MainWindow main_window) // called by Proc_Space
        {
            try
            {
                string foldername = "";
                string result_foldername = "";

                if (Curr_State._Modify_Mode == ModifyMode.Modify_AllFolder)
                {
                    for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                    {
                        foldername = main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername;
                        switch (Curr_State._Space_Process_Kind)
                        {
                            case SpaceProcess.Remove_ForeFront:
                                // TrimStart and TrimEnd remove any Unicode whitespace, such as
                                // tabs or the ideographic space U+3000. Remove_All removes only
                                // the ASCII space U+0020, so for ' a b ' with U+3000 between a and
                                // b, only the two ASCII spaces go.
                                result_foldername = foldername.TrimStart();
                                break;
                            case SpaceProcess.Remive_AtTheBack:
                                result_foldername = foldername.TrimEnd();
                                break;
                            case SpaceProcess.Remove_All:
                                result_foldername = foldername.Replace(" ", "");
                                break;
                        }
                        main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername = result_foldername;
                    }
                }
                else if (Curr_State._Modify_Mode == ModifyMode.Modify_RegionFolder)
                {
                    for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                    {
                        if (Is_Compare_Lvname_With_FolderInfo_Item(i, main_window))
                        {
                            foldername = main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername;
                            switch (Curr_State._Space_Process_Kind)
                            {
                                case SpaceProcess.Remove_ForeFront:
                                    result_foldername = foldername.TrimStart();
                                    break;
                                case SpaceProcess.Remive_AtTheBack:
                                    result_foldername = foldername.TrimEnd();
                                    break;
                                case SpaceProcess.Remove_All:
                                    result_foldername = foldername.Replace(" ", "");
                                    break;
                            }
                            main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername = result_foldername;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception stops the loop, and entries changed before it keep their new names.
                MessageBox.Show(ex.ToString());
            }
           
        }

        /// <summary>
        /// Shifts one number inside each planned name by increase_amount, which may be negative.
        /// num_increase_location picks the first or the last run of digits. Names with no digits
        /// are written back unchanged. For 'Vol 3 part 07' with Last and +1, the run '07' becomes
        /// '08', giving 'Vol 3 part 08'.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void IncreaseDecrease_Num(MainWindow main_window, NumIncreaseLocation num_increase_location, int increase_amount)
        {
            try
            {
                string foldername = "";
                string number_string = "";
                string increased_number_string = "";
                string tmp_foldername_str = "";

                if (Curr_State._Modify_Mode == ModifyMode.Modify_AllFolder)
                {
                    for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                    {
                        foldername = main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername;
                        // Must come right before the insert call for the same name, because it
                        // fills _Number_Match_List and _Number_Index_List, which
                        // ApplyIncreasedNumber_Insert_Foldername reads.
                        number_string = Get_Number_String(foldername, num_increase_location);
                        if (number_string != "")
                        {
                            // A run too long for an int, such as twelve nines, makes
                            // Convert.ToInt32 throw OverflowException. The catch then stops the
                            // loop, and names changed earlier stay changed.
                            increased_number_string = Increase_Decrease_Num_String(number_string, increase_amount);
                        }
                        else { increased_number_string = ""; }

                        // An empty result arises only when there were no digits, since
                        // Increase_Decrease_Num_String always returns at least one character.
                        if (increased_number_string != "")
                        {
                            tmp_foldername_str = ApplyIncreasedNumber_Insert_Foldername(foldername, increased_number_string, num_increase_location);
                        }
                        else { tmp_foldername_str = foldername; }


                        main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername = tmp_foldername_str;
                    }
                }
                else if (Curr_State._Modify_Mode == ModifyMode.Modify_RegionFolder)
                {
                    for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                    {
                        if (Is_Compare_Lvname_With_FolderInfo_Item(i, main_window))
                        {
                            foldername = main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername;
                            number_string = Get_Number_String(foldername, num_increase_location);
                            if (number_string != "")
                            {
                                increased_number_string = Increase_Decrease_Num_String(number_string, increase_amount);
                            }
                            else { increased_number_string = ""; }

                            if (increased_number_string != "")
                            {
                                tmp_foldername_str = ApplyIncreasedNumber_Insert_Foldername(foldername, increased_number_string, num_increase_location);
                            }
                            else { tmp_foldername_str = foldername; }


                            main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername = tmp_foldername_str;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
           
        }

        /// <summary>
        /// Replaces each planned name with its Papago translation. It sends one synchronous HTTP
        /// request per name, so the caller waits until every request has finished. A failed request
        /// leaves that name as it was, and the loop goes on to the next.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Translate_String(MainWindow main_window, string src_lang_string, string dest_lang_string,  string client_id, string client_secret)
        {
            try
            {
                string foldername = "";
                string translated_foldername = "";
                
                if (Curr_State._Modify_Mode == ModifyMode.Modify_AllFolder)
                {
                    for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                    {
                        foldername = main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername;
                        translated_foldername = Papago_Translate(main_window, foldername, src_lang_string, dest_lang_string, client_id, client_secret);
                        // 'FAIL' is the failure marker from Papago_Translate. A translation that
                        // is literally 'FAIL' is treated the same way and keeps the old name.
                        if (translated_foldername == "FAIL")
                        {
                            translated_foldername = foldername;
                        }
                        main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername = translated_foldername;
                    }
                }
                else if (Curr_State._Modify_Mode == ModifyMode.Modify_RegionFolder)
                {
                    for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                    {
                        if (Is_Compare_Lvname_With_FolderInfo_Item(i, main_window))
                        {
                            foldername = main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername;
                            translated_foldername = Papago_Translate(main_window, foldername, src_lang_string, dest_lang_string, client_id, client_secret);
                            if (translated_foldername == "FAIL")
                            {
                                translated_foldername = foldername;
                            }
                            main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername = translated_foldername;
                        }
                    }
                }
            }
            catch 
            {
            }
        }

        /// <summary>
        /// Removes every match of the pattern from each planned name. For the pattern '\[.*?\]' and
        /// the name '[A] Song [B]', the result is ' Song ', with its spaces kept.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Apply_RegularExpression(MainWindow main_window, string applying_regex_pattern_string)
        {
            try
            {
                string applying_pattern_string = "";
                string applying_result_foldername = "";

                if (Curr_State._Modify_Mode == ModifyMode.Modify_AllFolder)
                {
                    for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                    {
                        string foldername = main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername;

                        // A null pattern becomes the empty pattern. That pattern matches only
                        // empty strings, and replacing them with empty text leaves the name
                        // unchanged.
                        applying_pattern_string = applying_regex_pattern_string ?? "";
                        // An invalid pattern throws ArgumentException on the first name, so no
                        // name is changed, and the catch shows the error.
                        applying_result_foldername = System.Text.RegularExpressions.Regex.Replace(foldername, applying_pattern_string, "");

                        main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername = applying_result_foldername;
                    }

                }
                else if (Curr_State._Modify_Mode == ModifyMode.Modify_RegionFolder)
                {
                    for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                    {
                        if (Is_Compare_Lvname_With_FolderInfo_Item(i, main_window))
                        {
                            string foldername = main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername;

                            applying_pattern_string = applying_regex_pattern_string ?? "";
                            applying_result_foldername = System.Text.RegularExpressions.Regex.Replace(foldername, applying_pattern_string, "");

                            main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername = applying_result_foldername;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Shows only ex.Message, while the copy, space and number methods show the full
                // exception text.
                MessageBox.Show("Apply_RegularExpression 실행 중 오류 발생: " + ex.Message);
            }
        }

        /// <summary>
        /// Treats entry i as selected when some selected lvName item has equal Ori_Pure_Foldername,
        /// Dest_Pure_Foldername and Ori_Path, compared as string values. Entries that share all
        /// three values all count as selected when any one of them is. Each call scans the whole
        /// selection, so one pass over the list costs list count times selection count. Every
        /// selected item must be an ALSADEX_FolderInfo, or the cast throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool Is_Compare_Lvname_With_FolderInfo_Item(int i, MainWindow main_window) // i 번째 항목이 선택된 항목인지 확인
        {
            ALSADEX_FolderInfo alsadex_folder_info;
            for (int n = 0; n < main_window.lvName.SelectedItems.Count; n++)
            {
                alsadex_folder_info = (ALSADEX_FolderInfo)main_window.lvName.SelectedItems[n];
                if (alsadex_folder_info.Ori_Pure_Foldername == main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Ori_Pure_Foldername)
                {
                    if (alsadex_folder_info.Dest_Pure_Foldername == main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername)
                    {
                        if (alsadex_folder_info.Ori_Path == main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Ori_Path)
                        {
                            return true;
                        }
                    }
                    
                }
            }
            return false;

        }

        /// <summary>
        /// Splits the path on Path.DirectorySeparatorChar, keeps every part but the last, joins
        /// them with a backslash, and appends str. 'C:\Music\old' with 'new' gives 'C:\Music\new'.
        /// A trailing separator makes the last part empty, so 'C:\Music\old\' with 'new' gives
        /// 'C:\Music\old\new'. A path with no separator gives a backslash followed by str.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetPath(string ori_src_path_str, string str) // 절대경로를 이용해 다른 경로를 반환
        {
            string return_path_str = "";
            string[] split_path_str_array = ori_src_path_str.Split(Path.DirectorySeparatorChar);
            for(int i = 0; i < split_path_str_array.Length; i++)
            {
                if(i < split_path_str_array.Length-1)
                {
                    if (return_path_str == "")
                    {
                        return_path_str = split_path_str_array[i];
                    }
                    else
                    {
                        return_path_str = return_path_str + @"\" + split_path_str_array[i];
                    }
                }
                else
                {
                    return_path_str = return_path_str + @"\" + str;
                }
            }
            
            return return_path_str;
        }

        /// <summary>
        /// Sends text to the Papago n2mt endpoint as a form-encoded POST, with the client id and
        /// secret as headers, and returns message.result.translatedText from the JSON reply. Only
        /// the text is URL-escaped; the language codes go into the body as given. Any exception,
        /// including the WebException that GetResponse throws for an error status, returns 'FAIL'.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string Translate(string text, string src_lang, string dest_lang, string client_id, string client_secret) // 파파고 API를 이용한 간단한 번역
        {
            try
            {
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create("https://openapi.naver.com/v1/papago/n2mt");
                req.Headers.Add("X-Naver-Client-Id", client_id);
                req.Headers.Add("X-Naver-Client-Secret", client_secret);
                req.Method = "POST";
                byte[] byteDataParams = Encoding.UTF8.GetBytes("source=" + src_lang + "&target=" + dest_lang + "&text=" + Uri.EscapeDataString(text ?? ""));
                req.ContentType = "application/x-www-form-urlencoded";
                req.ContentLength = byteDataParams.Length;
                Stream st = req.GetRequestStream();
                st.Write(byteDataParams, 0, byteDataParams.Length);
                st.Close();

                HttpWebResponse res = (HttpWebResponse)req.GetResponse();
                Stream stream = res.GetResponseStream();
                StreamReader reader = new StreamReader(stream, Encoding.UTF8);
                string result = reader.ReadToEnd();
                stream.Close();
                res.Close();
                reader.Close();

                return (string)JObject.Parse(result)["message"]["result"]["translatedText"];

            }
            catch
            {
                return "FAIL";
            }
        }

        /// <summary>
        /// Sends the same request as Translate, for one folder name, and returns either the
        /// translation or the 'FAIL' marker that Translate_String checks for.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string Papago_Translate(MainWindow main_window, string foldername_str, string src_lang_string, string dest_lang_string, string client_id, string client_secret) // foldername 을 번역
        {
            try
            {
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create("https://openapi.naver.com/v1/papago/n2mt");
                req.Headers.Add("X-Naver-Client-Id", client_id);
                req.Headers.Add("X-Naver-Client-Secret", client_secret);
                req.Method = "POST";
                byte[] byteDataParams = Encoding.UTF8.GetBytes("source=" + src_lang_string + "&target=" + dest_lang_string + "&text=" + Uri.EscapeDataString(foldername_str ?? ""));
                req.ContentType = "application/x-www-form-urlencoded";
                req.ContentLength = byteDataParams.Length;
                Stream st = req.GetRequestStream();
                st.Write(byteDataParams, 0, byteDataParams.Length);
                st.Close();

                HttpWebResponse res = (HttpWebResponse)req.GetResponse();
                Stream stream = res.GetResponseStream();
                StreamReader reader = new StreamReader(stream, Encoding.UTF8);
                string result = reader.ReadToEnd();
                stream.Close();
                res.Close();
                reader.Close(); 
                
                // If message or result is missing, JObject returns null and the next indexing
                // throws, so the catch returns 'FAIL'.
                return (string)JObject.Parse(result)["message"]["result"]["translatedText"];

            }
            catch
            {
                return "FAIL";
            }
        }

        /// <summary>
        /// Returns true at the first character whose Unicode category is OtherLetter, and false for
        /// an empty string. That category also holds Han and Hangul characters, so Chinese or
        /// Korean text returns true as well.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool Is_HasJapanese(string str) // str 에 일본어가 포함되어있는지 확인한다.
        {
            foreach (char ch in str.ToCharArray())
            {
                if (CharUnicodeInfo.GetUnicodeCategory(ch) == UnicodeCategory.OtherLetter)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Uses the field _Key as its loop counter. After a call, that field holds the index of the
        /// first ASCII letter, or the string length when there is none.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool Is_HasEnglish(string foldername) // str 에 영어가 포함되어있는지 확인한다.
        {
            for (_Key = 0; _Key < foldername.Length; _Key++)
            {
                if (Is_EnglishCharacter(foldername[_Key]) == true)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Only ASCII letters count, so accented letters such as 'é' and full-width letters return
        /// false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool Is_EnglishCharacter(char Ch) // Ch 가 영어인지 확인한다.
        {
            if (('a' <= Ch && Ch <= 'z') || ('A' <= Ch && Ch <= 'Z'))
            { return true; }
            return false;
        }

        /// <summary>
        /// Scans left to right and collects each maximal digit run, with its start index, into the
        /// shared lists. It then returns the first or last run, or an empty string when there is
        /// none. For 'ab12cd345' the runs are '12' at 2 and '345' at 6, so First gives '12' and
        /// Last gives '345'. Runs are kept as text, so '007' keeps its zeros.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string Get_Number_String(string _FolderName_Str, NumIncreaseLocation _NumIncreaseLocation_) // _FolderName_Str 의 숫자열을 반환
        {
            _Number_String = "";
            _Number_Match_List.Clear();
            _Number_Index_List.Clear();

            for (int i = 0; i < _FolderName_Str.Length; i++)
            {
                if (Char.IsDigit(_FolderName_Str[i]))
                {
                    if(_Number_String == "")
                    {
                        _Number_Index_List.Add(i);
                    }
                    _Number_String = _Number_String + _FolderName_Str[i];
                    // A run that reaches the end of the name has no following non-digit to close
                    // it, so it is recorded here.
                    if (i == _FolderName_Str.Length - 1)
                    {
                        _Number_Match_List.Add(_Number_String);
                    }

                }
                else
                {
                    if (_Number_String != "")
                    {
                        _Number_Match_List.Add(_Number_String);
                    }
                    _Number_String = "";
                }
            }

            if (_NumIncreaseLocation_ == NumIncreaseLocation.First)
            {
                if (_Number_Match_List.Count > 0)
                { return _Number_Match_List[0]; }
                else
                { return ""; }
            }
            else
            {
                if (_Number_Match_List.Count > 0)
                { return _Number_Match_List[_Number_Match_List.Count - 1]; }
                else
                { return ""; }
            }
        }

        /// <summary>
        /// Adds the amount to the number and keeps its width when the number had leading zeros. For
        /// "007" + 5 the result is "012", and for "09" + 100 it is "109", because a longer result
        /// is never cut down. For "12" - 20 the result is "-8". For "007" - 10 the result is "-3",
        /// because a negative result is not padded.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string Increase_Decrease_Num_String(string _Number_String_, int _Increase_Amount) // _Number_String_ 을 _Increased_Amount 만큼 증감하여 반환
        {
            // Every field is reset first, because the fields still hold values from the previous
            // call.
            _Number_Num = 0;
            _String_Length = 0;
            _Is_Zero_Sequence_Exist = false;


            _Number_String_WithOut_Zero = "";
            _Number_String_WithZero = "";
            _Zero_Num = 0;

            _String_Length = _Number_String_.Length;

            // Only the first character decides padding, which needs a non-empty string;
            // IncreaseDecrease_Num ensures this by skipping empty runs. '0' counts as zero-led,
            // but '0' + 3 gives '3', since that already fills the width of 1.
            if (_Number_String_[0] == '0') { _Is_Zero_Sequence_Exist = true; }
            else { _Is_Zero_Sequence_Exist = false; }

            _Number_Num = System.Convert.ToInt32(_Number_String_);
            _Number_Num = _Number_Num + _Increase_Amount;

            if (_Is_Zero_Sequence_Exist == false)
            {
                _Number_String_WithZero = _Number_Num.ToString();
            }
            else
            {
                _Number_String_WithOut_Zero = _Number_Num.ToString();
                if (_Number_String_WithOut_Zero.Length >= _String_Length || _Number_Num < 0)
                {
                    _Number_String_WithZero = _Number_String_WithOut_Zero;
                }
                else
                {
                    // For '0042' + 3, the plain value '45' is two characters short of width 4, so
                    // two zeros are prepended, giving '0045'.
                    _Zero_Num = _String_Length - _Number_String_WithOut_Zero.Length;
                    for (int i = 0; i < _Zero_Num; i++)
                    {
                        _Number_String_WithOut_Zero = "0" + _Number_String_WithOut_Zero;
                    }
                    _Number_String_WithZero = _Number_String_WithOut_Zero;
                }
            }

            return _Number_String_WithZero;
        }

        /// <summary>
        /// Rebuilds the name from the text before the chosen run, the new number and the text after
        /// the run, using the lists that Get_Number_String left for this same name. For 'ab12cd345'
        /// with First and '17', the prefix is 'ab', and the rest starts at 2 + 2 = 4 with length 9
        /// - 2 - 2 = 5, giving 'ab17cd345'. With no runs recorded, indexing an empty list throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string ApplyIncreasedNumber_Insert_Foldername(string _FolderName_Str, string _Increased_Number_String, NumIncreaseLocation _Number_String_Location) // _Number_String_Location 에 따라 _Increased_Number_String 을 _FolderName_Str 과 결합하여 반환
        {
            if (_Number_String_Location == NumIncreaseLocation.First)
            {
                _String = _FolderName_Str.Substring(0, _Number_Index_List[0]);
                _Result = _FolderName_Str.Substring(_Number_Index_List[0] + _Number_Match_List[0].Length, _FolderName_Str.Length - _String.Length - _Number_Match_List[0].Length);
                return _String + _Increased_Number_String + _Result;
            }
            else
            {
                _String = _FolderName_Str.Substring(0, _Number_Index_List[_Number_Index_List.Count - 1]);
                // Both lists have equal counts, so the same Count - 1 finds the last run in each.
                // For 'ab12cd345' with '346', the prefix is 'ab12cd' and the remaining length is 9
                // - 6 - 3 = 0, giving 'ab12cd346'.
                _Result = _FolderName_Str.Substring(_Number_Index_List[_Number_Index_List.Count - 1] + _Number_Match_List[_Number_Index_List.Count - 1].Length, _FolderName_Str.Length - _String.Length - _Number_Match_List[_Number_Index_List.Count - 1].Length);
                return _String + _Increased_Number_String + _Result;
            }
        }

    }
}
