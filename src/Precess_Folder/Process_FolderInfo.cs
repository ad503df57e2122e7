/*
 * Applies rename operations to the Dest_Pure_Foldername of rows in the main window's folder list,
 * while the Ori fields keep the name and path each row started from. Most public operations read
 * Curr_State._Modify_Mode: Modify_AllFolder changes every row, Modify_RegionFolder changes only
 * rows that Is_SelectedItem matches to the list view selection, and any other mode leaves names
 * alone. Per-name work is done by private helpers, several of which share the _Result_Builder and
 * _Char_Index fields, so one helper call must finish before the next starts. The creation-time and
 * last-write-time operations first collect candidate names in _Dest_FolderTime_PureName_List, then
 * must run Find_Duplicates, Append_Duplicate_Index and Apply_FolderTime_Names in that order. Most
 * operations catch every exception and discard it, so a failure part way leaves earlier rows
 * changed and later ones untouched.
 */
using FolderRenamer.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows;

namespace FolderRenamer.Precess_Folder
{
    /// <summary>
    /// Foldername processing class file and use class instance
    /// Foldername 처리 클래스 파일 및 사용 클래스 인스턴스
    /// </summary>
    public class Process_FolderInfo
    {

        // Properites Spot
        public int _Ajusted_Src_StartIndex;
        /// <summary>
        /// Zero-based end of the range being moved: the one-based src_end_index minus one. It is
        /// set at the start of each move helper call.
        /// </summary>
        public int _Ajusted_Src_EndIndex;
        /// <summary>
        /// Zero-based insertion point. Move_String_ToIndex sets it to dest_index minus one;
        /// Move_String_ToStandardChar sets it to the position of the marker string in the shortened
        /// name.
        /// </summary>
        public int _Ajusted_Dest_Index;
        /// <summary>
        /// Text cut out of a name by the move helpers. It keeps the last moved piece until the next
        /// move call overwrites it.
        /// </summary>
        public string _Moving_String;
        // Adding Properites Spot
        public string _Temp_String1;
        /// <summary>
        /// Candidate names built by the folder-time operations, one entry per processed row in row
        /// order. Append_Duplicate_Index edits entries in place, and Apply_FolderTime_Names copies
        /// them back to the rows.
        /// </summary>
        public List<string> _Dest_FolderTime_PureName_List;
        /// <summary>
        /// Each candidate name that occurs two or more times, recorded once, in order of first
        /// appearance. Find_Duplicates fills it.
        /// </summary>
        public List<string> _DuplicateValue_FolderTimeString_List;
        /// <summary>
        /// Parallel to the duplicate value list: entry k is how many times value k occurs.
        /// Append_Duplicate_Index uses it to set the zero-padded width of that value's index
        /// suffix.
        /// </summary>
        public List<int> _DuplicateCount_FolderTimeString_List;
        /// <summary>
        /// Row indexes that the region-mode folder-time operations processed, parallel to the
        /// candidate list, so Apply_FolderTime_Names knows which row each candidate belongs to.
        /// All-folder mode leaves it empty and matches by position instead.
        /// </summary>
        public List<int> _Ori_Index_List;
        /// <summary>
        /// Non-overlapping match count from the last Remain_UserChars call, used only as that
        /// method's loop limit.
        /// </summary>
        private int _Match_Count;
        /// <summary>
        /// Loop cursor shared by the character-filter helpers. Each helper resets it to zero before
        /// scanning, so a value left over from an earlier call has no effect.
        /// </summary>
        private int _Char_Index;
        /// <summary>
        /// Scratch buffer reused by the character-filter helpers. Each one clears it first and
        /// returns ToString, so a helper's result is a separate string that stays valid after the
        /// buffer is reused.
        /// </summary>
        private StringBuilder _Result_Builder;

        /// <summary>
        /// Allocates the buffer and the four lists, so the folder-time operations can call Clear
        /// and Add on them without null checks. No other setup is needed before calling any
        /// operation.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Process_FolderInfo()
        {
            _Result_Builder = new StringBuilder();
            _Dest_FolderTime_PureName_List = new List<string>();
            _DuplicateValue_FolderTimeString_List = new List<string>();
            _DuplicateCount_FolderTimeString_List = new List<int>();
            _Ori_Index_List = new List<int>();
        }

        /// <summary>
        /// Method: Return to original
        /// Method: 원래대로 돌리기
        /// </summary>
        /// <param name="foldereinfo_list"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Back_Originally(FolderInfo_List foldereinfo_list) 
        {
            // Resets every working row to its original name and path by copying from the _Ori_
            // list at the same index, so both Dest fields equal the Ori fields afterwards. Rows
            // are matched purely by position, which is why Sort_List reorders the originals along
            // with the rows. The loop bound comes from the working list. If the originals list is
            // shorter, the indexer throws, the catch absorbs it, and rows before that point stay
            // reset.
            try
            {
                for (int i = 0; i < foldereinfo_list._ALSADEX_FolderInfo_List.Count; i++)
                {
                    // The Ori fields are overwritten too, not only the Dest fields, so after this
                    // call the working row holds exactly the snapshot's name and path in all four
                    // fields.
                    foldereinfo_list._ALSADEX_FolderInfo_List[i].Ori_Pure_Foldername = foldereinfo_list._Ori_ALSADEX_FolderInfo_List[i].Ori_Pure_Foldername;
                    foldereinfo_list._ALSADEX_FolderInfo_List[i].Ori_Path = foldereinfo_list._Ori_ALSADEX_FolderInfo_List[i].Ori_Path;
                    foldereinfo_list._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername = foldereinfo_list._Ori_ALSADEX_FolderInfo_List[i].Ori_Pure_Foldername;
                    foldereinfo_list._ALSADEX_FolderInfo_List[i].Dest_Path = foldereinfo_list._Ori_ALSADEX_FolderInfo_List[i].Ori_Path;
                }
            }
            catch
            {
                // error
            }
        }


        /// <summary>
        /// Method: Replace to characters text
        /// Method: 문자열 바꾸기
        /// </summary>
        /// <param name="replace_src_string"></param>
        /// <param name="replace_dest_string"></param>
        /// <param name="main_window"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Replace_Foldername(string replace_src_string, string replace_dest_string, MainWindow main_window) 
        {
            // Replaces every occurrence of replace_src_string in each target name using
            // string.Replace, which searches ordinally and case-sensitively. Example: 'a-b-c' with
            // '-' to '_' gives 'a_b_c'. An empty or null search string makes string.Replace throw;
            // the catch absorbs it at the first row, so no name changes. A null replacement
            // removes the matches.
            try
            {
                string t_str = "";
                // All-folder branch: every row in the list is rewritten, selected or not.
                if (Curr_State._Modify_Mode == ModifyMode.Modify_AllFolder)
                {
                    for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                    {
                        t_str = main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername.Replace(replace_src_string, replace_dest_string);
                        main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername = t_str;
                    }
                }
                else if (Curr_State._Modify_Mode == ModifyMode.Modify_RegionFolder)
                {
                    // Region branch: each row is tested against the list view selection before it
                    // is changed, and unselected rows keep their current Dest name.
                    for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                    {
                        if (Is_SelectedItem(i, main_window) == true)
                        {
                            t_str = main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername.Replace(replace_src_string, replace_dest_string);
                            main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername = t_str;
                        }
                    }
                }
            }
            catch
            {
                // error
            }
        }


        /// <summary>
        /// Method: Add text at start
        /// Method: 앞쪽에 추가
        /// </summary>
        /// <param name="add_string"></param>
        /// <param name="main_window"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Add_Start_String(string add_string, MainWindow main_window)
        {
            // Prepends add_string to each target name. Example: 'Photos' with 'new_' gives
            // 'new_Photos'. String concatenation treats null as empty, so a null add_string leaves
            // names unchanged instead of throwing.
            try
            {
                if (Curr_State._Modify_Mode == ModifyMode.Modify_AllFolder)
                {
                    for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                    {
                        main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername =
                            (add_string + main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername);// Add at Start
                    }
                }
                else if (Curr_State._Modify_Mode == ModifyMode.Modify_RegionFolder)
                {
                    // Only rows matched to the current selection get the prefix. Calling this
                    // twice prefixes a selected row twice, because each call works on the name as
                    // it is now.
                    for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                    {
                        if (Is_SelectedItem(i, main_window) == true)
                        {
                            main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername =
                                (add_string + main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername);// Add at Start
                        }
                    }
                }
            }
            catch
            {
                // error
            }
        }


        /// <summary>
        /// Method: Add text at Last
        /// Method: 뒤쪽에 추가
        /// </summary>
        /// <param name="add_string"></param>
        /// <param name="main_window"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Add_Last_String(string add_string, MainWindow main_window)
        {
            // Appends add_string to the end of each target name. Example: 'Photos' with '_old'
            // gives 'Photos_old'. A null add_string adds nothing, because concatenation treats
            // null as empty.
            try
            {
                if (Curr_State._Modify_Mode == ModifyMode.Modify_AllFolder)
                {
                    for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                    {
                        main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername =
                            (main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername + add_string); // Add at Last
                    }
                }
                else if (Curr_State._Modify_Mode == ModifyMode.Modify_RegionFolder)
                {
                    for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                    {
                        if (Is_SelectedItem(i, main_window) == true)
                        {
                            main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername =
                                (main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername + add_string); // Add at Last
                        }
                    }
                }
            }
            catch
            {
                // error
            }
        }


        /// <summary>
        /// Method: Insert text into specific location
        /// Method: 특정 위치에 문자열 삽입
        /// </summary>
        /// <param name="inserting_string"></param>
        /// <param name="inserting_index"></param>
        /// <param name="main_window"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Insert_String_IntoLocation(string inserting_string, int inserting_index, MainWindow main_window)
        {
            // Inserts text before the character at the one-based position inserting_index.
            // Position 1 puts it at the front, and a position past the end is clamped so the text
            // is appended.
            try
            {
                string t_str = "";
                int t_int = 0;
                if (Curr_State._Modify_Mode == ModifyMode.Modify_AllFolder)
                {
                    for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                    {
                        t_str = main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername;
                        // Converts the one-based position to a zero-based index. Example: 'abc'
                        // with index 2 gives 1, and Insert produces 'aXbc'.
                        t_int = inserting_index - 1;
                        // Clamp: a position beyond the name, such as 10 for 'abc', becomes 3, so
                        // the text goes at the end. The test is strictly less-than, so an index
                        // equal to the length already appends. An inserting_index of 0 or less
                        // gives a negative index, Insert throws, and the catch ends the call with
                        // no further rows changed.
                        if (t_str.Length < t_int)
                        {
                            t_int = t_str.Length;
                        }
                        main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername = t_str.Insert(t_int, inserting_string); // Insert at Location
                    }
                }
                else if (Curr_State._Modify_Mode == ModifyMode.Modify_RegionFolder)
                {
                    for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                    {
                        if (Is_SelectedItem(i, main_window) == true)
                        {
                            t_str = main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername;
                            // Same conversion and clamp as the all-folder branch, worked out for
                            // each selected row because each name has its own length.
                            t_int = inserting_index - 1;
                            if (t_str.Length < t_int)
                            {
                                t_int = t_str.Length;
                            }
                            main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername = t_str.Insert(t_int, inserting_string); // Insert at Location
                        }
                    }
                }
            }
            catch
            {
                // error
            }
        }


        /// <summary>
        /// Method: Insert text into before middle
        /// Method: 중간 앞쪽에 삽입
        /// </summary>
        /// <param name="inserting_string"></param>
        /// <param name="main_window"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Insert_String_IntoBeforeMiddle(string inserting_string, MainWindow main_window)
        {
            // Inserts text at half the name's length, rounded down, so for odd lengths the middle
            // character ends up after the inserted text. Example: 'abcde' gives index 2 and
            // 'abXcde'; 'abcd' also gives 2 and 'abXcd'. An empty name gives index 0, so the
            // result is just the inserted text.
            try
            {
                string t_str = "";
                int t_int = 0;
                if (Curr_State._Modify_Mode == ModifyMode.Modify_AllFolder)
                {
                    for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                    {
                        t_str = main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername;
                        // Both parity branches use the same integer division. A length is never
                        // negative, so one of the two branches always sets the index.
                        if (t_str.Length % 2 == 0)
                        {
                            t_int = t_str.Length / 2;
                        }
                        else if (t_str.Length % 2 == 1)// Odd
                        {
                            t_int = t_str.Length / 2;
                        }
                        main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername = t_str.Insert(t_int, inserting_string); // Insert at Before Middle
                    }
                }
                else if (Curr_State._Modify_Mode == ModifyMode.Modify_RegionFolder)
                {
                    for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                    {
                        if (Is_SelectedItem(i, main_window) == true)
                        {
                            // The index is worked out from each selected row's own length, so
                            // names of different lengths get the text at different positions.
                            t_str = main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername;
                            if (t_str.Length % 2 == 0)
                            {
                                t_int = t_str.Length / 2;
                            }
                            else if (t_str.Length % 2 == 1)// Odd
                            {
                                t_int = t_str.Length / 2;
                            }
                            main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername = t_str.Insert(t_int, inserting_string); // Insert at Before Middle
                        }
                    }
                }
            }
            catch
            {
                // error
            }
        }

        /// <summary>
        /// Method: Insert text into after middle
        /// Method: 중간 뒤쪽에 삽입
        /// </summary>
        /// <param name="inserting_string"></param>
        /// <param name="main_window"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Insert_String_IntoAfterMiddle(string inserting_string, MainWindow main_window)
        {
            // Inserts text just past the middle. For even lengths this is the same index as the
            // before-middle operation; for odd lengths it is one place further right, so the
            // middle character stays before the inserted text. Example: 'abcde' gives 5 / 2 + 1 =
            // 3 and 'abcXde'; 'abcd' gives 2 and 'abXcd'.
            try
            {
                string t_str = "";
                int t_int = 0;
                if (Curr_State._Modify_Mode == ModifyMode.Modify_AllFolder)
                {
                    for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                    {
                        t_str = main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername;
                        if (t_str.Length % 2 == 0)
                        {
                            t_int = t_str.Length / 2;
                        }
                        else if (t_str.Length % 2 == 1)// Odd
                        {
                            // Odd length: one past the middle character. A one-character name
                            // gives 1, so the text is appended after that character.
                            t_int = t_str.Length / 2 + 1;
                        }
                        main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername = t_str.Insert(t_int, inserting_string); // Insert at After Middle
                    }
                }
                else if (Curr_State._Modify_Mode == ModifyMode.Modify_RegionFolder)
                {
                    for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                    {
                        if (Is_SelectedItem(i, main_window) == true)
                        {
                            t_str = main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername;
                            if (t_str.Length % 2 == 0)
                            {
                                t_int = t_str.Length / 2;
                            }
                            else if (t_str.Length % 2 == 1)// Odd
                            {
                                t_int = t_str.Length / 2 + 1;
                            }
                            main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername = t_str.Insert(t_int, inserting_string); // Insert at After Middle
                        }
                    }
                }
            }
            catch
            {
                // error
            }
        }


