/*
 * Renames folders to names taken from the files inside them, in two modes that keep separate
 * folder lists. In manual mode, picking a folder lists its files, and the chosen file's name
 * without extension becomes the folder's new name in the same parent directory. Auto mode walks
 * every listed folder, sorts its file names, and takes the first or last one depending on
 * sortKind, updating a progress bar and a result log. Both modes write the new path back into
 * their list after a successful move and rebuild the list box. windowState is switched to
 * Initializing during setup and list rebuilds so that selection and radio handlers ignore the
 * events those steps raise.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Ribbon;
using System.Windows.Threading;
using Microsoft.Win32;
using WK.Libraries.BetterFolderBrowserNS;

namespace FolderRenamer.ProcessFile_2
{
    public partial class wndFolderRename_FromFile : Window
    {
        /// <summary>
        /// Set by the two radio buttons, which also switch tabMain_Setting to tab 0 (Manual) or tab
        /// 1 (Auto).
        /// </summary>
        private enum EModifyType
        {
            Manual = 0,
            Auto = 1,
        }
        /// <summary>
        /// Initializing is the default value, so the handlers ignore events until Window_Loaded
        /// sets Ready.
        /// </summary>
        private enum EWindowState
        {
            Initializing = 0,
            Ready = 1,
        }
        private enum ESortKind
        {
            Ascending = 0,
            Descending = 1,
        }
        /// <summary>
        /// Starts at Initializing by default and only becomes Ready at the end of Window_Loaded.
        /// </summary>
        EWindowState windowState;
        EModifyType modifyType;
        ESortKind sortKind;
        List<string> srcFolderList;
        List<string> srcFolderList_Auto;

        /// <summary>
        /// Index into srcFolderList. It matches lbSrcFolder_Path because entry_FolderList_view adds
        /// the list items in the same order.
        /// </summary>
        int selectedFolderIndex;
        string fileName;

        /// <summary>
        /// One browser instance is shared by both Select buttons, so the settings from
        /// ini_BetterFolderBrowser apply to each.
        /// </summary>
        BetterFolderBrowser bfb1;

        public wndFolderRename_FromFile()
        {
            srcFolderList = new List<string>();
            srcFolderList_Auto = new List<string>();
            fileName = "";
            bfb1 = new BetterFolderBrowser();
            InitializeComponent();
        }
        /// <summary>
        /// init_RenameModifyType runs while still Initializing, so rbModify_Manual_Checked returns
        /// early and modifyType keeps its default Manual. cbSort_Kind_SelectionChanged has no
        /// guard, so sortKind is still set.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            ini_BetterFolderBrowser();
            init_cbRename_Kind();
            init_RenameModifyType();

            windowState = EWindowState.Ready;
        }

        private void btSelectFolder_Click(object sender, RoutedEventArgs e)
        {
            if (bfb1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Selected paths are appended, so choosing the same folder again adds a duplicate
                // entry.
                for (int i = 0; i < bfb1.SelectedPaths.Length; i++)
                {
                    srcFolderList.Add(bfb1.SelectedPaths[i]);
                }
                entry_FolderList_view();
            }
        }

        private void btSelectFolder_Auto_Click(object sender, RoutedEventArgs e)
        {
            if (bfb1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                for (int i = 0; i < bfb1.SelectedPaths.Length; i++)
                {
                    srcFolderList_Auto.Add(bfb1.SelectedPaths[i]);
                }
                entry_FolderList_view_Auto();
            }
        }

        private void btExit_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
            this.Close();
        }

        /// <summary>
        /// The three checks ensure a folder list exists, its file list is filled, and a file is
        /// chosen before any name is built.
        /// </summary>
        private void btRename_Click(object sender, RoutedEventArgs e)
        {
            if (lbSrcFolder_Path.Items.Count <= 0)
            {
                MessageBox.Show("リネームするフォルダは選択されていません！");
                return;
            }

            if (lbSrcFolder_Inside.Items.Count <= 0)
            {
                MessageBox.Show("新フォルダ名のベースにするファイル群が存在しません！");
                return;
            }

            if (lbSrcFolder_Inside.SelectedIndex < 0)
            {
                MessageBox.Show("リネーム後のフォルダ名となるファイルが選択されていません！");
                return;
            }

            string filenameWithoutExtension = System.IO.Path.GetFileNameWithoutExtension(lbSrcFolder_Inside.SelectedItem.ToString());
            string filenameWithExtension = System.IO.Path.GetFileName(srcFolderList[selectedFolderIndex]);
            string fn_2 = filenameWithoutExtension;
            // Example: folder C:\a\old with file new.txt selected gives C:\a\new.
            string path_name_2 = System.IO.Path.GetDirectoryName(srcFolderList[selectedFolderIndex]) + @"\" + fn_2;

            // The move is refused if a directory already exists at the target path.
            if (System.IO.Directory.Exists(path_name_2))
            {
                MessageBox.Show("リネーム先に同名のフォルダまたはファイルが存在します！");
                return;
            }

            try
            {
                System.IO.Directory.Move(srcFolderList[selectedFolderIndex], path_name_2);
                lbResult.Items.Add(srcFolderList[selectedFolderIndex] + " → OK");
                lbResult.Items.Add(path_name_2 + "　に名前を変更しました。");
                lbResult.Items.Add("----------");
                // Storing the new path keeps later renames and the rebuilt list pointing at the
                // folder's current location.
                srcFolderList[selectedFolderIndex] = path_name_2;
            }
            catch (Exception ex)
            {
                lbResult.Items.Add(srcFolderList[selectedFolderIndex] + " → 名前を変更できませんでした。");
                lbResult.Items.Add("----------");
                MessageBox.Show("名前を変更できませんでした。" + ex.ToString());
            }

            entry_FolderList_view();
        }

        /// <summary>
        /// Example: files b.txt, a.jpg and c give the names a, b, c after sorting. Ascending picks
        /// a and Descending picks c, so the folder becomes &lt;parent&gt;\a or &lt;parent&gt;\c.
        /// </summary>
        private void btRename_Click_Auto(object sender, RoutedEventArgs e)
        {
            if (lbSrcFolder_Path_Auto.Items.Count <= 0)
            {
                MessageBox.Show("リネームするフォルダは選択されていません！");
                return;
            }

            List<string> lfile1 = new List<string>();
            string pathstr = "";
            string pathstr2 = "";

            progressBar1.Minimum = 0;
            progressBar1.Maximum = srcFolderList_Auto.Count;
            progressBar1.Value = 0;
            double dval = 0;

            //プログレスバーの表示を更新できるデリゲートを作成
            SetProgressValueDelegate sdelegate = new SetProgressValueDelegate(this.progressBar1.SetValue);

            // Unlike the manual rename, each auto run clears the previous log.
            lbResult.Items.Clear();
            for (int l = 0; l < srcFolderList_Auto.Count; l++)
            {
                lfile1.Clear();

                DirectoryInfo di1 = new DirectoryInfo(srcFolderList_Auto[l]);
                FileInfo[] f1 = di1.GetFiles();
                // A folder with no files is skipped without a log entry or a progress step.
                if (f1.Length == 0) { continue; }

                for (int ii = 0; ii < f1.Length; ii++)
                {
                    lfile1.Add(System.IO.Path.GetFileNameWithoutExtension(f1[ii].Name));
                }
                lfile1.Sort();

                if (sortKind == (ESortKind.Ascending))
                {
                    pathstr = lfile1[0];
                }
                else if (sortKind == (ESortKind.Descending))
                {
                    pathstr = lfile1[lfile1.Count - 1];
                }

                pathstr2 = System.IO.Path.GetDirectoryName(srcFolderList_Auto[l]) + @"\" + pathstr;

                // A clash with an existing directory is logged and skipped, and the progress bar
                // is not advanced for it.
                if (System.IO.Directory.Exists(pathstr2))
                {
                    lbResult.Items.Add(srcFolderList_Auto[l] + " → 名前を変更できませんでした。");
                    lbResult.Items.Add("フォルダ(パス名)が既に存在します。パス名を再入力してください。");
                    lbResult.Items.Add("----------");
                    continue;
                }

                try
                {
                    System.IO.Directory.Move(srcFolderList_Auto[l], pathstr2);
                    lbResult.Items.Add(srcFolderList_Auto[l] + " → OK");
                    lbResult.Items.Add(pathstr2 + "　に名前を変更しました。");
                    lbResult.Items.Add("----------");
                    srcFolderList_Auto[l] = pathstr2;
                }
                catch
                {
                    lbResult.Items.Add(srcFolderList_Auto[l] + " → 名前を変更できませんでした。");
                    lbResult.Items.Add("名前を変更できませんでした..(anyWays)");
                    lbResult.Items.Add("----------");
                }

                dval++;
                this.Dispatcher.Invoke(sdelegate, DispatcherPriority.Background,
                                        new Object[] { ProgressBar.ValueProperty, dval });
            }
            // Setting the maximum here fills the bar even when skipped folders left dval short of
            // Count.
            progressBar1.Value = srcFolderList_Auto.Count;

            entry_FolderList_view_Auto();
        }

        private void lbSrcFolder_Path_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (windowState == EWindowState.Initializing) { return; }
            // Clearing the list box raises this event with SelectedIndex -1, which is ignored
            // here.
            if (lbSrcFolder_Path.SelectedIndex < 0) { return; }

            selectedFolderIndex = lbSrcFolder_Path.SelectedIndex;

            lbSrcFolder_Inside.Items.Clear();
            DirectoryInfo di1 = new DirectoryInfo(srcFolderList[selectedFolderIndex]);

            FileInfo[] f1 = di1.GetFiles();

            foreach (FileInfo f2 in f1)
            {
                fileName = f2.Name;
                if (fileName == "") { continue; }
                lbSrcFolder_Inside.Items.Add(fileName);
            }

        }

        private void lbSrcFolder_Inside_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (windowState == EWindowState.Initializing) { return; }
        }

        private void Hyperlink_RequestNavigate(object sender, System.Windows.Navigation.RequestNavigateEventArgs e)
        {
            System.Diagnostics.Process.Start(e.Uri.AbsoluteUri);
        }

        private void rbModify_Manual_Checked(object sender, RoutedEventArgs e)
        {
            if (windowState == EWindowState.Initializing) { return; }
            modifyType = EModifyType.Manual;
            tabMain_Setting.SelectedIndex = 0;
        }

        private void rbModify_Auto_Checked(object sender, RoutedEventArgs e)
        {
            if (windowState == EWindowState.Initializing) { return; }
            modifyType = EModifyType.Auto;
            tabMain_Setting.SelectedIndex = 1;
        }

        private void cbSort_Kind_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (cbSort_Kind.SelectedIndex == 0)
            {
                sortKind = ESortKind.Ascending;
            }
            else
            {
                sortKind = ESortKind.Descending;
            }
        }

        /// <summary>
        /// BetterFolderBrowserModuleインスタンス区画の初期化
        /// </summary>
        private void ini_BetterFolderBrowser()
        {
            bfb1.Title = "リネーム対象フォルダを選択してください";
            bfb1.Multiselect = true;
            bfb1.RootFolder = "c:\\Windows";
        }

        //"リネーム対象フォルダ"リストボックスへの要素の追加
        private void entry_FolderList_view()
        {
            // Items.Clear raises SelectionChanged. Switching to Initializing makes the guarded
            // handlers ignore it, and Ready is restored once the list is rebuilt.
            windowState = EWindowState.Initializing;

            lbSrcFolder_Path.Items.Clear();
            for (int i = 0; i < srcFolderList.Count; i++)
            {
                lbSrcFolder_Path.Items.Add(srcFolderList[i]);
            }
            windowState = EWindowState.Ready;
        }
        private void entry_FolderList_view_Auto()
        {
            windowState = EWindowState.Initializing;

            lbSrcFolder_Path_Auto.Items.Clear();
            for (int i = 0; i < srcFolderList_Auto.Count; i++)
            {
                lbSrcFolder_Path_Auto.Items.Add(srcFolderList_Auto[i]);
            }
            windowState = EWindowState.Ready;
        }

        private void init_cbRename_Kind()
        {
            cbSort_Kind.Items.Add("昇順");
            cbSort_Kind.Items.Add("降順");
        }

        /// <summary>
        /// Checking the manual radio and selecting sort index 0 happen while windowState is still
        /// Initializing.
        /// </summary>
        private void init_RenameModifyType()
        {
            rbModify_Manual.IsChecked = true;
            cbSort_Kind.SelectedIndex = 0;
        }
        /// <summary>
        /// Matches DependencyObject.SetValue(DependencyProperty, object), so progressBar1.SetValue
        /// can be wrapped and passed to Dispatcher.Invoke.
        /// </summary>
        private delegate void SetProgressValueDelegate(DependencyProperty dp, object value);
    }
}
