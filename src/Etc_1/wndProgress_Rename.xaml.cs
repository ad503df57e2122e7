/*
 * Runs a batch of folder renames in a progress window once its content has rendered, choosing the
 * source list from _ProgressBar_DataSource. Each run walks a list of entries and skips those whose
 * target equals the source. It records the entries it cannot move with a cause code, moves the
 * rest with Directory.Move and advances the progress bar. After the loop the bar is set to full,
 * btClose is enabled and any failures are listed through Regulate_ErrorReport.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Shapes;
using System.Runtime.CompilerServices;
using Microsoft.Win32;
using FolderRenamer.Data;
using System.Windows.Threading;

namespace FolderRenamer.Etc_1
{
    /// <summary>
    /// wndProgress_Rename.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class wndProgress_RenameSrc : Window
    {
        // _FolderInfo_List
        public FolderInfo_List _FolderInfo_List;

        /// <summary>
        /// Entry i of the source, destination and cause lists describes one failed entry, and all
        /// three are cleared at the start of each run.
        /// </summary>
        public List<string> _NotRename_Src_Path_Foldername;

        public List<string> _NotRename_Dest_Path_Foldername;

        /// <summary>
        /// Cause codes set by the run methods: 0 when the source folder does not exist, 1 when the
        /// target already exists, and 102 when any exception is thrown for the entry.
        /// </summary>
        public List<int> _NotRename_Error_Cause;


        public string _One_Dest_PathFilename;

        /// <summary>
        /// Chooses which run Window_ContentRendered starts.
        /// </summary>
        public ProgressBarDataSource _ProgressBar_DataSource;

        // Constructor
        [MethodImpl(MethodImplOptions.NoInlining)]
        public wndProgress_RenameSrc(ProgressBarDataSource progressbar_datasource, FolderInfo_List folderinfo_list)
        {
            this._NotRename_Src_Path_Foldername = new List<string>();

            this._NotRename_Dest_Path_Foldername = new List<string>();

            this._NotRename_Error_Cause = new List<int>();

            this._One_Dest_PathFilename = "";
            // The renames wait for ContentRendered, by which time both fields below have been
            // assigned.
            this.InitializeComponent();
            this._ProgressBar_DataSource = progressbar_datasource;
            this._FolderInfo_List = folderinfo_list;
        }


        // Method
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Window_ContentRendered(object sender, EventArgs e)
        {
            // Running the renames from ContentRendered lets the window appear before the work
            // starts on the UI thread. A value other than the three checked starts no run.
            if (this._ProgressBar_DataSource == ProgressBarDataSource.FromCommon)
            {
                this.Rename_Folder();
                return;
            }
            if (this._ProgressBar_DataSource == ProgressBarDataSource.FromExcel)
            {
                this.Rename_Folder_FromExcel();
                return;
            }
            if (this._ProgressBar_DataSource == ProgressBarDataSource.FromTxt)
            {
                this.Rename_Folder_FromTxt();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Rename_Folder()
        {
            // value is declared outside the loop and the try, so the catch block can report the
            // target computed for the entry.
            string value = "";
            this._NotRename_Src_Path_Foldername.Clear();
            this._NotRename_Dest_Path_Foldername.Clear();
            this._NotRename_Error_Cause.Clear();

            this.progressBar1.Minimum = 0.0;
            // Worked example: 10 entries with 3 unchanged and 2 failed. The bar rises to 5 during
            // the loop, then jumps to 10 when it is set after the loop.
            this.progressBar1.Maximum = this._FolderInfo_List._ALSADEX_FolderInfo_List.Count;
            this.progressBar1.Value = 0.0;
            double renamed_Count = 0.0;
            // The delegate wraps progressBar1.SetValue so the update can be passed to
            // Dispatcher.Invoke below.
            wndProgress_RenameSrc.Del set_ProgressValue = new wndProgress_RenameSrc.Del(this.progressBar1.SetValue);

            for (int i = 0; i < this._FolderInfo_List._ALSADEX_FolderInfo_List.Count; i++)
            {
                try
                {
                    // The destination is built from the path in the _Ori list, keeping its parent
                    // folders and replacing only the last segment with the new name. The
                    // comparison and the move below use Ori_Path from _ALSADEX_FolderInfo_List at the
                    // same index.
                    value = this.Change_Foldername_Perfect(this._FolderInfo_List._Ori_ALSADEX_FolderInfo_List[i].Ori_Path, this._FolderInfo_List._ALSADEX_FolderInfo_List[i].Dest_Pure_Foldername);
                    
                    // An unchanged path is skipped without an error entry and without advancing
                    // renamed_Count. The bar then only reaches its maximum through the assignment
                    // after the loop.
                    if (this._FolderInfo_List._ALSADEX_FolderInfo_List[i].Ori_Path == value)
                    {
                        continue;
                    }

                    // The checks run in a fixed order, missing source (cause 0) before existing
                    // target (cause 1), so an entry with both problems is reported as cause 0.
                    if (!Directory.Exists(this._FolderInfo_List._ALSADEX_FolderInfo_List[i].Ori_Path)) //원본 경로에 폴더가 없을 경우
                    {
                        this._NotRename_Src_Path_Foldername.Add(this._FolderInfo_List._ALSADEX_FolderInfo_List[i].Ori_Path);
                        this._NotRename_Dest_Path_Foldername.Add(value);
                        this._NotRename_Error_Cause.Add(0);
                        continue;
                    
                    }
                    
                    if (Directory.Exists(value))
                    {
                        this._NotRename_Src_Path_Foldername.Add(this._FolderInfo_List._ALSADEX_FolderInfo_List[i].Ori_Path);
                        this._NotRename_Dest_Path_Foldername.Add(value);
                        this._NotRename_Error_Cause.Add(1);
                        continue;
                    }
                    
                    // 폴더 명칭 변경하기 
                    Directory.Move(this._FolderInfo_List._ALSADEX_FolderInfo_List[i].Ori_Path, value);
                    renamed_Count += 1.0;
                    // Invoking at Background priority from the UI thread lets pending work of
                    // higher priority, such as rendering, run before the value is set, so the bar
                    // can redraw during the loop.
                    base.Dispatcher.Invoke(set_ProgressValue, DispatcherPriority.Background, new object[]
                    {
                        RangeBase.ValueProperty,
                        renamed_Count
                    });
                }
                catch
                {
                    // Any exception from building the path, the checks or the move is recorded as
                    // cause 102, and the loop goes on with the next entry.
                    this._NotRename_Src_Path_Foldername.Add(this._FolderInfo_List._ALSADEX_FolderInfo_List[i].Ori_Path);
                    this._NotRename_Dest_Path_Foldername.Add(value);
                    this._NotRename_Error_Cause.Add(102);
                }
            }
            // Setting the value to the entry count after the loop shows the bar as full even when
            // skips and failures kept renamed_Count lower.
            this.progressBar1.Value = this._FolderInfo_List._ALSADEX_FolderInfo_List.Count;
            this.txbStatus.Text = oeMpmHrWn1deA2Q4c7.rifyIKmecwEd5Aku7U.iTybVLklrv(46118);
            // btClose is enabled only here, after the whole list has been processed.
            this.btClose.IsEnabled = true;
            // The error report appears only when at least one entry failed. Skipped unchanged
            // entries are never counted as failures.
            if (this._NotRename_Src_Path_Foldername.Count >= 1)
            {
                this.Regulate_ErrorReport();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Rename_Folder_FromExcel()
        {
            string value = "";
            this._NotRename_Src_Path_Foldername.Clear();
            this._NotRename_Dest_Path_Foldername.Clear();
            this._NotRename_Error_Cause.Clear();

            this.progressBar1.Minimum = 0.0;
            // The count comes from the Excel list. Each target is a full Dest_Path taken from the
            // working Excel list, not built by Change_Foldername_Perfect. Text-list runs go
            // through here too.
            this.progressBar1.Maximum = this._FolderInfo_List._ALSADEX_FolderInfo_List_FromExcel.Count;
            this.progressBar1.Value = 0.0;
            double renamed_Count = 0.0;
            wndProgress_RenameSrc.Del set_ProgressValue = new wndProgress_RenameSrc.Del(this.progressBar1.SetValue);
            for (int i = 0; i < this._FolderInfo_List._ALSADEX_FolderInfo_List_FromExcel.Count; i++)
            {
                try
                {
                    value = this._FolderInfo_List._ALSADEX_FolderInfo_List_FromExcel[i].Dest_Path;
                    // Equality is an exact string comparison, so a target that differs from the
                    // source only in letter case is not skipped and goes on to the existence
                    // checks.
                    if (this._FolderInfo_List._ALSADEX_FolderInfo_List_FromExcel[i].Ori_Path == value)
                    {
                        continue;
                    }

                    if (!Directory.Exists(this._FolderInfo_List._ALSADEX_FolderInfo_List_FromExcel[i].Ori_Path)) //원본 경로에 폴더가 없을 경우
                    {
                        this._NotRename_Src_Path_Foldername.Add(this._FolderInfo_List._ALSADEX_FolderInfo_List_FromExcel[i].Ori_Path);
                        this._NotRename_Dest_Path_Foldername.Add(value);
                        this._NotRename_Error_Cause.Add(0);
                        continue;
                    }
                    
                    if (Directory.Exists(value))
                    {
                        this._NotRename_Src_Path_Foldername.Add(this._FolderInfo_List._ALSADEX_FolderInfo_List_FromExcel[i].Ori_Path);
                        this._NotRename_Dest_Path_Foldername.Add(value);
                        this._NotRename_Error_Cause.Add(1);
                        continue;
                    }
                    
                    // 폴더 명칭 변경하기 
                    Directory.Move(this._FolderInfo_List._ALSADEX_FolderInfo_List_FromExcel[i].Ori_Path, value);
                    renamed_Count += 1.0;
                    base.Dispatcher.Invoke(set_ProgressValue, DispatcherPriority.Background, new object[]
                    {
                        RangeBase.ValueProperty,
                        renamed_Count
                    });
                }
                catch
                {
                    // As in Rename_Folder, a thrown exception is recorded as cause 102 with the
                    // current value as the target.
                    this._NotRename_Src_Path_Foldername.Add(this._FolderInfo_List._ALSADEX_FolderInfo_List_FromExcel[i].Ori_Path);
                    this._NotRename_Dest_Path_Foldername.Add(value);
                    this._NotRename_Error_Cause.Add(102);
                }
            }
            this.progressBar1.Value = this._FolderInfo_List._ALSADEX_FolderInfo_List_FromExcel.Count;
            this.txbStatus.Text = oeMpmHrWn1deA2Q4c7.rifyIKmecwEd5Aku7U.iTybVLklrv(46118);
            this.btClose.IsEnabled = true;
            if (this._NotRename_Src_Path_Foldername.Count >= 1)
            {
                this.Regulate_ErrorReport();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Rename_Folder_FromTxt()
        {
            // Text-list entries are held in the same _FromExcel lists as spreadsheet entries,
            // with full Dest_Path targets, so the spreadsheet run serves them unchanged.
            this.Rename_Folder_FromExcel();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btClose_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult makes ShowDialog return true to the caller.
            base.DialogResult = true;
            base.Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Regulate_ErrorReport()
        {
            // The window is enlarged to make room for lbError_Report, which is made visible and
            // refilled from scratch on each call.
            this.Height = 393.0;
            this.lbError_Report.Visibility = Visibility.Visible;
            this.lbError_Report.Items.Clear();
            // Each failure adds a block of lines: one before the paths, the source path, the
            // target path, a cause line for codes 0, 1 and 102, and one after. A code other than
            // those three adds no cause line.
            for (int i = 0; i < this._NotRename_Src_Path_Foldername.Count; i++)
            {
                this.lbError_Report.Items.Add(oeMpmHrWn1deA2Q4c7.rifyIKmecwEd5Aku7U.iTybVLklrv(46132));
                this.lbError_Report.Items.Add(oeMpmHrWn1deA2Q4c7.rifyIKmecwEd5Aku7U.iTybVLklrv(46154) + this._NotRename_Src_Path_Foldername[i]);
                this.lbError_Report.Items.Add(oeMpmHrWn1deA2Q4c7.rifyIKmecwEd5Aku7U.iTybVLklrv(46178) + this._NotRename_Dest_Path_Foldername[i]);
                switch (this._NotRename_Error_Cause[i])
                {
                    case 0:
                        this.lbError_Report.Items.Add(oeMpmHrWn1deA2Q4c7.rifyIKmecwEd5Aku7U.iTybVLklrv(46210));
                        break;
                    case 1:
                        this.lbError_Report.Items.Add(oeMpmHrWn1deA2Q4c7.rifyIKmecwEd5Aku7U.iTybVLklrv(46264));
                        break;
                    case 102:
                        this.lbError_Report.Items.Add(oeMpmHrWn1deA2Q4c7.rifyIKmecwEd5Aku7U.iTybVLklrv(46352));
                        break;
                }
                this.lbError_Report.Items.Add(oeMpmHrWn1deA2Q4c7.rifyIKmecwEd5Aku7U.iTybVLklrv(28126));
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string Change_Foldername_Perfect(string Ori_Path, string Dest_Pure_Foldername)
        {
            string result = "";
            // Worked example with segments A, B and C: the loop builds A, then A + s + B, then
            // replaces C with the new name, giving A + s + B + s + name, where s is the string
            // from iTybVLklrv(1784). A trailing separator leaves an empty last segment, so the
            // name is appended after the full path. A path with no separator gives s + name.
            string[] segments = Ori_Path.Split(System.IO.Path.DirectorySeparatorChar);
            for (int i = 0; i < segments.Length; i++)
            {
                if (i < segments.Length - 1)
                {
                    if (result == "")
                    {
                        result = segments[i];
                    }
                    else
                    {
                        result = result + oeMpmHrWn1deA2Q4c7.rifyIKmecwEd5Aku7U.iTybVLklrv(1784) + segments[i];
                    }
                }
                else
                {
                    result = result + oeMpmHrWn1deA2Q4c7.rifyIKmecwEd5Aku7U.iTybVLklrv(1784) + Dest_Pure_Foldername;
                }
            }
            return result;
        }

        /// <summary>
        /// The signature matches DependencyObject.SetValue(DependencyProperty, object), so
        /// progressBar1.SetValue can be wrapped and passed to Dispatcher.Invoke with its two
        /// arguments as an object array.
        /// </summary>
        private delegate void Del(DependencyProperty dp, object value);
    }
}
