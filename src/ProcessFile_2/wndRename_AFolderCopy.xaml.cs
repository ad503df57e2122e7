/*
 * Pairs the subfolders of a source folder with those of a target folder by list position, and
 * renames each target subfolder to the name of its paired source. Each picker loads one folder's
 * direct subfolders into a list of ALSADEX_FolderInfo. The sort combo boxes reorder that list, and
 * the list boxes mirror it. Renaming first runs _ChkingRenameCondition, which moves clashing
 * target folders to temporary names and records source indexes to skip. It then moves target i to
 * source i's name, rereads the target folder and lists the failures. The sort handlers act only
 * after Window_Loaded has moved _Function_Page off A_Step_1.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Forms;
using FolderRenamer.Data;

namespace FolderRenamer.ProcessFile_2
{
    public partial class wndRename_AFolderCopy : Window
    {
        /// <summary>
        /// Only A_Step_1 is tested anywhere. It is the default value of _Function_Page, and while
        /// it holds, both sort handlers ignore selection changes.
        /// </summary>
        private enum em_Function_Page { A_Step_1, A_Step_2,B_Step_1, B_Step_2, Result}; // Function Page Operation Control, Setup

        private em_Function_Page _Function_Page;
        /// <summary>
        /// The target path is the parent folder for every rename and every temporary name.
        /// </summary>
        private string _ori_folder_path, _cp_folder_path;
        /// <summary>
        /// Subfolders of the source and the target folder, in the order the list boxes show; entry
        /// i of the source gives the new name for entry i of the target.
        /// </summary>
        private List<ALSADEX_FolderInfo> _Ori_Info, _Cp_Info;
        /// <summary>
        /// Scratch buffers shared by both name sorts, emptied before and after each use.
        /// </summary>
        private List<string> _sort_Ori_Name, _sort_Original_Name;
        /// <summary>
        /// Parallel lists: each skipped or failed source index sits at the same position as its
        /// folder name, and the rename loop skips any index listed here.
        /// </summary>
        private List<int> _error_index;
        private List<string> _error_name;
        /// <summary>
        /// One dialog instance serves both pickers.
        /// </summary>
        private FolderBrowserDialog _objForder;


        //--------------------------------------------------------------------------------------------
        // public Function / Event Zone
        //--------------------------------------------------------------------------------------------
        public wndRename_AFolderCopy()
        {
            //-----------------------------------------------------------------------------
            _Ori_Info = new List<ALSADEX_FolderInfo>();
            _Cp_Info = new List<ALSADEX_FolderInfo>();
            _sort_Ori_Name = new List<string>();
            _sort_Original_Name = new List<string>();
            _error_index = new List<int>();
            _error_name = new List<string>();
            _objForder = new FolderBrowserDialog();
            // The lists are built before InitializeComponent, so they already exist if a handler
            // wired in XAML fires while it runs.
            InitializeComponent();
        }


        //--------------------------------------------------------------------------------------------
        // Events Functions Zone
        //--------------------------------------------------------------------------------------------
        private void Window_Loaded(object o, RoutedEventArgs args)
        {
            // Fills both combo boxes; this must come before the next call, which selects index 0
            // in each.
            _SortComboBox_Setup();
            // Selecting index 0 raises both SelectionChanged handlers, but _Function_Page still
            // holds its default A_Step_1, so nothing is sorted while the lists are empty.
            _UISubfolderSortBox_Initial();

            // From here on, every change of sort method reorders its list.
            _Function_Page = em_Function_Page.A_Step_2;
        }

        //--------------------------------------------------------------------------------------------
        // Function
        //--------------------------------------------------------------------------------------------
        private void BtnAddASubfolder_Clicked(object sender, RoutedEventArgs e)
        {
            // Cancelling leaves the previous folder, its list and its path text as they were.
            if (_objForder.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                _ori_folder_path = _objForder.SelectedPath;

                // A new pick replaces the old list instead of adding to it.
                _Ori_Info.Clear();

                DirectoryInfo _dir = new DirectoryInfo(_ori_folder_path);
                // Only direct subfolders are read. The list keeps the order GetDirectories
                // returns, and the chosen sort is applied only when the combo box selection
                // changes.
                DirectoryInfo[] _sub = _dir.GetDirectories();

                for (int i = 0; i < _sub.Length; i++)
                {
                    ALSADEX_FolderInfo _data = new ALSADEX_FolderInfo();

                    _data.Ori_Path = _sub[i].FullName;
                    _data.Ori_Pure_Foldername = _sub[i].Name;
                    _data.Ori_Create_Time = _sub[i].CreationTime;

                    _Ori_Info.Add(_data);
                }

                _UISubfolderPathSortBox_Setup();
                tbA_Folder_Path.Text = _ori_folder_path;
            }
        }


        /// <summary>
        /// Works like the source picker, but fills _Cp_Info and the target list box.
        /// </summary>
        private void btnAddBSubfolder_Clicked(object sender, RoutedEventArgs e)
        {
            if (_objForder.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                _cp_folder_path = _objForder.SelectedPath;

                _Cp_Info.Clear();

                DirectoryInfo _dir = new DirectoryInfo(_cp_folder_path);
                DirectoryInfo[] _sub = _dir.GetDirectories();

                for (int i = 0; i < _sub.Length; i++)
                {
                    ALSADEX_FolderInfo _data = new ALSADEX_FolderInfo();

                    _data.Ori_Path = _sub[i].FullName;
                    _data.Ori_Pure_Foldername = _sub[i].Name;
                    _data.Ori_Create_Time = _sub[i].CreationTime;

                    _Cp_Info.Add(_data);
                }



                _UISubfolderPathSortBox_Setup_Copy();
                tbB_Folder_Path.Text = _cp_folder_path;
            }
        }


        private void btnRename_Clicked(object sender, RoutedEventArgs e)
        {
            // The list box counts stand for the loaded data, so an empty list stops here with a
            // message and focus on the matching add button. This happens when no folder was picked
            // or the folder has no subfolders.
            if (lbA_Subfolder_PureName.Items.Count <= 0)
            {
                System.Windows.MessageBox.Show("請先指定來源資料夾。");
                btAdd_A_Subfolder.Focus();
            }
            else if (lbB_Subfolder_PureName.Items.Count <= 0)
            {
                System.Windows.MessageBox.Show("請先指定目標資料夾。");
                btAdd_B_Subfolder.Focus();
            }
            else
            {
                string _srcName = "";
                string _destPath = "";
                bool _isResetname = false;

                // Must run first: it resets the error lists, moves clashing target folders aside
                // and fills _error_index with the source indexes this loop skips.
                _ChkingRenameCondition();


                for (int i = 0; i < _Ori_Info.Count; i++)  
                {
                    // A linear scan where a match only sets the flag; the flag is cleared in the
                    // next step, so it does not carry over to index i+1.
                    for (int j = 0; j < _error_index.Count; j++)  // 檢查不符合的Index
                    {
                        //Reset Name
                        if (i == _error_index[j])
                        {
                            _isResetname = true;
                        }
                    }

                    if (_isResetname)  // 是個被略過的資料夾，最終不更改
                    {
                        _isResetname = false;
                    }
                    else
                    {
                        // Sources past the target count have no partner, so the loop ends; targets
                        // past the source count keep their names.
                        if (i >= _Cp_Info.Count)  // 目標目錄少於來源目錄, 跳出
                            break;


                        _srcName = _Ori_Info[i].Ori_Pure_Foldername;
                        // Example: source [X, Y], target [Y, Z]. The check moved target 0 to a
                        // temporary name, so i=0 moves it to target\X, and i=1 moves Z to
                        // target\Y, which is free by then.
                        _destPath = _cp_folder_path + @"\" + _srcName;

                        
                        try
                        {
                            // Ori_Path gives the folder's current location, which for a
                            // moved-aside target is its temporary path, so the move works on it.
                            Directory.Move(_Cp_Info[i].Ori_Path, _destPath);  // method for Renaming.
                        }
                        catch
                        {
                            // A folder that is in use, or a name that is still taken, is reported
                            // with the skipped ones, and the other folders are still renamed.
                            _error_index.Add(i);
                            _error_name.Add(_srcName);
                        }
                    }
                }


                // The target folder is reread because its names changed. The new list is in
                // GetDirectories order, not the order chosen in the combo box, and _Ori_Info is
                // left as it was.
                _Cp_Info.Clear();
                DirectoryInfo _destIdle_dir = new DirectoryInfo(_cp_folder_path);
                DirectoryInfo[] _destIdle_sub = _destIdle_dir.GetDirectories();

                for (int _Target_Folders = 0; _Target_Folders < _destIdle_sub.Length; _Target_Folders++) // Re-Set CounterCopy Folder Info.
                {
                    ALSADEX_FolderInfo _data = new ALSADEX_FolderInfo();
                    _data.Ori_Path = _destIdle_sub[_Target_Folders].FullName;
                    _data.Ori_Pure_Foldername = _destIdle_sub[_Target_Folders].Name;
                    _data.Ori_Create_Time = _destIdle_sub[_Target_Folders].CreationTime;
                    _Cp_Info.Add(_data);
                }

                
                _UISubfolderPathSortBox_Setup_Copy();

                // The result list is cleared on every run and filled only when errors exist.
                lbResult.Items.Clear();
                // Each failed index adds three lines, its name and two hints; two failures give
                // six lines.
                if (_error_index.Count >= 1)  // Show the result , when rename error happen.
                {
                    for (int i = 0; i < _error_index.Count; i++) // Show the result , when rename error happen.
                    {
                        lbResult.Items.Add(_error_name[i] + "：Rename不成功");
                        lbResult.Items.Add(@"請確認 ：1，圖片檔是否有重覆命名。");
                        lbResult.Items.Add(@"         2，更名檔的來源路徑必須與更名前的不相同。");
                    }
                }
            }
        }

        private void btnClose_Clicked(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult makes ShowDialog return true to the caller; WPF accepts it only
            // for a window opened with ShowDialog.
            DialogResult = true;
            Close();
        }

        //--------------------------------------------------------------------------------------------
        // Subfolder sort
        //--------------------------------------------------------------------------------------------
        private void cbA_MethodSel(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // A_Step_1 holds only during start-up; see Window_Loaded.
            if (_Function_Page != em_Function_Page.A_Step_1)
            {
                // The indexes follow the item order in _SortComboBox_Setup: 0 and 1 sort by name,
                // 2 sorts by CreationTime oldest first, and 3 newest first.
                switch (cbA_Subfolder_SortMethod.SelectedIndex)
                {
                    case 0:
                        _SortComboBox_ExecuteFunction(0);
                        break;
                    case 1:
                        _SortComboBox_ExecuteFunction(1);
                        break;
                    case 2:
                        // List.Sort is not stable, so folders with equal creation times may come
                        // out in either order.
                        _Ori_Info.Sort(delegate (ALSADEX_FolderInfo o, ALSADEX_FolderInfo s)
                        {
                            return o.Ori_Create_Time.CompareTo(s.Ori_Create_Time);
                        }
                        );
                        break;
                    case 3:
                        _Ori_Info.Sort((o, s) => s.Ori_Create_Time.CompareTo(o.Ori_Create_Time));
                        break;
                }

                // The list box is rebuilt so the positions shown match the pairing that the rename
                // uses.
                _UISubfolderPathSortBox_Setup();
            }
        }

        private void cbB_MethodSel(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // Same scheme as the source handler, applied to _Cp_Info and the target list box.
            if (_Function_Page != em_Function_Page.A_Step_1)
            {
                switch (cbB_Subfolder_SortMethod.SelectedIndex)
                {
                    case 0:
                        _SortComboBox_ExecuteFunction_Copy(0);
                        break;
                    case 1:
                        _SortComboBox_ExecuteFunction_Copy(1);
                        break;
                    case 2:
                        _Cp_Info.Sort(delegate (ALSADEX_FolderInfo o, ALSADEX_FolderInfo s)
                        {
                            return o.Ori_Create_Time.CompareTo(s.Ori_Create_Time);
                        }
                        );
                        break;
                    case 3:
                        _Cp_Info.Sort((o, s) => s.Ori_Create_Time.CompareTo(o.Ori_Create_Time));
                        break;
                }

                _UISubfolderPathSortBox_Setup_Copy();
            }
        }

        //--------------------------------------------------------------------------------------------
        // lbVersionInfo
        //--------------------------------------------------------------------------------------------
        private void OpenNewWebPage(object sender, System.Windows.Navigation.RequestNavigateEventArgs e)
        {
            // Opens a fixed address through Process.Start and ignores e.Uri, so the hyperlink's
            // own target has no effect.
            System.Diagnostics.Process.Start(@"https://help.example/howto");
        }


        //--------------------------------------------------------------------------------------------
        // Window closing
        //--------------------------------------------------------------------------------------------
        private void wndRename_AFolderCopy_Closing(object sender, CancelEventArgs e)
        {
            // Empties the shared sort buffers and leaves the folder lists untouched.
            _sort_Ori_Name.Clear();
            _sort_Original_Name.Clear();
        }


        //--------------------------------------------------------------------------------------------
        // private Function / Event Zone
        //--------------------------------------------------------------------------------------------
        private void _UISubfolderPathSortBox_Setup()
        {
            // Rebuilds the list box from scratch, so afterwards its order equals the order of
            // _Ori_Info.
            lbA_Subfolder_PureName.Items.Clear();
            for (int i = 0; i < _Ori_Info.Count; i++)
            {
                lbA_Subfolder_PureName.Items.Add(_Ori_Info[i].Ori_Pure_Foldername);
            }
        }

        private void _UISubfolderPathSortBox_Setup_Copy()
        {
            lbB_Subfolder_PureName.Items.Clear();
            for (int i = 0; i < _Cp_Info.Count; i++)
            {
                lbB_Subfolder_PureName.Items.Add(_Cp_Info[i].Ori_Pure_Foldername);
            }
        }

        private void _UISubfolderSortBox_Initial()
        {
            cbA_Subfolder_SortMethod.SelectedIndex = 0;
            cbB_Subfolder_SortMethod.SelectedIndex = 0;
        }


        /// <summary>
        /// The item order here fixes the index values the handlers switch on, and both boxes get
        /// the same four items.
        /// </summary>
        private void _SortComboBox_Setup()
        {
            cbA_Subfolder_SortMethod.Items.Add("檔名a~z");
            cbA_Subfolder_SortMethod.Items.Add("檔名z~a");
            cbA_Subfolder_SortMethod.Items.Add("修改時間先~後");
            cbA_Subfolder_SortMethod.Items.Add("修改時間後~先");


            cbB_Subfolder_SortMethod.Items.Add("檔名a~z");
            cbB_Subfolder_SortMethod.Items.Add("檔名z~a");
            cbB_Subfolder_SortMethod.Items.Add("修改時間先~後");
            cbB_Subfolder_SortMethod.Items.Add("修改時間後~先");
        }

        private void _SortComboBox_ExecuteFunction(int o)
        {
            _sort_Ori_Name.Clear();
            _sort_Original_Name.Clear();

            // Two copies of the names are made: the first is sorted, and the second keeps the
            // current order, so each sorted name can be traced back to its entry.
            for (int i = 0; i < _Ori_Info.Count; i++)
            {
                _sort_Ori_Name.Add(_Ori_Info[i].Ori_Pure_Foldername);
            }

            for (int i = 0; i < _Ori_Info.Count; i++)
            {
                _sort_Original_Name.Add(_Ori_Info[i].Ori_Pure_Foldername);
            }

            // Case 1 sorts ascending and then reverses. Any value other than 0 or 1 leaves the
            // names as they are, so the order does not change.
            switch (o)
            {
                case 0:
                    _sort_Ori_Name = _sort_Ori_Name.ToList().AsEnumerable().OrderBy(x => x, new NaturalSortComparer<string>(true)).ToList();
                    break;

                case 1:
                    _sort_Ori_Name = _sort_Ori_Name.ToList().AsEnumerable().OrderBy(x => x, new NaturalSortComparer<string>(true)).ToList();
                    _sort_Ori_Name.Reverse();
                    break;
            }


            List<ALSADEX_FolderInfo> _sorted_Info = new List<ALSADEX_FolderInfo>();
            // Maps the sorted names back to entries by the first equal name. Example: names [b, a]
            // sort to [a, b], where a is found at position 1 and b at 0, giving [entry 1, entry
            // 0].
            for (int i = 0; i < _sort_Ori_Name.Count; i++)
            {
                for (int j = 0; j < _sort_Original_Name.Count; j++)
                {
                    if (_sort_Ori_Name[i] == _sort_Original_Name[j])
                    {
                        _sorted_Info.Add(_Ori_Info[j]);
                        break;
                    }
                }
            }
            // _Ori_Info now refers to a new list that holds the same entry objects.
            _Ori_Info = _sorted_Info;

            _sort_Ori_Name.Clear();
            _sort_Original_Name.Clear();
        }

        /// <summary>
        /// Same steps as the source version, working on _Cp_Info and the same shared scratch
        /// buffers.
        /// </summary>
        private void _SortComboBox_ExecuteFunction_Copy(int o)
        {
            _sort_Ori_Name.Clear();
            _sort_Original_Name.Clear();

            for (int i = 0; i < _Cp_Info.Count; i++)
            {
                _sort_Ori_Name.Add(_Cp_Info[i].Ori_Pure_Foldername);
            }

            for (int i = 0; i < _Cp_Info.Count; i++)
            {
                _sort_Original_Name.Add(_Cp_Info[i].Ori_Pure_Foldername);
            }

            switch (o)
            {
                case 0:
                    _sort_Ori_Name = _sort_Ori_Name.ToList().AsEnumerable().OrderBy(x => x, new NaturalSortComparer<string>(true)).ToList();
                    break;

                case 1:
                    _sort_Ori_Name = _sort_Ori_Name.ToList().AsEnumerable().OrderBy(x => x, new NaturalSortComparer<string>(true)).ToList();
                    _sort_Ori_Name.Reverse();
                    break;
            }


            List<ALSADEX_FolderInfo> _sorted_Info = new List<ALSADEX_FolderInfo>();
            for (int i = 0; i < _sort_Ori_Name.Count; i++)
            {
                for (int j = 0; j < _sort_Original_Name.Count; j++)
                {
                    if (_sort_Ori_Name[i] == _sort_Original_Name[j])
                    {
                        _sorted_Info.Add(_Cp_Info[j]);
                        break;
                    }
                }
            }
            _Cp_Info = _sorted_Info;

            _sort_Ori_Name.Clear();
            _sort_Original_Name.Clear();
        }


        private void _AddJFIFInfo()
        {
            for (int i = 0; i < _Ori_Info.Count; i++)
            {
                _Ori_Info[i].Ori_Path = _ori_folder_path + @"\" + _Ori_Info[i].Ori_Pure_Foldername[i].ToString();
            }
        }

        private void _AddJFIFInfo_Copy()
        {
            for (int i = 0; i < _Cp_Info.Count; i++)
            {
                _Cp_Info[i].Ori_Path = _cp_folder_path + @"\" + _Cp_Info[i].Ori_Pure_Foldername[i].ToString();
            }
        }


        /// <summary>
        /// Before any real rename, every target folder whose name already equals a source name is
        /// moved to a temporary name, so the positional renames that follow do not hit an existing
        /// folder. A clash is only parked when its position j is below the source count and
        /// source j has no clash beyond it, because only those positions get renamed later and free
        /// the name again.
        /// </summary>
        private void _ChkingRenameCondition()
        {
            // Example: source [A], target [B, A]. For i=0 the match is at j=1, past the source
            // count, so index 0 goes to the error lists and B keeps its name. With target [A, B]
            // instead, j=0 is moved to a temporary name, and the rename loop then gives it the
            // name A.
            string _storage_Changername = "";
            string _src_Dest_UncondicitonPlus = "";
            // The error lists start empty on every run, so results from an earlier rename are not
            // carried over.
            _error_index.Clear();
            _error_name.Clear();

            for (int i = 0; i < _Ori_Info.Count; i++)  // 以來源目錄為基礎
            {
                if (i >= _Cp_Info.Count)  // 目標目錄少於來源目錄, 跳出
                    break;

                // Every target is checked, including those past the source count, and the loop
                // does not stop at the first match.
                for (int j = 0; j < _Cp_Info.Count; j++) // 對比更改目標的所有資料夾名稱
                {
                    // Names are compared without case, as the file system does.
                    if (string.Equals(_Ori_Info[i].Ori_Pure_Foldername, _Cp_Info[j].Ori_Pure_Foldername, StringComparison.OrdinalIgnoreCase)) // j是目標遍歷的位置, i是來源的資料夾名稱
                    {
                        // Target j is renamed later only if source j does not itself clash with a
                        // target beyond the source count; otherwise it keeps its name and blocks i.
                        if (j < _Ori_Info.Count && !_Cp_Info.Skip(_Ori_Info.Count).Any(c => string.Equals(c.Ori_Pure_Foldername, _Ori_Info[j].Ori_Pure_Foldername, StringComparison.OrdinalIgnoreCase)))  // 目標位置仍在來源的範圍內，先暫時改名
                        {
                            // The temporary name is built from i and j, so no two folders moved
                            // aside in one run get the same name.
                            _storage_Changername = @"第" + i.ToString() + @"來源-第" + j.ToString();

                            _src_Dest_UncondicitonPlus = _cp_folder_path + @"\" + _storage_Changername;

                            try
                            {
                                Directory.Move(_Cp_Info[j].Ori_Path, _src_Dest_UncondicitonPlus);
                            }
                            catch
                            {
                                // A target in use keeps its name, so source i is skipped and
                                // reported.
                                _error_index.Add(i);
                                _error_name.Add(_Ori_Info[i].Ori_Pure_Foldername);
                                // continue goes on to the next target j, so a later match can
                                // record the same i again.
                                continue;
                            }

                            // Name and path are updated together: the rename loop moves from
                            // Ori_Path, and later sources compare against the temporary name, so
                            // this target is not matched again.
                            _Cp_Info[j].Ori_Pure_Foldername = _storage_Changername;

                            _Cp_Info[j].Ori_Path = _src_Dest_UncondicitonPlus;
                        }
                        else // 目標位置超出來源的範圍，但名稱相同。
                        {
                            // A matching target at a position beyond the source count, or at a
                            // skipped one, is never renamed, so its name stays taken. Source index
                            // i is recorded so the rename loop skips it and the result list
                            // reports it.
                            _error_index.Add(i);
                            _error_name.Add(_Ori_Info[i].Ori_Pure_Foldername);
                        }
                    }
                }
            }
        }
    }
}