        /// <summary>
        /// Method: Extract string and move it to specific location
        /// Method: 문자 추출 후 특정 위치로 이동
        /// </summary>
        /// <param name="src_start_index"></param>
        /// <param name="src_end_index"></param>
        /// <param name="dest_index"></param>
        /// <param name="main_window"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Move_String(int src_start_index, int src_end_index, int dest_index, MainWindow main_window)
        {
            // Moves a one-based, inclusive character range inside each target name to a new
            // position through Move_String_ToIndex, which returns the name unchanged when the
            // positions do not fit. Unlike most operations here, an exception is shown to the user
            // in a message box with its text. Rows before the failing one keep their new names.
            try
            {
                string t_str = "";
                string t_str2 = "";
                if (Curr_State._Modify_Mode == ModifyMode.Modify_AllFolder)
                {
                    for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                    {
                        t_str = main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername;
                        // Positions are applied to each name separately, so the same numbers can
                        // fit one name and be rejected for a shorter one.
                        t_str2 = Move_String_ToIndex(t_str, src_start_index, src_end_index, dest_index);
                        main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername = t_str2;
                    }
                }
                else if (Curr_State._Modify_Mode == ModifyMode.Modify_RegionFolder)
                {
                    for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                    {
                        if (Is_SelectedItem(i, main_window) == true)
                        {
                            t_str = main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername;
                            t_str2 = Move_String_ToIndex(t_str, src_start_index, src_end_index, dest_index);
                            main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername = t_str2;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The message box shows the full exception text, including its stack trace,
                // appended to a fixed Korean prefix.
                MessageBox.Show("File Renamer 파일 이름 처리 엔진 함수 오류" + ex.ToString());
            }
        }


        /// <summary>
        /// Method: Extract string and move it to specific location
        /// Method: 문자 추출 후 특정 위치로 이동
        /// </summary>
        /// <param name="src_start_index"></param>
        /// <param name="src_end_index"></param>
        /// <param name="dest_standard_char"></param>
        /// <param name="main_window"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Move_String_StandardChar(int src_start_index, int src_end_index, string dest_standard_char, MainWindow main_window)
        {
            // Moves a one-based, inclusive range to the first occurrence of a marker string, on
            // the side chosen by Curr_State._MoveString_Location, through
            // Move_String_ToStandardChar. Names where a position is past the end or the marker is
            // missing stay as they are, and exceptions are reported in a message box.
            try
            {
                string t_str = "";
                string t_str2 = "";
                if (Curr_State._Modify_Mode == ModifyMode.Modify_AllFolder)
                {
                    for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                    {
                        t_str = main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername;
                        t_str2 = Move_String_ToStandardChar(t_str, src_start_index, src_end_index, dest_standard_char);
                        main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername = t_str2;
                    }
                }
                else if (Curr_State._Modify_Mode == ModifyMode.Modify_RegionFolder)
                {
                    for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                    {
                        if (Is_SelectedItem(i, main_window) == true)
                        {
                            t_str = main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername;
                            t_str2 = Move_String_ToStandardChar(t_str, src_start_index, src_end_index, dest_standard_char);
                            main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername = t_str2;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("File Renamer 파일 이름 처리 엔진 함수 오류" + ex.ToString());
            }
        }


        /// <summary>
        /// Method: Delete only Hangul and leave others
        /// Method: 한글만 지우고 나머지는 그대로 이어서 남기기
        /// </summary>
        /// <param name="main_window"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete_Hangul_Only(MainWindow main_window)
        {
            // Removes Hangul syllables and compatibility jamo, as defined by Is_Hangul, and keeps
            // every other character in order. Example: 'ab가c' gives 'abc'.
            try
            {
                string t_str = "";
                string t_str2 = "";
                if (Curr_State._Modify_Mode == ModifyMode.Modify_AllFolder)
                {
                    for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                    {
                        t_str = main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername;
                        t_str2 = Delete_Kind_Chars(DeleteKind.Hangul_Only, t_str); // Delete Hangul
                        main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername = t_str2;
                    }
                }
                else if (Curr_State._Modify_Mode == ModifyMode.Modify_RegionFolder)
                {
                    for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                    {
                        if (Is_SelectedItem(i, main_window) == true)
                        {
                            t_str = main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername;
                            t_str2 = Delete_Kind_Chars(DeleteKind.Hangul_Only, t_str); // Delete Hangul
                            main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername = t_str2;
                        }
                    }
                }
            }
            catch
            {
                // error
            }
        }


        /// <summary>
        /// Method: Delete only English and leave others
        /// Method: 영문만 지우고 나머지는 그대로 이어서 남기기
        /// </summary>
        /// <param name="main_window"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete_English_Only(MainWindow main_window)
        {
            // Removes the ASCII letters a to z and A to Z only. Accented and other non-ASCII
            // letters are kept. Example: 'Ab1가' gives '1가'.
            try
            {
                string t_str = "";
                string t_str2 = "";
                if (Curr_State._Modify_Mode == ModifyMode.Modify_AllFolder)
                {
                    for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                    {
                        t_str = main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername;
                        t_str2 = Delete_Kind_Chars(DeleteKind.English_Only, t_str); // Delete English
                        main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername = t_str2;
                    }
                }
                else if (Curr_State._Modify_Mode == ModifyMode.Modify_RegionFolder)
                {
                    for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                    {
                        if (Is_SelectedItem(i, main_window) == true)
                        {
                            t_str = main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername;
                            t_str2 = Delete_Kind_Chars(DeleteKind.English_Only, t_str); // Delete English
                            main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername = t_str2;
                        }
                    }
                }
            }
            catch
            {
                // error
            }
        }

        /// <summary>
        /// Method: Delete only Special Character
        /// Method: 특수문자만 삭제하기
        /// </summary>
        /// <param name="main_window"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete_SpecialChar_Only(MainWindow main_window)
        {
            // Deletes every character outside a kept set: ASCII letters, ASCII digits, the plain
            // space, the Hangul syllables block U+AC00 to U+D7A3 and the compatibility jamo block
            // U+3130 to U+318F. Tabs, underscores, punctuation, non-ASCII Latin letters and both
            // halves of surrogate pairs are all removed. Example: 'a_b 가!1' gives 'ab 가1'.
            try
            {
                string t_str = "";
                if (Curr_State._Modify_Mode == ModifyMode.Modify_AllFolder)
                {
                    for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                    {
                        // The jamo range here runs from U+3130 to U+318F, one code point wider at
                        // each end than the U+3131 to U+318E range that Is_Hangul uses for the
                        // Hangul helpers.
                        t_str = Regex.Replace(main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername, @"[^a-zA-Z0-9 \uAC00-\uD7A3\u3130-\u318F]", "", RegexOptions.Singleline);
                        main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername = t_str;
                    }
                }
                else if (Curr_State._Modify_Mode == ModifyMode.Modify_RegionFolder)
                {
                    for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                    {
                        if (Is_SelectedItem(i, main_window) == true)
                        {
                            t_str = Regex.Replace(main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername, @"[^a-zA-Z0-9 \uAC00-\uD7A3\u3130-\u318F]", "", RegexOptions.Singleline);
                            main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername = t_str;
                        }
                    }
                }
            }
            catch
            {
                // error
            }
        }


        /// <summary>
        /// Method: Delete only Emoji
        /// Method: 이모지만 삭제하기
        /// </summary>
        /// <param name="main_window"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete_Emoji_Only(MainWindow main_window)
        {
            // Removes every UTF-16 surrogate pair, which means every character above U+FFFF, not
            // only emoji. Characters inside the basic plane are kept, and so is any surrogate that
            // is not part of a pair. Example: 'a', then a pair, then 'b' gives 'ab'.
            try
            {
                string t_str = "";
                if (Curr_State._Modify_Mode == ModifyMode.Modify_AllFolder)
                {
                    for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                    {
                        string folderName = main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername;
                        // A high surrogate range followed by a low surrogate range, so each match
                        // is one complete pair. A high surrogate without a low one after it does
                        // not match and stays.
                        string pattern = @"([\uD800-\uDBFF])([\uDC00-\uDFFF])";
                        t_str = Regex.Replace(folderName, pattern, string.Empty);
                        main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername = t_str;
                    }
                }
                else if (Curr_State._Modify_Mode == ModifyMode.Modify_RegionFolder)
                {
                    for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                    {
                        if (Is_SelectedItem(i, main_window) == true)
                        {
                            string folderName = main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername;
                            string pattern = @"([\uD800-\uDBFF])([\uDC00-\uDFFF])";
                            t_str = Regex.Replace(folderName, pattern, string.Empty);
                            main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername = t_str;
                        }
                    }
                }
            }
            catch
            {
                // error
            }
        }


        /// <summary>
        /// Method: Delete user text
        /// Method: 사용자 문자열 지우기
        /// </summary>
        /// <param name="main_window"></param>
        /// <param name="deleting_string"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete_UserString_Only(MainWindow main_window, string deleting_string)
        {
            // Deletes every ordinal occurrence of deleting_string. Matches are found left to right
            // without overlap and the result is not searched again, so 'aab' minus 'ab' gives 'a',
            // and 'copy of copy' minus 'copy ' gives 'of copy'. An empty deleting_string makes
            // Replace throw, and the catch ends the call before any row changes.
            try
            {
                string t_str = "";
                if (Curr_State._Modify_Mode == ModifyMode.Modify_AllFolder)
                {
                    for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                    {
                        t_str = main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername.Replace(deleting_string, "");
                        main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername = t_str;
                    }
                }
                else if (Curr_State._Modify_Mode == ModifyMode.Modify_RegionFolder)
                {
                    for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                    {
                        if (Is_SelectedItem(i, main_window) == true)
                        {
                            t_str = main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername.Replace(deleting_string, "");
                            main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername = t_str;
                        }
                    }
                }
            }
            catch
            {
                // error
            }
        }


        /// <summary>
        /// Method: Delete only All Spaces
        /// Method: 공백 모두 삭제하기
        /// </summary>
        /// <param name="main_window"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete_AllSpace_Only(MainWindow main_window)
        {
            // Removes only the ASCII space U+0020. Tabs, non-breaking spaces and ideographic
            // spaces stay. Example: 'a b  c' gives 'abc'.
            try
            {
                string t_str = "";
                if (Curr_State._Modify_Mode == ModifyMode.Modify_AllFolder)
                {
                    for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                    {
                        t_str = main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername.Replace(" ", "");
                        main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername = t_str;
                    }
                }
                else if (Curr_State._Modify_Mode == ModifyMode.Modify_RegionFolder)
                {
                    for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                    {
                        if (Is_SelectedItem(i, main_window) == true)
                        {
                            t_str = main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername.Replace(" ", "");
                            main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername = t_str;
                        }
                    }
                }
            }
            catch
            {
                // error
            }
        }


        /// <summary>
        /// Method: Remain Hangul only and Except Hangul
        /// Method: Hangul만 남기고 나머지는 제외
        /// </summary>
        /// <param name="main_window"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Remain_Hangul_Only(MainWindow main_window)
        {
            // Keeps only characters that Is_Hangul accepts and drops everything else, spaces
            // included. Example: 'a가 나1' gives '가나'.
            try
            {
                string t_str = "";
                string t_str2 = "";
                if (Curr_State._Modify_Mode == ModifyMode.Modify_AllFolder)
                {
                    for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                    {
                        t_str = main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername;
                        t_str2 = Remain_Kind_Chars(RemainKind.Hangul_Only, t_str); // Remain Hangul
                        main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername = t_str2;
                    }
                }
                else if (Curr_State._Modify_Mode == ModifyMode.Modify_RegionFolder)
                {
                    for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                    {
                        if (Is_SelectedItem(i, main_window) == true)
                        {
                            t_str = main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername;
                            t_str2 = Remain_Kind_Chars(RemainKind.Hangul_Only, t_str); // Remain Hangul
                            main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername = t_str2;
                        }
                    }
                }
            }
            catch
            {
                // error
            }
        }


        /// <summary>
        /// Method: Remain English only and Except English
        /// Method: English만 남기고 나머지는 제외
        /// </summary>
        /// <param name="main_window"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Remain_English_Only(MainWindow main_window)
        {
            // Keeps only ASCII letters and drops digits, spaces, Hangul and all other characters.
            // Example: 'Ab 1가c' gives 'Abc'.
            try
            {
                string t_str = "";
                string t_str2 = "";
                if (Curr_State._Modify_Mode == ModifyMode.Modify_AllFolder)
                {
                    for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                    {
                        t_str = main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername;
                        t_str2 = Remain_Kind_Chars(RemainKind.English_Only, t_str); // Remain English
                        main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername = t_str2;
                    }
                }
                else if (Curr_State._Modify_Mode == ModifyMode.Modify_RegionFolder)
                {
                    for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                    {
                        if (Is_SelectedItem(i, main_window) == true)
                        {
                            t_str = main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername;
                            t_str2 = Remain_Kind_Chars(RemainKind.English_Only, t_str); // Remain English
                            main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername = t_str2;
                        }
                    }
                }
            }
            catch
            {
                // error
            }
        }



        /// <summary>
        /// Method: Remain Special Character only and Except others
        /// Method: Special Char만 남기고 나머지는 제외
        /// </summary>
        /// <param name="main_window"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Remain_SpecialChar_Only(MainWindow main_window)
        {
            // Keeps only the characters that Delete_SpecialChar_Only would remove. It first builds
            // t_str3 from the name with those characters stripped, then Except_Chars drops from
            // the name every character that appears in t_str3. Example: 'ab-1!' gives t_str3 'ab1'
            // and the result '-!'.
            try
            {
                string t_str = "";
                string t_str2 = "";
                string t_str3 = "";
                if (Curr_State._Modify_Mode == ModifyMode.Modify_AllFolder)
                {
                    for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                    {
                        t_str = main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername;
                        t_str3 = Regex.Replace(t_str, @"[^a-zA-Z0-9 \uAC00-\uD7A3\u3130-\u318F]", "", RegexOptions.Singleline); // Remain Special Character
                        // Except_Chars tests membership per character, and t_str3 holds exactly
                        // the name's non-special characters, so this leaves exactly the special
                        // ones in their original order. A name with no special characters becomes
                        // empty.
                        t_str2 = Except_Chars(t_str, t_str3); // Except Special Character
                        main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername = t_str2;
                    }
                }
                else if (Curr_State._Modify_Mode == ModifyMode.Modify_RegionFolder)
                {
                    for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                    {
                        if (Is_SelectedItem(i, main_window) == true)
                        {
                            t_str = main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername;
                            t_str3 = Regex.Replace(t_str, @"[^a-zA-Z0-9 \uAC00-\uD7A3\u3130-\u318F]", "", RegexOptions.Singleline); // Remain Special Character
                            t_str2 = Except_Chars(t_str, t_str3); // Except Special Character
                            main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername = t_str2;
                        }
                    }
                }
            }
            catch
            {
                // error
            }
        }


        /// <summary>
        /// Method: Remain Emoji only and Except Emoji
        /// Method: Emoji만 남기고 나머지는 제외
        /// </summary>
        /// <param name="main_window"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Remain_Emoji_Only(MainWindow main_window)
        {
            // Keeps only surrogate pairs whose high half is U+D83C or U+D83D, or U+D83E with a low
            // half up to U+DDFF, using the same strip-then-except steps as
            // Remain_SpecialChar_Only. A name with no such pairs becomes empty, because t_str3
            // then equals the whole name.
            try
            {
                string t_str = "";
                string t_str2 = "";
                string t_str3 = "";
                if (Curr_State._Modify_Mode == ModifyMode.Modify_AllFolder)
                {
                    for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                    {
                        t_str = main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername;
                        // U+1F000 to U+1F9FF written as UTF-16 surrogate pairs, since .NET regex
                        // matches UTF-16 code units. The strip-and-except step then keeps the
                        // characters that were removed.
                        string pattern = @"[\uD83C\uD83D][\uDC00-\uDFFF]|\uD83E[\uDC00-\uDDFF]";
                        t_str3 = Regex.Replace(t_str, pattern, "", RegexOptions.Singleline); // Remain Emoji
                        // Except_Chars compares single UTF-16 code units. A surrogate unit from a
                        // matched pair is dropped if the same unit also remains in t_str3, for
                        // example from a pair with high half U+D83E whose low half is above
                        // U+DDFF.
                        t_str2 = Except_Chars(t_str, t_str3); // Except Emoji
                        main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername = t_str2;
                    }
                }
                else if (Curr_State._Modify_Mode == ModifyMode.Modify_RegionFolder)
                {
                    for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                    {
                        if (Is_SelectedItem(i, main_window) == true)
                        {
                            t_str = main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername;
                            string pattern = @"[\uD83C\uD83D][\uDC00-\uDFFF]|\uD83E[\uDC00-\uDDFF]";
                            t_str3 = Regex.Replace(t_str, pattern, "", RegexOptions.Singleline); // Remain Emoji
                            t_str2 = Except_Chars(t_str, t_str3); // Except Emoji
                            main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername = t_str2;
                        }
                    }
                }
            }
            catch
            {
                // error
            }
        }


        /// <summary>
        /// Method: Remain Number only and Except Numbers
        /// Method: Number만 남기고 나머지는 제외
        /// </summary>
        /// <param name="main_window"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Remain_Number_Only(MainWindow main_window)
        {
            // Keeps only ASCII digits through Remain_Kind_Chars. The result is the same as
            // Leave_Number, which does this with a regex. Example: 'v2-ep10' gives '210'.
            try
            {
                string t_str = "";
                string t_str2 = "";
                if (Curr_State._Modify_Mode == ModifyMode.Modify_AllFolder)
                {
                    for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                    {
                        t_str = main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername;
                        t_str2 = Remain_Kind_Chars(RemainKind.Number_Only, t_str); // Remain Number
                        main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername = t_str2;
                    }
                }
                else if (Curr_State._Modify_Mode == ModifyMode.Modify_RegionFolder)
                {
                    for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                    {
                        if (Is_SelectedItem(i, main_window) == true)
                        {
                            t_str = main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername;
                            t_str2 = Remain_Kind_Chars(RemainKind.Number_Only, t_str); // Remain Number
                            main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername = t_str2;
                        }
                    }
                }
            }
            catch
            {
                // error
            }
        }

        /// <summary>
        /// Method: Remain user string
        /// Method: 사용자 문자만 남기기
        /// </summary>
        /// <param name="main_window"></param>
        /// <param name="remaining_user_string"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Remain_UserString_Only(MainWindow main_window, string remaining_user_string)
        {
            // Replaces each target name with remaining_user_string repeated once for each
            // non-overlapping occurrence in the name, so only that text is left. Example:
            // 'ab-ab_ab' with 'ab' gives 'ababab'. A name without the text becomes empty.
            try
            {
                string t_str = "";
                string t_str2 = "";
                if (Curr_State._Modify_Mode == ModifyMode.Modify_AllFolder)
                {
                    for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                    {
                        t_str = main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername;
                        t_str2 = Remain_UserChars(t_str, remaining_user_string); // Remain User Characters String
                        main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername = t_str2;
                    }
                }
                else if (Curr_State._Modify_Mode == ModifyMode.Modify_RegionFolder)
                {
                    for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                    {
                        if (Is_SelectedItem(i, main_window) == true)
                        {
                            t_str = main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername;
                            t_str2 = Remain_UserChars(t_str, remaining_user_string); // Remain User Characters String
                            main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername = t_str2;
                        }
                    }
                }
            }
            catch
            {
                // error
            }
        }


        /// <summary>
        /// Method: Delete All Name, Leave Only Previous Path Name.
        /// Method: 이름 전부 지우고 문자열만 남기기
        /// </summary>
        /// <param name="main_window"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete_AllName_WithoutPreviousPath(MainWindow main_window)
        {
            // Clears each target name to the empty string. The path fields are not touched, so
            // only the pure name part changes.
            try
            {
                if (Curr_State._Modify_Mode == ModifyMode.Modify_AllFolder)
                {
                    for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                    {
                        main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername = "";
                    }
                }
                else if (Curr_State._Modify_Mode == ModifyMode.Modify_RegionFolder)
                {
                    for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                    {
                        if (Is_SelectedItem(i, main_window) == true)
                        {
                            main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername = "";
                        }
                    }
                }
            }
            catch
            {
                // error
            }
        }


        /// <summary>
        /// Method: Delete file name at specified location
        /// (Leave Only Last Path Name. Previous Path Name Will Partical Delete. Partially deleted if within the path name range.)
        /// Method: 지정한 위치의 파일 이름 삭제하기
        /// (마지막 경로 이름만 남기기. 이전 경로 이름은 부분 삭제됩니다. 경로 이름 범위 내면 부분 삭제됨.)
        /// </summary>
        /// <param name="deleting_start_index"></param>
        /// <param name="deleting_last_index"></param>
        /// <param name="main_window"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete_Location(int deleting_start_index, int deleting_last_index, MainWindow main_window)
        {
            // Deletes the one-based, inclusive range from deleting_start_index to
            // deleting_last_index in each target name. Names shorter than the start position are
            // skipped, and an end past the name is clamped to its last character.
            try
            {
                string t_str = "";
                int t_int = 0;
                int t_int2 = 0;
                string t_str2 = "";
                if (Curr_State._Modify_Mode == ModifyMode.Modify_AllFolder)
                {
                    for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                    {
                        t_str = main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername; // Before Folder Location (Pure)
                        // Skip test: a start of 4 leaves a three-character name untouched. A start
                        // equal to the length still qualifies and removes only the final
                        // character.
                        if (deleting_start_index <= t_str.Length)
                        {
                            // One-based to zero-based. Example: 'abcdef' with 2 and 4 gives 1 and
                            // 3.
                            t_int = deleting_start_index - 1; // start
                            t_int2 = deleting_last_index - 1; // last
                            // Clamp: with 'abcdef' and a last position of 10 the index becomes 5,
                            // so everything from the start position to the end is removed.
                            if (t_int2 >= t_str.Length) // last
                            {
                                t_int2 = t_str.Length - 1;
                            }
                            // The count is last minus start plus one: for 'abcdef', zero-based 1
                            // to 3 removes 3 characters and leaves 'aef'. A last position one
                            // below the start removes nothing. A lower one, or a start of 0 or
                            // less, makes Remove throw, and the catch ends the call.
                            t_str2 = t_str.Remove(t_int, (t_int2 - t_int) + 1); // Remain Last Path
                            main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername = t_str2;
                        }
                    }
                }
                else if (Curr_State._Modify_Mode == ModifyMode.Modify_RegionFolder)
                {
                    for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                    {
                        if (Is_SelectedItem(i, main_window) == true)
                        {
                            t_str = main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername; // Before Folder Location (Pure)
                            // Same skip, conversion and clamp as the all-folder branch, applied
                            // only to selected rows.
                            if (deleting_start_index <= t_str.Length)
                            {
                                t_int = deleting_start_index - 1; // start
                                t_int2 = deleting_last_index - 1; // last
                                if (t_int2 >= t_str.Length) // last
                                {
                                    t_int2 = t_str.Length - 1;
                                }
                                t_str2 = t_str.Remove(t_int, (t_int2 - t_int) + 1); // Remain Last Path
                                main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername = t_str2;
                            }
                        }
                    }
                }
            }
            catch
            {
                // error
            }
        }


        /// <summary>
        /// Method: Delete file name at specified location
        /// (Leave Only Last Path Name. Previous Path Name Will Partical Delete. Partially deleted if within the path name range.)
        /// Method: 지정한 위치의 파일 이름 삭제하기
        /// (마지막 경로 이름만 남기기. 이전 경로 이름은 부분 삭제됩니다. 경로 이름 범위 내면 부분 삭제됨.)
        /// </summary>
        /// <param name="deleting_start_index"></param>
        /// <param name="deleting_last_index"></param>
        /// <param name="main_window"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete_Location_WithoutPreviousPath_1(int deleting_start_index, int deleting_last_index, MainWindow main_window)
        {
            // Runs exactly the same steps as Delete_Location: one-based positions counted from the
            // left, the end clamped to the name, and names shorter than the start skipped.
            // Example: 'abcdef' with 5 and 9 gives 'abcd'.
            try
            {
                string t_str = "";
                int t_int = 0;
                int t_int2 = 0;
                string t_str2 = "";
                if (Curr_State._Modify_Mode == ModifyMode.Modify_AllFolder)
                {
                    for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                    {
                        t_str = main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername; // Before Folder Location (Pure)
                        if (deleting_start_index <= t_str.Length)
                        {
                            t_int = deleting_start_index - 1; // start
                            t_int2 = deleting_last_index - 1; // last
                            if (t_int2 >= t_str.Length) // last
                            {
                                t_int2 = t_str.Length - 1;
                            }
                            t_str2 = t_str.Remove(t_int, (t_int2 - t_int) + 1); // Remain Last Path
                            main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername = t_str2;
                        }
                    }
                }
                else if (Curr_State._Modify_Mode == ModifyMode.Modify_RegionFolder)
                {
                    for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                    {
                        if (Is_SelectedItem(i, main_window) == true)
                        {
                            t_str = main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername; // Before Folder Location (Pure)
                            if (deleting_start_index <= t_str.Length)
                            {
                                t_int = deleting_start_index - 1; // start
                                t_int2 = deleting_last_index - 1; // last
                                if (t_int2 >= t_str.Length) // last
                                {
                                    t_int2 = t_str.Length - 1;
                                }
                                t_str2 = t_str.Remove(t_int, (t_int2 - t_int) + 1); // Remain Last Path
                                main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername = t_str2;
                            }
                        }
                    }
                }
            }
            catch
            {
                // error
            }
        }


        /// <summary>
        /// Method: 지정한 위치의 파일 이름 삭제하기
        /// (마지막 경로 이름만 남기기. 이전 경로 이름은 부분 삭제됩니다. 경로 이름 범위 내면 부분 삭제됨.)
        /// Method: Delete file name at specified location
        /// (Leave Only Last Path Name. Previous Path Name Will Partical Delete. Partially deleted if within the path name range.)
        /// </summary>
        /// <param name="deleting_start_index"></param>
        /// <param name="deleting_last_index"></param>
        /// <param name="main_window"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete_Location_WithoutPreviousPath_2(int deleting_start_index, int deleting_last_index, MainWindow main_window)
        {
            // Deletes a one-based, inclusive range counted from the right end, where position 1 is
            // the last character. Get_Reverse_StartIndex and Get_Reverse_LastIndex turn the
            // right-side range into left-side indexes, with the far end clamped to the first
            // character. Example: 'abcdef' with 2 and 4 removes the second to fourth characters
            // from the right, 'cde', and leaves 'abf'.
            try
            {
                string t_str = "";
                int t_int = 0;
                int t_int2 = 0;
                string t_str2 = "";
                if (Curr_State._Modify_Mode == ModifyMode.Modify_AllFolder)
                {
                    for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                    {
                        t_str = main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername; // Before Folder Location (Pure)
                        // The skip test still compares the start position with the length, so a
                        // right-side start beyond the name leaves it untouched.
                        if (deleting_start_index <= t_str.Length)
                        {
                            // The right-side last position becomes the left-side start: for
                            // 'abcdef', last 4 gives 6 - 3 - 1 = 2. A last of 10 is clamped first
                            // and gives 0.
                            t_int = Get_Reverse_StartIndex(deleting_last_index, t_str); // start
                            // The right-side start becomes the left-side end: start 2 gives 6 - 2
                            // = 4. A start of 0 would give the length itself, past the name, and
                            // Remove would throw.
                            t_int2 = Get_Reverse_LastIndex(deleting_start_index, t_str); // last
                            // In the example this removes 4 - 2 + 1 = 3 characters from index 2.
                            t_str2 = t_str.Remove(t_int, (t_int2 - t_int) + 1); // Remain Last Path
                            main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername = t_str2;
                        }
                    }
                }
                else if (Curr_State._Modify_Mode == ModifyMode.Modify_RegionFolder)
                {
                    for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                    {
                        if (Is_SelectedItem(i, main_window) == true)
                        {
                            t_str = main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername; // Before Folder Location (Pure)
                            if (deleting_start_index <= t_str.Length)
                            {
                                t_int = Get_Reverse_StartIndex(deleting_last_index, t_str); // start
                                t_int2 = Get_Reverse_LastIndex(deleting_start_index, t_str); // last
                                t_str2 = t_str.Remove(t_int, (t_int2 - t_int) + 1); // Remain Last Path
                                main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername = t_str2;
                            }
                        }
                    }
                }
            }
            catch
            {
                // error
            }
        }


        /// <summary>
        /// Method: 사이에 있는 문자열 삭제 (시작문자 ~ 마지막문자 사이 삭제)
        /// Method: Delete between strings(between start char and last char)
        /// </summary>
        /// <param name="deleting_start_char"></param>
        /// <param name="deleting_last_char"></param>
        /// <param name="main_window"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete_Sequence(string deleting_start_char, string deleting_last_char, MainWindow main_window)
        {
            // Deletes from the first occurrence of deleting_start_char through the first character
            // of the first occurrence of deleting_last_char, inclusive. Example: 'a(bc)d' with '('
            // and ')' gives 'ad'. If either marker is missing, or the first end marker comes
            // before the first start marker, the name stays as it is. Only one span is removed per
            // call: 'a(b)c(d)' gives 'ac(d)'.
            try
            {
                string t_str = "";
                string t_str2 = "";
                if (Curr_State._Modify_Mode == ModifyMode.Modify_AllFolder)
                {
                    for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                    {
                        t_str = main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername; // Before Folder Location (Pure)
                        var t_bool = t_str.Contains(deleting_start_char);
                        var t_bool2 = t_str.Contains(deleting_last_char);
                        if (t_bool)
                        {
                            if (t_bool2)
                            {
                                // IndexOf with a string argument uses the current culture's
                                // comparison, while Contains above compares ordinally.
                                int t_index1 = t_str.IndexOf(deleting_start_char);
                                int t_index2 = t_str.IndexOf(deleting_last_char);
                                // Equal indexes happen when both markers start at the same place,
                                // for instance identical markers. Then exactly one character is
                                // removed.
                                if (t_index1 <= t_index2)
                                {
                                    // The length stops at the first character of the end marker,
                                    // so with a multi-character end marker such as ']]' the rest
                                    // of that marker stays in the name.
                                    t_str2 = t_str.Remove(t_index1, t_index2 - t_index1 + 1);
                                    main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername = t_str2;
                                }
                            }
                        }
                    }
                }
                else if (Curr_State._Modify_Mode == ModifyMode.Modify_RegionFolder)
                {
                    for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                    {
                        if (Is_SelectedItem(i, main_window) == true)
                        {
                            t_str = main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername; // Before Folder Location (Pure)
                            var t_bool = t_str.Contains(deleting_start_char);
                            var t_bool2 = t_str.Contains(deleting_last_char);
                            if (t_bool)
                            {
                                if (t_bool2)
                                {
                                    int t_index1 = t_str.IndexOf(deleting_start_char);
                                    int t_index2 = t_str.IndexOf(deleting_last_char);
                                    if (t_index1 <= t_index2)
                                    {
                                        t_str2 = t_str.Remove(t_index1, t_index2 - t_index1 + 1);
                                        main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername = t_str2;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
                // error
            }
        }



        /// <summary>
        /// Method: Delete All Numbers
        /// Method: 숫자 전부 삭제하기
        /// </summary>
        /// <param name="main_window"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete_AllNumber(MainWindow main_window)
        {
            // Removes the ASCII digits 0 to 9 with a regex. Other Unicode digits, such as
            // full-width ones, are kept. Example: 'ep01 v2' gives 'ep v'.
            try
            {
                string t_str = "";
                if (Curr_State._Modify_Mode == ModifyMode.Modify_AllFolder)
                {
                    for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                    {
                        t_str = Regex.Replace(main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername, "[0-9]", String.Empty);
                        main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername = t_str;
                    }
                }
                else if (Curr_State._Modify_Mode == ModifyMode.Modify_RegionFolder)
                {
                    for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                    {
                        if (Is_SelectedItem(i, main_window) == true)
                        {
                            t_str = Regex.Replace(main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername, "[0-9]", String.Empty);
                            main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername = t_str;
                        }
                    }
                }

            }
            catch
            {
                // error
            }
        }



        /// <summary>
        /// Method: Leave Numbers
        /// Method: Leave Only Number In Name
        /// Method: 문자열 내 숫자만 남기기
        /// </summary>
        /// <param name="main_window"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Leave_Number(MainWindow main_window)
        {
            // Keeps only ASCII digits and removes spaces and everything else. Example: 'ep01 v2'
            // gives '012'; a name with no digits becomes empty.
            try
            {
                string t_str = "";
                if (Curr_State._Modify_Mode == ModifyMode.Modify_AllFolder)
                {
                    for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                    {
                        t_str = Regex.Replace(main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername, @"[^0-9]", "");
                        main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername = t_str;
                    }
                }
                else if (Curr_State._Modify_Mode == ModifyMode.Modify_RegionFolder)
                {
                    for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                    {
                        if (Is_SelectedItem(i, main_window) == true)
                        {
                            t_str = Regex.Replace(main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername, @"[^0-9]", "");
                            main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername = t_str;
                        }
                    }
                }

            }
            catch
            {
                // error
            }
        }



        /// <summary>
        /// Method: Split Text
        /// Method: 문자열 분리하기
        /// </summary>
        /// <param name="main_window"></param>
        /// <param name="split_standard_string"></param>
        /// <param name="split_kind"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Split_String(MainWindow main_window, string split_standard_string, SplitKind split_kind)
        {
            // Cuts each name at split_standard_string. Ramain_Front keeps the text before the
            // first separator; Remain_Back keeps the text between the first and second separators,
            // not everything after the first. Example: 'a_b_c' with '_' gives 'a' or 'b'. Names
            // that do not contain the separator are written back unchanged.
            try
            {
                string t_str = "";
                string t_str2 = "";
                if (Curr_State._Modify_Mode == ModifyMode.Modify_AllFolder)
                {
                    for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                    {
                        t_str = main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername;
                        // Contains guarantees at least one separator, so Split returns at least
                        // two parts and both length checks below pass.
                        if (t_str.Contains(split_standard_string))
                        {
                            // StringSplitOptions.None keeps empty parts, so a name that starts
                            // with the separator has an empty front part: '_a' with Ramain_Front
                            // becomes an empty name.
                            string[] split_all_values = t_str.Split(new string[] { split_standard_string }, StringSplitOptions.None);
                            if (split_kind == SplitKind.Ramain_Front)
                            {
                                if (split_all_values.Length >= 1) // 1 >=
                                {
                                    t_str2 = split_all_values[0];
                                }
                            }
                            else if (split_kind == SplitKind.Remain_Back)
                            {
                                if (split_all_values.Length >= 2) // 2 >=
                                {
                                    t_str2 = split_all_values[1];
                                }
                            }
                        }
                        else
                        {
                            t_str2 = t_str;
                        }
                        main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername = t_str2;
                    }
                }
                else if (Curr_State._Modify_Mode == ModifyMode.Modify_RegionFolder)
                {
                    for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                    {
                        if (Is_SelectedItem(i, main_window) == true)
                        {
                            t_str = main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername;
                            if (t_str.Contains(split_standard_string))
                            {
                                string[] split_all_values = t_str.Split(new string[] { split_standard_string }, StringSplitOptions.None);
                                if (split_kind == SplitKind.Ramain_Front)
                                {
                                    if (split_all_values.Length >= 1) // 1 >=
                                    {
                                        t_str2 = split_all_values[0];
                                    }
                                }
                                else if (split_kind == SplitKind.Remain_Back)
                                {
                                    if (split_all_values.Length >= 2) // 2 >=
                                    {
                                        t_str2 = split_all_values[1];
                                    }
                                }
                            }
                            else
                            {
                                t_str2 = t_str;
                            }
                            main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername = t_str2;
                        }
                    }
                }
            }
            catch
            {
                // error
            }
        }



        #region Add Number

        /// <summary>
        /// Method: Add Number
        /// Method: 숫자 추가하기
        /// </summary>
        /// <param name="number_interval"></param>
        /// <param name="start_number"></param>
        /// <param name="prefix_string"></param>
        /// <param name="digit_count"></param>
        /// <param name="main_window"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Add_Number(int number_interval, int start_number, string prefix_string, int digit_count, MainWindow main_window)
        {
            // Appends or prepends a running number to each target name. The first number comes
            // from start_number adjusted for the sequence kind, and the step is 1 for Num_One, 2
            // for the odd and even kinds, and number_interval for Num_User. Formatting follows
            // Curr_State._AddNumber_Digit and _AddNumber_Location, with prefix_string placed
            // between the name and the number.
            try
            {
                string t_str = "";
                int t_int = 1;
                string t_str2 = "";
                string t_str3 = "";
                if (Curr_State._Modify_Mode == ModifyMode.Modify_AllFolder)
                {
                    // Chooses the first number. Num_Odd rounds an even start up to the next odd
                    // number and Num_Even rounds an odd start up. Example: start 4 with Num_Odd
                    // begins at 5; start 4 with Num_Even begins at 4.
                    switch (Curr_State._AddNumber_Kind)
                    {
                        case AddNumberKind.Num_One:
                            t_int = start_number;
                            break;
                        case AddNumberKind.Num_Odd:
                            // odd = 1
                            if (start_number % 2 == 1) // Odd
                            {
                                t_int = start_number;
                            }
                            else if (start_number % 2 == 0) // Even
                            {
                                t_int = start_number + 1;
                            }
                            break;
                        case AddNumberKind.Num_Even:
                            // even = 0
                            if (start_number % 2 == 1) // Odd
                            {
                                t_int = start_number + 1;
                            }
                            else if (start_number % 2 == 0) // Even
                            {
                                t_int = start_number;
                            }
                            break;
                        case AddNumberKind.Num_User:
                            t_int = start_number;
                            break;
                        default:
                            break;
                    }

                    // The counter advances once for each row written, so the sequence follows list
                    // order.
                    for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                    {
                        t_str = main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername;
                        if (Curr_State._AddNumber_Digit == AddNumberDigit.None)
                        {
                            switch (Curr_State._AddNumber_Location)
                            {
                                case AddNumberLocation.FolderAfter:
                                    // 추가 기능은 폴더 네임 설정에서는 제외
                                    break;
                                case AddNumberLocation.FolderBefore:
                                    // 추가 기능은 폴더 네임 설정에서는 제외
                                    break;
                                case AddNumberLocation.NameAfter:
                                    // Example: name 'a', prefix '_' and number 5 give 'a_5'.
                                    t_str2 = t_str + prefix_string + t_int;
                                    break;
                                case AddNumberLocation.NameBefore:
                                    // The int becomes text through string concatenation. Example:
                                    // 5, '_' and 'a' give '5_a'.
                                    t_str2 = t_int + prefix_string + t_str;
                                    break;
                                default:
                                    break;
                            }
                        }
                        else if (Curr_State._AddNumber_Digit == AddNumberDigit.Fill_Zero)
                        {
                            switch (Curr_State._AddNumber_Location)
                            {
                                case AddNumberLocation.FolderAfter:
                                    // 추가 기능은 폴더 네임 설정에서는 제외
                                    break;
                                case AddNumberLocation.FolderBefore:
                                    // 추가 기능은 폴더 네임 설정에서는 제외
                                    break;
                                case AddNumberLocation.NameAfter:
                                    // Zero-padded to digit_count: 5 with 3 digits gives '005', so
                                    // name 'a' and prefix '-' give 'a-005'. Numbers already wider
                                    // than digit_count are not shortened.
                                    t_str3 = Fill_Zero_ToDigit(t_int, digit_count);
                                    t_str2 = t_str + prefix_string + t_str3;
                                    break;
                                case AddNumberLocation.NameBefore:
                                    t_str3 = Fill_Zero_ToDigit(t_int, digit_count);
                                    t_str2 = t_str3 + prefix_string + t_str;
                                    break;
                                default:
                                    break;
                            }
                        }

                        main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername = t_str2;
                        // Advance after writing. With Num_Odd and start 4 the rows get 5, 7, 9 and
                        // so on.
                        switch (Curr_State._AddNumber_Kind)
                        {
                            case AddNumberKind.Num_One:
                                t_int = t_int + 1;
                                break;
                            case AddNumberKind.Num_Odd:
                                // odd = 1
                                t_int = t_int + 2;
                                break;
                            case AddNumberKind.Num_Even:
                                // even = 0
                                t_int = t_int + 2;
                                break;
                            case AddNumberKind.Num_User:
                                // number_interval may be any int: 0 gives every row the same
                                // number, and a negative value counts down.
                                t_int = t_int + number_interval;
                                break;
                            default:
                                break;
                        }
                    }
                }
                else if (Curr_State._Modify_Mode == ModifyMode.Modify_RegionFolder)
                {
                    // The region branch chooses the first number the same way as the all-folder
                    // branch.
                    switch (Curr_State._AddNumber_Kind)
                    {
                        case AddNumberKind.Num_One:
                            t_int = start_number;
                            break;
                        case AddNumberKind.Num_Odd:
                            // odd = 1
                            if (start_number % 2 == 1) // Odd
                            {
                                t_int = start_number;
                            }
                            else if (start_number % 2 == 0) // Even
                            {
                                t_int = start_number + 1;
                            }
                            break;
                        case AddNumberKind.Num_Even:
                            // even = 0
                            if (start_number % 2 == 1) // Odd
                            {
                                t_int = start_number + 1;
                            }
                            else if (start_number % 2 == 0) // Even
                            {
                                t_int = start_number;
                            }
                            break;
                        case AddNumberKind.Num_User:
                            t_int = start_number;
                            break;
                        default:
                            break;
                    }

                    for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                    {
                        // Only selected rows use up a number, so the selection is numbered without
                        // gaps even when unselected rows sit between selected ones.
                        if (Is_SelectedItem(i, main_window) == true)
                        {
                            t_str = main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername;
                            if (Curr_State._AddNumber_Digit == AddNumberDigit.None)
                            {
                                switch (Curr_State._AddNumber_Location)
                                {
                                    case AddNumberLocation.FolderAfter:
                                        // 추가 기능은 폴더 네임 설정에서는 제외
                                        break;
                                    case AddNumberLocation.FolderBefore:
                                        // 추가 기능은 폴더 네임 설정에서는 제외
                                        break;
                                    case AddNumberLocation.NameAfter:
                                        t_str2 = t_str + prefix_string + t_int;
                                        break;
                                    case AddNumberLocation.NameBefore:
                                        t_str2 = t_int + prefix_string + t_str;
                                        break;
                                    default:
                                        break;
                                }
                            }
                            else if (Curr_State._AddNumber_Digit == AddNumberDigit.Fill_Zero)
                            {
                                switch (Curr_State._AddNumber_Location)
                                {
                                    case AddNumberLocation.FolderAfter:
                                        // 추가 기능은 폴더 네임 설정에서는 제외
                                        break;
                                    case AddNumberLocation.FolderBefore:
                                        // 추가 기능은 폴더 네임 설정에서는 제외
                                        break;
                                    case AddNumberLocation.NameAfter:
                                        // Same padding as in the all-folder branch. Example: 12
                                        // with 4 digits and name 'b' after gives 'b' + prefix +
                                        // '0012'.
                                        t_str3 = Fill_Zero_ToDigit(t_int, digit_count);
                                        t_str2 = t_str + prefix_string + t_str3;
                                        break;
                                    case AddNumberLocation.NameBefore:
                                        t_str3 = Fill_Zero_ToDigit(t_int, digit_count);
                                        t_str2 = t_str3 + prefix_string + t_str;
                                        break;
                                    default:
                                        break;
                                }
                            }
                            
                            main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername = t_str2;
                            switch (Curr_State._AddNumber_Kind)
                            {
                                case AddNumberKind.Num_One:
                                    t_int = t_int + 1;
                                    break;
                                case AddNumberKind.Num_Odd:
                                    // odd = 1
                                    t_int = t_int + 2;
                                    break;
                                case AddNumberKind.Num_Even:
                                    // even = 0
                                    t_int = t_int + 2;
                                    break;
                                case AddNumberKind.Num_User:
                                    t_int = t_int + number_interval;
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                }

            }
            catch
            {
                // error
            }
        }

        #endregion



        #region Change Upper Lower Case

        /// <summary>
        /// Method: ChangeUpperLowerCase
        /// Method: 대소문자 변경
        /// </summary>
        /// <param name="main_window"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Change_UpperLowerCase(MainWindow main_window)
        {
            // Changes the letter case of each target name in the way chosen by
            // Curr_State._Change_UpperLower_Case. Unlike the other operations this method has no
            // try block, so an exception, for instance from the selection cast in Is_SelectedItem,
            // propagates to the caller.
            string t_str = "";
            switch (Curr_State._Change_UpperLower_Case)
            {
                // ToUpper and ToLower without arguments use the current culture's casing rules, so
                // results can differ between cultures for letters such as 'i'.
                case ChangeUpperLowerCase.AllUpper:
                    string t_str2 = "";
                    if (Curr_State._Modify_Mode == ModifyMode.Modify_AllFolder)
                    {
                        for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                        {
                            t_str = main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername;
                            t_str2 = t_str.ToUpper();
                            main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername = t_str2;
                        }
                    }
                    else if (Curr_State._Modify_Mode == ModifyMode.Modify_RegionFolder)
                    {
                        for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                        {
                            if (Is_SelectedItem(i, main_window) == true)
                            {
                                t_str = main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername;
                                t_str2 = t_str.ToUpper();
                                main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername = t_str2;
                            }
                        }
                    }
                    break;
                // All-lower: the whole name goes through ToLower. Example: 'MyFolder' gives
                // 'myfolder'; Hangul and digits have no case and stay the same.
                case ChangeUpperLowerCase.AllLower:
                    string t_str3 = "";
                    if (Curr_State._Modify_Mode == ModifyMode.Modify_AllFolder)
                    {
                        for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                        {
                            t_str = main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername;
                            t_str3 = t_str.ToLower();
                            main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername = t_str3;
                        }
                    }
                    else if (Curr_State._Modify_Mode == ModifyMode.Modify_RegionFolder)
                    {
                        for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                        {
                            if (Is_SelectedItem(i, main_window) == true)
                            {
                                t_str = main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername;
                                t_str3 = t_str.ToLower();
                                main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername = t_str3;
                            }
                        }
                    }
                    break;
                // Swaps case one character at a time. Is_UpperCase accepts only ASCII 'A' to 'Z';
                // those become lower case, and every other character goes through ToUpper.
                // Example: 'aB1' gives 'Ab1'. A non-ASCII capital such as 'É' is not seen as upper
                // case, so ToUpper leaves it as it is instead of lowering it.
                case ChangeUpperLowerCase.ExchangeUpperLower:
                    bool t_bool3 = false;
                    var t_temp_sb = new StringBuilder();
                    if (Curr_State._Modify_Mode == ModifyMode.Modify_AllFolder)
                    {
                        for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                        {
                            t_str = main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername;
                            char[] name_array = t_str.ToCharArray();
                            // Each character becomes its own string so its case can be changed in
                            // place and the pieces joined again. name_array and t_str_array have
                            // the same length.
                            string[] t_str_array = new string[t_str.Length];
                            for (int k = 0; k < t_str.Length; k++)
                            {
                                t_str_array[k] = t_str[k].ToString();
                            }
                            for (int j = 0; j < name_array.Length; j++)
                            {
                                t_bool3 = Is_UpperCase(name_array[j]);
                                if (t_bool3)
                                {
                                    t_str_array[j] = t_str_array[j].ToLower();
                                }
                                else if (!t_bool3)
                                {
                                    t_str_array[j] = t_str_array[j].ToUpper();
                                }
                            }
                            // This builder is shared by all rows in this case, so it is cleared
                            // before each name is assembled.
                            t_temp_sb.Clear();
                            for (int m = 0; m < t_str_array.Length; m++)
                            {
                                t_temp_sb.Append(t_str_array[m]);
                            }
                            main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername = t_temp_sb.ToString();
                        }
                    }
                    else if (Curr_State._Modify_Mode == ModifyMode.Modify_RegionFolder)
                    {
                        for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                        {
                            if (Is_SelectedItem(i, main_window) == true)
                            {
                                t_str = main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername;
                                char[] name_array = t_str.ToCharArray();
                                string[] t_str_array = new string[t_str.Length];
                                for (int k = 0; k < t_str.Length; k++)
                                {
                                    t_str_array[k] = t_str[k].ToString();
                                }
                                for (int j = 0; j < name_array.Length; j++)
                                {
                                    // Same per-character swap as the all-folder branch, applied
                                    // only to selected rows.
                                    t_bool3 = Is_UpperCase(name_array[j]);
                                    if (t_bool3)
                                    {
                                        t_str_array[j] = t_str_array[j].ToLower();
                                    }
                                    else if (!t_bool3)
                                    {
                                        t_str_array[j] = t_str_array[j].ToUpper();
                                    }
                                }
                                t_temp_sb.Clear();
                                for (int m = 0; m < t_str_array.Length; m++)
                                {
                                    t_temp_sb.Append(t_str_array[m]);
                                }
                                main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername = t_temp_sb.ToString();
                            }
                        }
                    }
                    break;
                // Upper-cases only the first character when it is not ASCII 'A' to 'Z', and leaves
                // the rest of the name alone. Example: 'abc DEF' gives 'Abc DEF'. The loop bound
                // also checks the length, so an empty name passes through unchanged.
                case ChangeUpperLowerCase.FirstChangeUpper:
                    var t_temp_sb2 = new StringBuilder();
                    if (Curr_State._Modify_Mode == ModifyMode.Modify_AllFolder)
                    {
                        for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                        {
                            t_str = main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername;
                            char[] name_array = t_str.ToCharArray();
                            string[] t_str_array = new string[t_str.Length];
                            for (int k = 0; k < t_str.Length; k++)
                            {
                                t_str_array[k] = t_str[k].ToString();
                            }
                            for (int j = 0; j < 1 && j < name_array.Length; j++)
                            {
                                bool t_bool2 = Is_UpperCase(name_array[j]);
                                if (!t_bool2)
                                {
                                    t_str_array[j] = t_str_array[j].ToUpper();
                                }
                            }
                            t_temp_sb2.Clear();
                            for (int m = 0; m < t_str_array.Length; m++)
                            {
                                t_temp_sb2.Append(t_str_array[m]);
                            }
                            main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername = t_temp_sb2.ToString();
                        }
                    }
                    else if (Curr_State._Modify_Mode == ModifyMode.Modify_RegionFolder)
                    {
                        for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                        {
                            if (Is_SelectedItem(i, main_window) == true)
                            {
                                t_str = main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername;
                                char[] name_array = t_str.ToCharArray();
                                string[] t_str_array = new string[t_str.Length];
                                for (int k = 0; k < t_str.Length; k++)
                                {
                                    t_str_array[k] = t_str[k].ToString();
                                }
                                for (int j = 0; j < 1 && j < name_array.Length; j++)
                                {
                                    bool t_bool2 = Is_UpperCase(name_array[j]);
                                    if (!t_bool2)
                                    {
                                        t_str_array[j] = t_str_array[j].ToUpper();
                                    }
                                }
                                t_temp_sb2.Clear();
                                for (int m = 0; m < t_str_array.Length; m++)
                                {
                                    t_temp_sb2.Append(t_str_array[m]);
                                }
                                main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername = t_temp_sb2.ToString();
                            }
                        }
                    }
                    break;
                // TextInfo.ToTitleCase of the current culture upper-cases the first letter of each
                // word and lower-cases the rest, but leaves words that are entirely upper case as
                // they are. Example: 'hello wORLD ABC' gives 'Hello World ABC'.
                case ChangeUpperLowerCase.Word_FirstChangeUpper:
                    string t_output = "";
                    System.Globalization.TextInfo ti = System.Globalization.CultureInfo.CurrentCulture.TextInfo;
                    if (Curr_State._Modify_Mode == ModifyMode.Modify_AllFolder)
                    {
                        for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                        {
                            t_str = main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername;
                            t_output = ti.ToTitleCase(t_str);
                            main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername = t_output;
                        }
                    }
                    else if (Curr_State._Modify_Mode == ModifyMode.Modify_RegionFolder)
                    {
                        for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                        {
                            if (Is_SelectedItem(i, main_window) == true)
                            {
                                t_str = main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername;
                                t_output = ti.ToTitleCase(t_str);
                                main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername = t_output;
                            }
                        }
                    }
                    break;
                // Upper-cases only the first character and each character that follows a space,
                // keeping all other characters as they were; see Upper_WordFirst_Only. Example:
                // 'hello wORLD' gives 'Hello WORLD'.
                case ChangeUpperLowerCase.Word_FirstChangeUpper_EtcNot:
                    string t_output2 = "";
                    if (Curr_State._Modify_Mode == ModifyMode.Modify_AllFolder)
                    {
                        for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                        {
                            t_str = main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername;
                            t_output2 = Upper_WordFirst_Only(t_str);
                            main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername = t_output2;
                        }
                    }
                    else if (Curr_State._Modify_Mode == ModifyMode.Modify_RegionFolder)
                    {
                        for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                        {
                            if (Is_SelectedItem(i, main_window) == true)
                            {
                                t_str = main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername;
                                t_output2 = Upper_WordFirst_Only(t_str);
                                main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername = t_output2;
                            }
                        }
                    }
                    break;
                default:
                    break;
            }

        }



        #endregion



        #region Special Function
        /// <summary>
        /// Method: Exchange Left and Right location
        /// Method: 문자 기준 좌우 위치 바꾸기
        /// </summary>
        /// <param name="standard_char"></param>
        /// <param name="main_window"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Exchange_Location(char standard_char, MainWindow main_window)
        {
            // Swaps the text on either side of the first standard_char in each target name through
            // Exchange_LeftRight. Names that do not contain the character are skipped, which also
            // means Exchange_LeftRight is never called on a name that has no second part.
            try
            {
                string t_pure_str1 = "";
                string t_result_str = "";
                if (Curr_State._Modify_Mode == ModifyMode.Modify_AllFolder)
                {
                    for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                    {
                        t_pure_str1 = main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername;
                        if (t_pure_str1.Contains(standard_char))
                        {
                            t_result_str = Exchange_LeftRight(t_pure_str1, standard_char);
                            main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername = t_result_str;
                        }
                    }
                }
                else if (Curr_State._Modify_Mode == ModifyMode.Modify_RegionFolder)
                {
                    for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                    {
                        if (Is_SelectedItem(i, main_window) == true)
                        {
                            t_pure_str1 = main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername;
                            if (t_pure_str1.Contains(standard_char))
                            {
                                t_result_str = Exchange_LeftRight(t_pure_str1, standard_char);
                                main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername = t_result_str;
                            }
                        }
                    }
                }
            }
            catch
            {
                // error
            }
        }



        #region Folder Creation Time


        /// <summary>
        /// Method: Translate Folder Creation Time into Foldername
        /// Method: 폴더 생성일을 이름으로 변환하기
        /// </summary>
        /// <param name="is_display_foldername"></param>
        /// <param name="prefix_string_datetime"></param>
        /// <param name="prefix_string_index"></param>
        /// <param name="main_window"></param>
        /// <param name="datetime_display_format_index"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Translate_FolderCreationTime_ToFoldername(bool is_display_foldername, string prefix_string_datetime, string prefix_string_index, MainWindow main_window, int datetime_display_format_index)
        {
            // Renames target rows from their Dest_Creation_Time. Each candidate is either the
            // formatted time alone, or the time and the current name joined by
            // prefix_string_datetime in the order set by
            // Curr_State._FolderTimeToFoldername_Location. Candidates are collected first and
            // written back only after duplicates get an index suffix, so two folders with the same
            // time text end up with different names.
            try
            {
                string t_str = "";
                string t_str2 = "";
                string t_str3 = "";
                // Both lists are cleared so candidates and row indexes from an earlier call are
                // not mixed into this one.
                this._Dest_FolderTime_PureName_List.Clear();
                this._Ori_Index_List.Clear();
                if (Curr_State._Modify_Mode == ModifyMode.Modify_AllFolder)
                {
                    for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                    {
                        t_str = main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername;
                        // Formats 0 to 7 use 'hh', the 12-hour clock with no AM or PM marker, so
                        // morning and evening times on the same date can give the same text. In
                        // these custom formats 'dd' is the day of the month, 'ddd' the abbreviated
                        // weekday name, and 'dddd' or more d's the full weekday name, all from the
                        // current culture.
                        switch (datetime_display_format_index)
                        {
                            case 0:
                                t_str2 = (String.Format("{0:yyyy-MM-dd-hh-mm-ss(dddd)}", main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Creation_Time));
                                break;
                            case 1:
                                t_str2 = (String.Format("{0:yyyy-MM-dd-hh-mm-ss(dd)}", main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Creation_Time));
                                break;
                            case 2:
                                t_str2 = (String.Format("{0:yyyy-MM-dd-hh-mm-ss(ddd)}", main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Creation_Time));
                                break;
                            case 3:
                                t_str2 = (String.Format("{0:yyyy-MM-dd-hh-mm-ss(dddddd)}", main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Creation_Time));
                                break;
                            case 4:
                                t_str2 = (String.Format("{0:yyyy-MM-dd-hh-mm-ss}", main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Creation_Time));
                                break;
                            case 5:
                                t_str2 = (String.Format("{0:yyyy-MM-dd-hh-mm}", main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Creation_Time));
                                break;
                            case 6:
                                t_str2 = (String.Format("{0:yyyy-MM-dd-hh}", main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Creation_Time));
                                break;
                            case 7:
                                t_str2 = (String.Format("{0:yyyy-MM-dd}", main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Creation_Time));
                                break;
                            case 8:
                                // Formats 8 to 10 copy the Korean unit characters as literal text.
                                // Format 8 uses 'HH', the 24-hour clock, and 'M', the month
                                // without a leading zero, while formats 9 and 10 use 'hh' and
                                // 'MM'.
                                t_str2 = (main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Creation_Time.ToString("yyyy년 M월 dd일 dddd요일 HH시 mm분 ss초"));
                                break;
                            case 9:
                                t_str2 = (main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Creation_Time.ToString("yyyy년 MM월 dd일 dddd요일 hh시 mm분 ss초"));
                                break;
                            case 10:
                                t_str2 = (main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Creation_Time.ToString("yyyy년MM월dd일dddd요일hh시mm분ss초"));
                                break;
                            default:
                                break;
                        }

                        // Example with Before and prefix '_': time text 'T' and name 'n' give
                        // 'T_n'; After gives 'n_T'; with is_display_foldername false the candidate
                        // is just 'T'.
                        if (is_display_foldername)
                        {
                            if (Curr_State._FolderTimeToFoldername_Location == FolderTimeToFoldernameLocation.Before)
                            {
                                t_str3 = t_str2 + prefix_string_datetime + t_str;
                            }
                            else if (Curr_State._FolderTimeToFoldername_Location == FolderTimeToFoldernameLocation.After)
                            {
                                t_str3 = t_str + prefix_string_datetime + t_str2;
                            }
                        }
                        else if (is_display_foldername == false)
                        {
                            t_str3 = t_str2;
                        }

                        // All-folder mode adds one candidate per row in row order, so
                        // Apply_FolderTime_Names can match candidates to rows by position without
                        // recording indexes.
                        this._Dest_FolderTime_PureName_List.Add(t_str3);
                    }

                    // These three calls must run in this order: duplicates are counted on the
                    // plain candidates, suffixes are added next, and only then are the names
                    // written to the rows.
                    Find_Duplicates(this._Dest_FolderTime_PureName_List);
                    Append_Duplicate_Index(prefix_string_index); // 중복 데이터가 있으면 자동으로 뒤에 인덱스 붙이기
                    Apply_FolderTime_Names(main_window);
                }
                else if (Curr_State._Modify_Mode == ModifyMode.Modify_RegionFolder)
                {
                    for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                    {
                        if (Is_SelectedItem(i, main_window) == true)
                        {
                            t_str = main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername;
                            // Region branch formats the time the same way, but only for selected
                            // rows.
                            switch (datetime_display_format_index)
                            {
                                case 0:
                                    t_str2 = (String.Format("{0:yyyy-MM-dd-hh-mm-ss(dddd)}", main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Creation_Time));
                                    break;
                                case 1:
                                    t_str2 = (String.Format("{0:yyyy-MM-dd-hh-mm-ss(dd)}", main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Creation_Time));
                                    break;
                                case 2:
                                    t_str2 = (String.Format("{0:yyyy-MM-dd-hh-mm-ss(ddd)}", main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Creation_Time));
                                    break;
                                case 3:
                                    t_str2 = (String.Format("{0:yyyy-MM-dd-hh-mm-ss(dddddd)}", main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Creation_Time));
                                    break;
                                case 4:
                                    t_str2 = (String.Format("{0:yyyy-MM-dd-hh-mm-ss}", main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Creation_Time));
                                    break;
                                case 5:
                                    t_str2 = (String.Format("{0:yyyy-MM-dd-hh-mm}", main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Creation_Time));
                                    break;
                                case 6:
                                    t_str2 = (String.Format("{0:yyyy-MM-dd-hh}", main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Creation_Time));
                                    break;
                                case 7:
                                    t_str2 = (String.Format("{0:yyyy-MM-dd}", main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Creation_Time));
                                    break;
                                case 8:
                                    t_str2 = (main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Creation_Time.ToString("yyyy년 M월 dd일 dddd요일 HH시 mm분 ss초"));
                                    break;
                                case 9:
                                    t_str2 = (main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Creation_Time.ToString("yyyy년 MM월 dd일 dddd요일 hh시 mm분 ss초"));
                                    break;
                                case 10:
                                    t_str2 = (main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Creation_Time.ToString("yyyy년MM월dd일dddd요일hh시mm분ss초"));
                                    break;
                                default:
                                    break;
                            }

                            if (is_display_foldername)
                            {
                                if (Curr_State._FolderTimeToFoldername_Location == FolderTimeToFoldernameLocation.Before)
                                {
                                    t_str3 = t_str2 + prefix_string_datetime + t_str;
                                }
                                else if (Curr_State._FolderTimeToFoldername_Location == FolderTimeToFoldernameLocation.After)
                                {
                                    t_str3 = t_str + prefix_string_datetime + t_str2;
                                }
                            }
                            else if (is_display_foldername == false)
                            {
                                t_str3 = t_str2;
                            }

                            this._Dest_FolderTime_PureName_List.Add(t_str3);
                            // Records which row this candidate came from. Apply_FolderTime_Names
                            // uses these pairs to write each name back to the right row.
                            this._Ori_Index_List.Add(i);
                        }
                    }

                    // Duplicates are found only among the selected rows' candidates, so a selected
                    // row can still end up with the same name as an unselected one.
                    Find_Duplicates(this._Dest_FolderTime_PureName_List);
                    Append_Duplicate_Index(prefix_string_index); // 중복 데이터가 있으면 자동으로 뒤에 인덱스 붙이기
                    Apply_FolderTime_Names(main_window);
                }
            }
            catch
            {
                // error
            }
        }
        #endregion


        #region Folder LastWriteTime

        /// <summary>
        /// Method: Translate Folder LastWriteTime into Foldername
        /// Method: 폴더 수정일을 이름으로 변환하기
        /// </summary>
        /// <param name="is_display_foldername"></param>
        /// <param name="prefix_string_datetime"></param>
        /// <param name="prefix_string_index"></param>
        /// <param name="main_window"></param>
        /// <param name="datetime_display_format_index"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Translate_FolderLastWriteTime_ToFoldername(bool is_display_foldername, string prefix_string_datetime, string prefix_string_index, MainWindow main_window, int datetime_display_format_index)
        {
            // Same steps as the creation-time operation, but it formats Dest_LastWriteTime_Time,
            // with the same format indexes, joining rules and duplicate handling.
            try
            {
                string t_str = "";
                string t_str2 = "";
                string t_str3 = "";
                // Clearing both lists here keeps leftovers from a previous creation-time or
                // last-write-time call out of this run.
                _Dest_FolderTime_PureName_List.Clear();
                _Ori_Index_List.Clear();
                if (Curr_State._Modify_Mode == ModifyMode.Modify_AllFolder)
                {
                    for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                    {
                        t_str = main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername;
                        switch (datetime_display_format_index)
                        {
                            case 0:
                                t_str2 = (String.Format("{0:yyyy-MM-dd-hh-mm-ss(dddd)}", main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_LastWriteTime_Time));
                                break;
                            case 1:
                                t_str2 = (String.Format("{0:yyyy-MM-dd-hh-mm-ss(dd)}", main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_LastWriteTime_Time));
                                break;
                            case 2:
                                t_str2 = (String.Format("{0:yyyy-MM-dd-hh-mm-ss(ddd)}", main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_LastWriteTime_Time));
                                break;
                            case 3:
                                t_str2 = (String.Format("{0:yyyy-MM-dd-hh-mm-ss(dddddd)}", main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_LastWriteTime_Time));
                                break;
                            case 4:
                                t_str2 = (String.Format("{0:yyyy-MM-dd-hh-mm-ss}", main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_LastWriteTime_Time));
                                break;
                            case 5:
                                t_str2 = (String.Format("{0:yyyy-MM-dd-hh-mm}", main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_LastWriteTime_Time));
                                break;
                            case 6:
                                t_str2 = (String.Format("{0:yyyy-MM-dd-hh}", main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_LastWriteTime_Time));
                                break;
                            case 7:
                                t_str2 = (String.Format("{0:yyyy-MM-dd}", main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_LastWriteTime_Time));
                                break;
                            case 8:
                                t_str2 = (main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_LastWriteTime_Time.ToString("yyyy년 M월 dd일 dddd요일 HH시 mm분 ss초"));
                                break;
                            case 9:
                                t_str2 = (main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_LastWriteTime_Time.ToString("yyyy년 MM월 dd일 dddd요일 hh시 mm분 ss초"));
                                break;
                            case 10:
                                t_str2 = (main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_LastWriteTime_Time.ToString("yyyy년MM월dd일dddd요일hh시mm분ss초"));
                                break;
                            default:
                                break;
                        }

                        if (is_display_foldername)
                        {
                            if (Curr_State._FolderTimeToFoldername_Location == FolderTimeToFoldernameLocation.Before)
                            {
                                t_str3 = t_str2 + prefix_string_datetime + t_str;
                            }
                            else if (Curr_State._FolderTimeToFoldername_Location == FolderTimeToFoldernameLocation.After)
                            {
                                t_str3 = t_str + prefix_string_datetime + t_str2;
                            }
                        }
                        else if (is_display_foldername == false)
                        {
                            t_str3 = t_str2;
                        }

                        _Dest_FolderTime_PureName_List.Add(t_str3);
                    }

                    // Same required order as in the creation-time operation: find duplicates, add
                    // suffixes, then write the names.
                    Find_Duplicates(_Dest_FolderTime_PureName_List);
                    Append_Duplicate_Index(prefix_string_index); // 중복 데이터가 있으면 자동으로 뒤에 인덱스 붙이기
                    Apply_FolderTime_Names(main_window);
                }
                else if (Curr_State._Modify_Mode == ModifyMode.Modify_RegionFolder)
                {
                    for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                    {
                        if (Is_SelectedItem(i, main_window) == true)
                        {
                            t_str = main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername;
                            switch (datetime_display_format_index)
                            {
                                case 0:
                                    t_str2 = (String.Format("{0:yyyy-MM-dd-hh-mm-ss(dddd)}", main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_LastWriteTime_Time));
                                    break;
                                case 1:
                                    t_str2 = (String.Format("{0:yyyy-MM-dd-hh-mm-ss(dd)}", main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_LastWriteTime_Time));
                                    break;
                                case 2:
                                    t_str2 = (String.Format("{0:yyyy-MM-dd-hh-mm-ss(ddd)}", main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_LastWriteTime_Time));
                                    break;
                                case 3:
                                    t_str2 = (String.Format("{0:yyyy-MM-dd-hh-mm-ss(dddddd)}", main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_LastWriteTime_Time));
                                    break;
                                case 4:
                                    t_str2 = (String.Format("{0:yyyy-MM-dd-hh-mm-ss}", main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_LastWriteTime_Time));
                                    break;
                                case 5:
                                    t_str2 = (String.Format("{0:yyyy-MM-dd-hh-mm}", main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_LastWriteTime_Time));
                                    break;
                                case 6:
                                    t_str2 = (String.Format("{0:yyyy-MM-dd-hh}", main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_LastWriteTime_Time));
                                    break;
                                case 7:
                                    t_str2 = (String.Format("{0:yyyy-MM-dd}", main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_LastWriteTime_Time));
                                    break;
                                case 8:
                                    t_str2 = (main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_LastWriteTime_Time.ToString("yyyy년 M월 dd일 dddd요일 HH시 mm분 ss초"));
                                    break;
                                case 9:
                                    t_str2 = (main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_LastWriteTime_Time.ToString("yyyy년 MM월 dd일 dddd요일 hh시 mm분 ss초"));
                                    break;
                                case 10:
                                    t_str2 = (main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_LastWriteTime_Time.ToString("yyyy년MM월dd일dddd요일hh시mm분ss초"));
                                    break;
                                default:
                                    break;
                            }

                            if (is_display_foldername)
                            {
                                if (Curr_State._FolderTimeToFoldername_Location == FolderTimeToFoldernameLocation.Before)
                                {
                                    t_str3 = t_str2 + prefix_string_datetime + t_str;
                                }
                                else if (Curr_State._FolderTimeToFoldername_Location == FolderTimeToFoldernameLocation.After)
                                {
                                    t_str3 = t_str + prefix_string_datetime + t_str2;
                                }
                            }
                            else if (is_display_foldername == false)
                            {
                                t_str3 = t_str2;
                            }

                            this._Dest_FolderTime_PureName_List.Add(t_str3);
                            // The row index is stored alongside the candidate so the region-mode
                            // write-back can find its row.
                            this._Ori_Index_List.Add(i);
                        }
                    }

                    Find_Duplicates(this._Dest_FolderTime_PureName_List);
                    Append_Duplicate_Index(prefix_string_index); // 중복 데이터가 있으면 자동으로 뒤에 인덱스 붙이기
                    Apply_FolderTime_Names(main_window);
                }
            }
            catch
            {
                // error
            }
        }

        #endregion



        /// <summary>
        /// Method: 숫자 보통 숫자를 지정 자리에 맞는 숫자로 변경.
        /// Method: Convert Normal Number to Specific Location Number
        /// </summary>
        /// <param name="main_window"></param>
        /// <param name="digit_count"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Change_NormalNum_ToDigitNum(MainWindow main_window, int digit_count)
        {
            // Pads every run of digits in each target name to digit_count characters with leading
            // zeros through Convert_Numbers_ToDigit. Example: 'ep7 part12' with 3 gives 'ep007
            // part012'. Runs already that long or longer stay the same.
            try
            {
                string t_str = "";
                string t_str2 = "";
                if (Curr_State._Modify_Mode == ModifyMode.Modify_AllFolder)
                {
                    for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                    {
                        t_str = main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername;
                        t_str2 = Convert_Numbers_ToDigit(t_str, digit_count);
                        main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername = t_str2;
                    }
                }
                else if (Curr_State._Modify_Mode == ModifyMode.Modify_RegionFolder)
                {
                    for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                    {
                        if (Is_SelectedItem(i, main_window) == true)
                        {
                            t_str = main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername;
                            t_str2 = Convert_Numbers_ToDigit(t_str, digit_count);
                            main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername = t_str2;
                        }
                    }
                }
            }
            catch
            {
                // error
            }
        }


        #endregion



        /// <summary>
        /// Method: Modify directly
        /// Method: 직접입력 변경
        /// </summary>
        /// <param name="modifying_index"></param>
        /// <param name="new_foldername"></param>
        /// <param name="folderinfo_list"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Modify_Directly(int modifying_index, string new_foldername, FolderInfo_List folderinfo_list)
        {
            // Sets the name of one row by index, ignoring the modify mode and the selection. An
            // index outside the list throws and is absorbed, leaving the list unchanged.
            try
            {
                folderinfo_list._ALSADEX_FolderInfo_List[modifying_index].Dest_Pure_Foldername = new_foldername;
            }
            catch
            {
                // error
            }
        }


        /// <summary>
        /// Method: Modify All Folder Name
        /// Method: 모든 폴더 이름 변경
        /// </summary>
        /// <param name="main_window"></param>
        /// <param name="new_foldername"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Modify_Directly_All(MainWindow main_window, string new_foldername)
        {
            // Gives every target row the same new_foldername. Nothing here makes the names unique,
            // so several rows can end up with identical names.
            try
            {
                if (Curr_State._Modify_Mode == ModifyMode.Modify_AllFolder)
                {
                    for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                    {
                        main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername = new_foldername;
                    }
                }
                else if (Curr_State._Modify_Mode == ModifyMode.Modify_RegionFolder)
                {
                    for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                    {
                        if (Is_SelectedItem(i, main_window) == true)
                        {
                            main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername = new_foldername;
                        }
                    }
                }
            }
            catch
            {
                // error
            }
        }


        /// <summary>
        /// Method: Sort List
        /// Method: 리스트 정렬
        /// </summary>
        /// <param name="sort_kind"></param>
        /// <param name="folderinfo_list"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Sort_List(SortKind sort_kind, FolderInfo_List folderinfo_list)
        {
            // Snapshots of both lists are taken before sorting so that each row's original partner
            // can be found afterwards from the row's old position.
            List<ALSADEX_FolderInfo> rows_before_sort = new List<ALSADEX_FolderInfo>(folderinfo_list._ALSADEX_FolderInfo_List);
            List<ALSADEX_FolderInfo> oris_before_sort = new List<ALSADEX_FolderInfo>(folderinfo_list._Ori_ALSADEX_FolderInfo_List);
            try
            {
                // Sorts by the Ori fields using string.CompareTo, which compares with the current
                // culture's rules; the descending kinds swap the operands. List.Sort is not
                // stable, so rows with equal keys can come out in any order.
                switch (sort_kind)
                {
                    case SortKind.Asc_ByName: // 오름차순 이름
                        folderinfo_list._ALSADEX_FolderInfo_List.Sort((x, y) => x.Ori_Pure_Foldername.CompareTo(y.Ori_Pure_Foldername));
                        break;
                    case SortKind.Asc_ByPath: // 오름차순 경로
                        folderinfo_list._ALSADEX_FolderInfo_List.Sort((x, y) => x.Ori_Path.CompareTo(y.Ori_Path));
                        break;
                    case SortKind.Dsc_ByName: // 내림차순 이름
                        folderinfo_list._ALSADEX_FolderInfo_List.Sort((x, y) => y.Ori_Pure_Foldername.CompareTo(x.Ori_Pure_Foldername));
                        break;
                    case SortKind.Dsc_ByPath: // 내림차순 경로
                        folderinfo_list._ALSADEX_FolderInfo_List.Sort((x, y) => y.Ori_Path.CompareTo(x.Ori_Path));
                        break;
                    default:
                        break;
                }

                // Each original follows its row, so the two lists stay paired by index.
                folderinfo_list._Ori_ALSADEX_FolderInfo_List.Clear();
                // Example: rows [B, A] with originals [b, a], sorted ascending, become [A, B]. A's
                // old position was 1, so the originals become [a, b]. IndexOf makes this step
                // quadratic in the row count.
                foreach (ALSADEX_FolderInfo row in folderinfo_list._ALSADEX_FolderInfo_List)
                {
                    folderinfo_list._Ori_ALSADEX_FolderInfo_List.Add(oris_before_sort[rows_before_sort.IndexOf(row)]);
                }
            }
            catch
            {
                // error
            }
        }


        /// <summary>
        /// Method: Is folder one of the selected items
        /// Method: 선택된 폴더인가
        /// </summary>
        /// <param name="checking_index"></param>
        /// <param name="main_window"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool Is_SelectedItem(int checking_index, MainWindow main_window)
        {
            // Returns true when any selected list view item has the same Ori_Pure_Foldername,
            // Dest_Pure_Foldername and Ori_Path as the row at checking_index. Matching is by these
            // values, so two rows that agree on all three both count as selected when either one
            // is. Each selected item examined is cast to ALSADEX_FolderInfo, and an item of any
            // other type makes the cast throw. Each check is one pass over the selection.
            ALSADEX_FolderInfo t_alsadex_folder;
            for (int i = 0; i < main_window.lvName.SelectedItems.Count; i++)
            {
                t_alsadex_folder = (ALSADEX_FolderInfo)main_window.lvName.SelectedItems[i];
                if (t_alsadex_folder.Ori_Pure_Foldername == main_window._FolderInfo_List._ALSADEX_FolderInfo_List[checking_index].Ori_Pure_Foldername)
                {
                    // The Dest name is compared as it is now, so within a loop the check has to
                    // run before that row's Dest name is changed, as every caller here does.
                    if (t_alsadex_folder.Dest_Pure_Foldername == main_window._FolderInfo_List._ALSADEX_FolderInfo_List[checking_index].Dest_Pure_Foldername)
                    {
                        if (t_alsadex_folder.Ori_Path == main_window._FolderInfo_List._ALSADEX_FolderInfo_List[checking_index].Ori_Path)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }


        /// <summary>
        /// Method: Get number size(most higher carry number)
        /// Method: 숫자 크기 구하기
        /// </summary>
        /// <param name="src_num"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private int Get_DigitCount(int src_num) // 숫자 자리수 구하기. 100 입력 : 전체 문자 3개 반환
        {
            // Number of characters in the decimal text. Example: 100 gives 3, 9 gives 1.
            // Append_Duplicate_Index uses it to size index suffixes from a duplicate count.
            return (src_num.ToString().Length);
        }


        /// <summary>
        /// Method: Append n times but return string
        /// Method: 지정 자리수에 도달하도록 작은 자리수마다 0 붙이기, 최종 반환
        /// </summary>
        /// <param name="src_num"></param>
        /// <param name="loop_count"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string Fill_Zero_ToDigit(int src_num, int loop_count) // 지정 자리수에 도달하도록 작은 자리수마다 0 붙이기, 최종 반환
        {
            // Prepends one '0' for each character the number falls short of loop_count. A number
            // already that wide or wider is returned as it is. Example: 7 with 3 gives '007'; 1234
            // with 3 gives '1234'.
            string t_str = src_num.ToString();
            int t_int = t_str.Length;

            // A difference of zero or less skips the loop, so no zeros are added.
            int t_int2 = loop_count - t_int;
            for (int i = 0; i < t_int2; i++)
            {
                t_str = ("0" + t_str);
            }

            return t_str;
        }


        /// <summary>
        /// Method: Is upper case English?
        /// Method: 영문 대문자인가?
        /// </summary>
        /// <param name="ch"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool Is_UpperCase(char ch)
        {
            // '@' and '[' are the characters on either side of 'A' to 'Z', so only the 26 ASCII
            // capitals return true. Lower case letters, digits and non-ASCII letters all return
            // false.
            if (('@' < ch) && (ch < '[')) // 문자 ASCII 코드 값 대소 비교
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Method: Delete characters of the given kind
        /// Method: 지정 종류 문자 삭제
        /// </summary>
        /// <param name="deleting_kind"></param>
        /// <param name="src_string"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string Delete_Kind_Chars(DeleteKind deleting_kind, string src_string)
        {
            // Builds the result by copying each character that does not belong to the chosen kind.
            // The shared builder is cleared first so text from an earlier call is not carried
            // over.
            _Result_Builder.Clear();

            switch (deleting_kind)
            {
                case DeleteKind.Hangul_Only:
                    // Example: 'ab가c' keeps 'a', 'b' and 'c' and gives 'abc'.
                    _Char_Index = 0;
                    while (_Char_Index < src_string.Length)
                    {
                        if (Is_Hangul(src_string[_Char_Index]) == false)
                        {
                            _Result_Builder.Append(src_string[_Char_Index]);
                        }
                        _Char_Index++;
                    }
                    break;
                case DeleteKind.English_Only:
                    // Example: 'Ab1가' keeps '1' and '가' and gives '1가'.
                    _Char_Index = 0;
                    while (_Char_Index < src_string.Length)
                    {
                        if (Is_English(src_string[_Char_Index]) == false)
                        {
                            _Result_Builder.Append(src_string[_Char_Index]);
                        }
                        _Char_Index++;
                    }
                    break;
                case DeleteKind.SpecialChar_Only:

                    break;
                case DeleteKind.Number_Only:

                    break;
                case DeleteKind.All:

                    break;
                default:
                    break;
            }

            return _Result_Builder.ToString();
        }



        /// <summary>
        /// Keeps only characters of the chosen kind, in their original order, using the shared
        /// builder and cursor the same way as Delete_Kind_Chars.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string Remain_Kind_Chars(RemainKind remain_kind, string src_string)
        {
            _Result_Builder.Clear();

            switch (remain_kind)
            {
                // Example: 'a가 나1' gives '가나'; the space is dropped because Is_Hangul rejects it.
                case RemainKind.Hangul_Only:
                    _Char_Index = 0;
                    while (_Char_Index < src_string.Length)
                    {
                        if (Is_Hangul(src_string[_Char_Index]) == true)
                        {
                            _Result_Builder.Append(src_string[_Char_Index]);
                        }
                        _Char_Index++;
                    }
                    break;
                // Example: 'Ab 1c' gives 'Abc'.
                case RemainKind.English_Only:
                    _Char_Index = 0;
                    while (_Char_Index < src_string.Length)
                    {
                        if (Is_English(src_string[_Char_Index]) == true)
                        {
                            _Result_Builder.Append(src_string[_Char_Index]);
                        }
                        _Char_Index++;
                    }
                    break;
                // This kind returns an empty string.
                case RemainKind.SpecialChar_Only:

                    break;
                // This keeps only the digits 0 to 9. Example: "a1-B2" gives "12".
                case RemainKind.Number_Only:
                    _Char_Index = 0;
                    while (_Char_Index < src_string.Length)
                    {
                        if (Is_Number(src_string[_Char_Index]) == true)
                        {
                            _Result_Builder.Append(src_string[_Char_Index]);
                        }
                        _Char_Index++;
                    }
                    break;
                default:
                    break;
            }

            return _Result_Builder.ToString();
        }


        /// <summary>
        /// Returns src_str without any character that occurs anywhere in except_str, keeping the
        /// rest in order. Membership is tested per UTF-16 char, not by position, so 'aXa' with
        /// except 'a' gives 'X'. An empty except_str returns src_str unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string Except_Chars(string src_str, string except_str)
        {
            _Result_Builder.Clear();

            _Char_Index = 0;
            while (_Char_Index < src_str.Length)
            {
                if (except_str.Contains(src_str[_Char_Index]) == false)
                {
                    _Result_Builder.Append(src_str[_Char_Index]);
                }
                _Char_Index++;
            }
            return _Result_Builder.ToString();
        }

        /// <summary>
        /// Counts non-overlapping occurrences of user_str and returns user_str repeated that many
        /// times. Regex.Escape makes every character literal, so text such as '.' or '(' is matched
        /// as typed. Example: 'aaa' with 'aa' finds one match and gives 'aa'. An empty user_str
        /// matches at every position, but appending it adds nothing, so the result is empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string Remain_UserChars(string src_str, string user_str)
        {
            _Result_Builder.Clear();

            _Match_Count = Regex.Matches(src_str, Regex.Escape(user_str)).Count;
            _Char_Index = 0;
            while (_Char_Index < _Match_Count)
            {
                _Result_Builder.Append(user_str);
                _Char_Index++;
            }
            return _Result_Builder.ToString();
        }

        /// <summary>
        /// 44032 to 55203 is U+AC00 to U+D7A3, the precomposed Hangul syllables, and 12593 to 12686
        /// is U+3131 to U+318E, the compatibility jamo letters. Hangul jamo in other blocks return
        /// false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool Is_Hangul(char ch)
        {
            if (((44032 <= ch) && (ch <= 55203))
                || ((12593 <= ch) && (ch <= 12686)))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Only ASCII letters count; 'é' or a full-width 'Ａ' returns false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool Is_English(char ch)
        {
            if (('a' <= ch && ch <= 'z')
                || ('A' <= ch && ch <= 'Z'))
            {
                return true; //영어가 맞다면...
            }

            return false;
        }

        /// <summary>
        /// ASCII '0' to '9' only, unlike Char.IsDigit, which also accepts other Unicode decimal
        /// digits.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool Is_Number(char ch)
        {
            if ('0' <= ch && ch <= '9')
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Maps a one-based position counted from the right to a zero-based index counted from the
        /// left, clamping positions past the name to the first character. Example: length 6 and
        /// position 4 give 6 - 3 - 1 = 2; position 10 is clamped to 5 and gives 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private int Get_Reverse_StartIndex(int t_newint, string t_str)
        {
            int t_int = t_newint - 1;
            if (t_int >= t_str.Length) // last
            {
                t_int = t_str.Length - 1;
            }
            return (t_str.Length - t_int - 1); // start

        }

        /// <summary>
        /// Same mapping without clamping: length 6 and position 2 give 6 - 1 - 1 = 4. The caller
        /// only passes positions no greater than the length, so a position of at least 1 gives a
        /// result of at least 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private int Get_Reverse_LastIndex(int t_newint, string t_str)
        {
            int t_int = t_newint - 1;
            return (t_str.Length - t_int - 1); // last
        }

        /// <summary>
        /// Returns the part after the first standard_char, then the separator, then the part before
        /// it. Spaces that touched the separator move with it, so spacing is kept. Example: 'Artist
        /// - Title' with '-' gives 'Title - Artist'; 'a-b-c' gives 'b-c-a'. The caller must make
        /// sure the character is present, because src_array[1] is written without a length check.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string Exchange_LeftRight(string src_str, char standard_char)
        {
            // Split cuts at every occurrence. Element 0 is the text before the first one, and
            // element 1 is then overwritten with all text after the first one, so later separators
            // stay in the right part.
            string[] src_array = src_str.Split(standard_char); // 특정 글자 기준으로 나누기
            string t_remain_str = ""; // 후반부만 남기기

            int t_characterIndex = src_str.IndexOf(standard_char); // 인덱스 구하기


            // Example: 'abc-' leaves the right part empty, and the result is '-abc'.
            if (t_characterIndex == (src_str.Length - 1)) // 끝
            {
                t_remain_str = ""; // 후반부만 남기기
            }
            else
            {
                // The length is the number of characters after the separator: for 'ab-cd', index 2
                // and length 5 give 5 - 1 - 2 = 2, which is 'cd'.
                t_remain_str = src_str.Substring(t_characterIndex + 1, (src_str.Length - 1) - t_characterIndex); // 후반부만 남기기
            }
            src_array[1] = t_remain_str; // 이미 split_array 최소 길이 2라서 index[0] 항상 최소 존재 가능

            string t_before_mae = src_array[0];
            string t_after_course = src_array[1];

            bool t_bool = false;
            bool t_bool2 = false;


            // This checks for a space just before the separator. An empty left part, from a name
            // that begins with the separator, has no last character to test, so the check is skipped.
            if (t_before_mae != "")
            {
                // Only the last character is checked, but TrimEnd below removes every trailing
                // whitespace character, so 'a  -b' loses both spaces and the separator gets a
                // single space on its left, giving 'b -a'.
                t_bool = char.IsWhiteSpace(t_before_mae, t_before_mae.Length - 1); // 0번 문자열의 마지막 칸에 얻은 글자 이전에 공백이 있는지 확인
            }
            if (t_after_course != "")
            {
                t_bool2 = char.IsWhiteSpace(t_after_course, 0); // 1번 문자열의 첫번째 칸에 얻은 글자 이전에 공백이 있는지 확인
            }

            string t_new_before_mae = "";
            if (t_bool)
            {
                t_new_before_mae = t_before_mae.TrimEnd();
            }
            else
            {
                t_new_before_mae = t_before_mae;
            }

            string t_new_after_course = "";
            if (t_bool2)
            {
                t_new_after_course = t_after_course.TrimStart();
            }
            else
            {
                t_new_after_course = t_after_course;
            }


            // Each side that had whitespace next to the separator gets one plain space back on
            // that side of it. Example: left 'x ' and right 'y' give 'y' + ' -' + 'x', that is 'y
            // -x'.
            string t_standard_char = standard_char.ToString();

            if (t_bool)
            {
                t_standard_char = " " + t_standard_char;
            }
            if (t_bool2)
            {
                t_standard_char = t_standard_char + " ";
            }

            // Right part first, then the separator with its spaces, then the left part.
            src_str = t_new_after_course + t_standard_char + t_new_before_mae;

            return src_str;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private string Convert_Numbers_ToDigit(string src_str, int last_digit_count)
        {
            int t_int = 0; // 문자 반복 카운팅
            string t_pure_str = ""; // 변환할 숫자
            string t_result_str = ""; // 변환 후 새 숫자 저장
            int t_num1 = 0;
            int t_num2 = 0;
            int t_num3 = 0;
            // This scans the name and replaces each run of digits with a zero-padded copy.
            // Example: "a7b12" with 3 digits gives "a007b012".
            // An empty name has no first character to read, so it is returned as it is.
            if (src_str == "")
            {
                return src_str;
            }
            // Each pass reads the character at t_int: a digit extends the current run, and a
            // non-digit either ends a pending run or is stepped over.
            do
            {
                // Char.IsDigit also accepts non-ASCII decimal digits, so those join a run and are
                // padded along with ASCII ones.
                if (Char.IsDigit(src_str[t_int])) // 숫자인지 확인
                {
                    if (t_pure_str == "")
                    {
                        t_num1 = t_int;
                    }
                    t_pure_str = t_pure_str + src_str[t_int];
                    t_int = t_int + 1; // 다음 문자로 넘어감
                }
                else // 숫자가 아닌 경우 = 숫자로 변환할 문자가 없는 경우
                {
                    if (t_pure_str != "") // 변환문자 변수에 무언가 있는 경우 -> 앞에서 숫자 문자를 발견한 경우. 따라서 변환해서 치환해야 함
                    {
                        t_result_str = Pad_Zero(t_pure_str, last_digit_count); // 얻은 문자를 숫자형으로 변환시키면서 새로운 문자열로 저장
                        t_num2 = t_int;
                        src_str = src_str.Remove(t_num1, (t_num2 - t_num1)); // 숫자() 문자열 자리에 새로운 숫자 문자열을 바로 넣어도 완벽하게 자리가 바뀌지 않아 숫자 지우고 insert
                        src_str = src_str.Insert(t_num1, t_result_str);
                        // After the replacement t_int points again at the non-digit that ended the
                        // run, shifted by the padding, and the next pass steps over it because the
                        // run is now empty. Example: 'a7b' with 3: at 'b' the run '7' at index 1
                        // becomes '007', and t_int becomes 1 + 3 = 4, which is 'b'.
                        t_int = t_num1 + t_result_str.Length;
                        t_pure_str = ""; // 변환 문자 초기화
                        t_result_str = ""; // 변환 문자 초기화
                        t_num1 = 0;
                        t_num2 = 0;
                    }
                    else
                    {
                        t_int = t_int + 1; // 변환할 문자 없으니 다음 문자로 넘어감
                    }
                }
                // The pass counter caps the loop at 260 passes. Each character takes one pass and
                // each run one more, so a name long enough to need more returns with its later
                // digits not padded.
                t_num3++;
                // End of name: a run that reaches the last character is still pending here and is
                // padded before leaving. Example: 'b12' with 3 ends with the run '12' from index 1
                // and gives 'b012'.
                if (t_int >= src_str.Length) // 즉 위의 t_int = t_int + 1 가 실행되었는데 src_str.Length를 벗어나면 종료
                {
                    if (t_pure_str != "")
                    {
                        t_result_str = Pad_Zero(t_pure_str, last_digit_count); // 얻은 문자를 숫자형으로 변환시키면서 새로운 문자열로 저장

                        t_num2 = t_int;
                        src_str = src_str.Remove(t_num1, (t_num2 - t_num1)); // 숫자() 문자열 자리에 새로운 숫자 문자열을 바로 넣어도 완벽하게 자리가 바뀌지 않아 숫자 지우고 insert
                        src_str = src_str.Insert(t_num1, t_result_str);
                    }
                    break;
                }
            } while (t_num3 <= 259); // 무한루프 방지
            return src_str;
        }

        /// <summary>
        /// Same zero padding as Fill_Zero_ToDigit, but on digit text, so leading zeros already in
        /// the run are kept and counted: '07' with 3 gives '007', and '0007' with 3 stays '0007'.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string Pad_Zero(string src_num, int last_digit_count)
        {
            int t_insert_num_count = last_digit_count - src_num.Length; // 보통 숫자 "1"의 길이가 1이고 자리수 설정이 "5"이면 "0"을 4번 서치해야 하는까 5-1 = 4번 0을 추가해야함
            for (int i = 0; i < t_insert_num_count; i++)
            {
                src_num = ("0" + src_num);
            }
            return src_num;
        }



        /// <summary>
        /// For each entry, counts with a nested scan how many entries equal it, and records each
        /// value whose count is 2 or more once, together with that count. Example: ['x', 'y', 'x',
        /// 'x'] gives values ['x'] and counts [3]. Strings are compared ordinally, so names that
        /// differ only in case are not duplicates. The scan is quadratic in the list length.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Find_Duplicates(List<string> _FolderTime_PureName_List)
        {
            int t_count = 0;
            _DuplicateValue_FolderTimeString_List.Clear();
            _DuplicateCount_FolderTimeString_List.Clear();
            for (int i = 0; i < _FolderTime_PureName_List.Count; i++)
            {
                for (int j = 0; j < _FolderTime_PureName_List.Count; j++)
                {
                    if (_FolderTime_PureName_List[i] == _FolderTime_PureName_List[j])
                    {
                        t_count++;
                    }
                }

                if (t_count >= 2)
                {
                    if (_DuplicateValue_FolderTimeString_List.Contains(_FolderTime_PureName_List[i]) == false)
                    {
                        _DuplicateValue_FolderTimeString_List.Add(_FolderTime_PureName_List[i]);
                        _DuplicateCount_FolderTimeString_List.Add(t_count);
                    }
                }
                // The count is reset after each outer entry because it is declared outside both
                // loops.
                t_count = 0;
            }
        }

        /// <summary>
        /// For each duplicated value, walks the candidate list and appends prefix_string_index and
        /// a running index from 1 to every entry equal to it, padded to the width of that value's
        /// count. Example: three 'x' with prefix '_' become 'x_1', 'x_2' and 'x_3'; twelve would
        /// become 'x_01' to 'x_12'. Entries are changed in place, and once suffixed an entry no
        /// longer equals the value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Append_Duplicate_Index(string prefix_string_index) // 중복 데이터가 있으면 자동으로 뒤에 인덱스 붙이기
        {
            string t_result_str = "";
            int t_num2 = 0;
            string t_int = "";
            int t_int2 = 1;
            for (int i = 0; i < _DuplicateValue_FolderTimeString_List.Count; i++)
            {
                t_num2 = Get_DigitCount(_DuplicateCount_FolderTimeString_List[i]);
                for (int j = 0; j < _Dest_FolderTime_PureName_List.Count; j++)
                {
                    if (_DuplicateValue_FolderTimeString_List[i] == _Dest_FolderTime_PureName_List[j])
                    {
                        t_int = Fill_Zero_ToDigit(t_int2, t_num2);
                        // Replacing the whole entry with itself plus the suffix has the same
                        // effect as appending the suffix. An empty entry would make Replace throw;
                        // the caller's catch then ends the operation before any name is written.
                        t_result_str = _Dest_FolderTime_PureName_List[j].Replace(_Dest_FolderTime_PureName_List[j], _Dest_FolderTime_PureName_List[j] + prefix_string_index + t_int);
                        _Dest_FolderTime_PureName_List[j] = t_result_str;
                        t_int2++;
                    }
                }
                // The running index starts again at 1 for the next duplicated value.
                t_int2 = 1;
            }
        }

        /// <summary>
        /// Copies the candidate names back to the rows: by position in all-folder mode, and through
        /// _Ori_Index_List in region mode. In all-folder mode the candidate list must hold one
        /// entry per row, which the all-folder branches of the folder-time operations provide.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Apply_FolderTime_Names(MainWindow main_window)
        {
            if (Curr_State._Modify_Mode == ModifyMode.Modify_AllFolder)
            {
                for (int i = 0; i < main_window._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
                {
                    main_window._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername = this._Dest_FolderTime_PureName_List[i];
                }
            }
            else if (Curr_State._Modify_Mode == ModifyMode.Modify_RegionFolder)
            {
                for (int i = 0; i < this._Ori_Index_List.Count; i++)
                {
                    main_window._FolderInfo_List._ALSADEX_FolderInfo_List[this._Ori_Index_List[i]].Dest_Pure_Foldername = this._Dest_FolderTime_PureName_List[i];
                }

            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string Upper_WordFirst_Only(string arg)
        {
            // title case conversion
            //123 크리 > 123 크리 (이런 숫자 필터가 안됨)

            if (string.IsNullOrEmpty(arg))
            {
                return string.Empty;
            }
            //1 - set var to upper case of first of first word
            var prev = Environment.NewLine;
            // Upper-cases the first character and every character whose previous character is a
            // space, and copies the others as they are. prev starts as a value that is not a
            // space; the first character is caught by the count test instead. Example: 'hello
            // wORLD' gives 'Hello WORLD'. Only the plain space starts a word, so 'a_b' gives
            // 'A_b'.
            string finitial = string.Empty;
            int t_count = 0;
            foreach (char c in arg)
            {
                if (t_count.Equals(0) || prev.Equals(" "))
                {
                    finitial += c.ToString().ToUpper();
                }
                else
                {
                    finitial += c.ToString();
                }
                prev = c.ToString();
                t_count++;
            }
            int tt_count = finitial.Length;
            // A result of exactly two characters is fully upper-cased: 'ab' gives 'AB', while 'a
            // b' has three characters and gives 'A B'.
            if (tt_count.Equals(2))// 두글자 강제 영어 대문자 2글자 문제해결
            {
                finitial = finitial.ToUpper();
            }
            return finitial;

        }


        /// <summary>
        /// Moves the one-based, inclusive range start to end so that it sits just before the
        /// character that was at dest_index. The name is returned unchanged when any of the three
        /// positions is past the end or dest lies inside the range. Example: 'abcdef' with range 4
        /// to 5 ('de') and dest 2 removes 'de' to get 'abcf', then inserts it at index 1, giving
        /// 'adebcf'.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string Move_String_ToIndex(string str, int src_start_index, int src_end_index, int dest_index)
        {
            // Start 등 Index 수정
            _Ajusted_Src_StartIndex = src_start_index - 1;
            _Ajusted_Src_EndIndex = src_end_index - 1;
            // Example with dest after the range: 'abcdef', range 1 to 2 and dest 5 give indexes 0,
            // 1 and 4. The text is inserted first, giving 'abcdabef', and the range is removed
            // afterwards, giving 'cdabef'. Inserting first keeps the range's indexes valid because
            // the insertion lies after it.
            _Ajusted_Dest_Index = dest_index - 1;

            // 길이보다 크면 리턴
            if ((_Ajusted_Src_StartIndex + 1) > str.Length)
            {
                // Start beyond the name. Each of the three checks still allows a position equal to
                // the length, the last character, and a position of 0 is not rejected by them.
                return str;
            }

            if ((_Ajusted_Src_EndIndex + 1) > str.Length)
            {
                return str;
            }

            if ((_Ajusted_Dest_Index + 1) > str.Length)
            {
                return str;
            }

            // 같은 범위면 리턴
            if ((_Ajusted_Dest_Index >= _Ajusted_Src_StartIndex) && (_Ajusted_Dest_Index <= _Ajusted_Src_EndIndex))
            {
                // Reached when dest lies within the range, inclusive at both ends; moving text
                // onto itself would change nothing. After this point a start greater than the end
                // gives Substring a negative length, which throws and reaches Move_String's
                // message box.
                return str;
            }

            // 이동시킬 문자 얻기
            _Moving_String = str.Substring(_Ajusted_Src_StartIndex, (_Ajusted_Src_EndIndex - _Ajusted_Src_StartIndex) + 1);


            // Dest가 Start, End보다 앞뒤에 떨어져 있는가
            if ((_Ajusted_Dest_Index < _Ajusted_Src_StartIndex) || (_Ajusted_Dest_Index > _Ajusted_Src_EndIndex))
            {
                // Dest가 Start보다 앞에 있다면
                if (_Ajusted_Dest_Index < _Ajusted_Src_StartIndex)
                {
                    // Start ~ End 범위 제거
                    this._Temp_String1 = str.Remove(_Ajusted_Src_StartIndex, (_Ajusted_Src_EndIndex - _Ajusted_Src_StartIndex) + 1);
                    // Index에 이동시킬 문자 삽입
                    return this._Temp_String1.Insert(_Ajusted_Dest_Index, _Moving_String);
                }
                else // Dest가 End보다 뒤에 있다면
                {
                    // Index에 이동시킬 문자 삽입
                    this._Temp_String1 = str.Insert(_Ajusted_Dest_Index, _Moving_String);
                    // Start ~ End 범위 제거
                    return this._Temp_String1.Remove(_Ajusted_Src_StartIndex, (_Ajusted_Src_EndIndex - _Ajusted_Src_StartIndex) + 1);
                }
            }
            return str;
        } // End


        /// <summary>
        /// Moves the one-based, inclusive range next to the first occurrence of dest_standard_char
        /// in the rest of the name. The marker is searched for after the range has been cut out, so
        /// it cannot be found inside the moved text, and the returned index refers to the shortened
        /// string. The name comes back unchanged when a position is past the end or the marker is
        /// missing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string Move_String_ToStandardChar(string str, int src_start_index, int src_end_index, string dest_standard_char)
        {
            // Start 등 Index 수정
            _Ajusted_Src_StartIndex = src_start_index - 1;
            // Only start and end are converted here; the destination index comes from the marker
            // search below.
            _Ajusted_Src_EndIndex = src_end_index - 1;

            // 길이보다 크면 리턴
            if ((_Ajusted_Src_StartIndex + 1) > str.Length)
            {
                return str;
            }

            // A start of 0, or a start after the end, passes these checks and makes Substring or
            // Remove throw, which Move_String_StandardChar reports in a message box.
            if ((_Ajusted_Src_EndIndex + 1) > str.Length)
            {
                return str;
            }

            // 이동시킬 문자 얻기
            _Moving_String = str.Substring(_Ajusted_Src_StartIndex, (_Ajusted_Src_EndIndex - _Ajusted_Src_StartIndex) + 1);
            // dest_standard_char 문자 서치 하기 위해 원본에서 이동시킬 범위의 문자 제거한 문자열 생성
            this._Temp_String1 = str.Remove(_Ajusted_Src_StartIndex, (_Ajusted_Src_EndIndex - _Ajusted_Src_StartIndex) + 1);
            // IndexOf with a string argument uses the current culture's comparison, and an empty
            // marker is found at index 0.
            _Ajusted_Dest_Index = this._Temp_String1.IndexOf(dest_standard_char);
            // 못찾음
            if (this._Ajusted_Dest_Index < 0)
            {
                return str;
            }
            // 기존 문자 범위 제거상태에서 뒤에 옮기기. Dest index = dest_standard_char의 시작 문자의 index
            else
            {
                if (Curr_State._MoveString_Location == MoveStirngLocation.StandardChar_Front)
                {
                    // Front inserts at the marker's index, just before it. Example: 'ab-cd' with
                    // range 1 to 2 and marker '-': the shortened name is '-cd', the index is 0,
                    // and the result is 'ab-cd'.
                    return this._Temp_String1.Insert(_Ajusted_Dest_Index, _Moving_String); // Index에 이동할 문자 입력
                }
                else
                {
                    // Any other location inserts one position later, right after the marker's
                    // first character: the same example gives '-abcd'. With a marker longer than
                    // one character, the moved text lands inside the marker.
                    return this._Temp_String1.Insert(_Ajusted_Dest_Index + 1, _Moving_String); // Index에 이동할 문자 입력
                }
            }
        } // End
    }
}
