/*
 * Picks the folder where settings live, prepares it, and then reads and writes two line-based text
 * files there. Process_FolderFile probes four candidate folders by writing a test file and stores
 * the highest-priority one that passed in Program_Setting.Basic_DataFolder_Path. Only after that
 * are the option file and hotkey file paths derived, so the version checks and the load and save
 * methods depend on it having run. The option file maps to Program_Setting and Curr_State fields,
 * and the hotkey file maps to Hot_Key's parallel lists. Each file starts with a version line, and
 * a file with a different version is deleted.
 */
using FolderRenamer.Etc_1.Shortcut_Key;
using System;
using System.IO;
using System.Windows;

namespace FolderRenamer.Data
{
    /// <summary>
    /// Static fields shared by all code; the two path fields stay null until Process_FolderFile
    /// runs, and Src_Folder_Path is replaced by whatever Load_Option_OfProgram reads.
    /// </summary>
    public class Program_Setting
    {
        public static String Basic_DataFolder_Path;
        public static String SettingFile_PathFilename;
        /// <summary>
        /// Determine_EtcFolderFile_Path sets this back to the drive root on every call, whatever
        /// value it held.
        /// </summary>
        public static String Root_Folder_Path = @"C:";
        public static String Src_Folder_Path = @"C:";
        public static Boolean Is_Open_ModifiedFolder = true;

    }

    /// <summary>
    /// Holds no state of its own; every method reads or writes the static fields of
    /// Program_Setting, Curr_State or Hot_Key. Most methods catch their own exceptions and show
    /// them in a MessageBox instead of passing them on.
    /// </summary>
    public class Program_Setting_IO
    {
        /// <summary>
        /// Order matters here. The chosen data folder is created if it is missing before any file
        /// path is used. The file paths can only be built once Basic_DataFolder_Path is set.
        /// </summary>
        public void Process_FolderFile()
        {
            Determine_BasicFolder_Path();

            // A creation error is only shown, not thrown, so Determine_EtcFolderFile_Path still
            // runs and builds paths inside the chosen folder.
            Create_OneFolder(Program_Setting.Basic_DataFolder_Path);

            Determine_EtcFolderFile_Path();
        }

        public void Determine_EtcFolderFile_Path()
        {
            // Paths are joined with a literal backslash, so Basic_DataFolder_Path must not end
            // with one; every path Determine_BasicFolder_Path sets ends in \FolderRenamer.
            Program_Setting.SettingFile_PathFilename = Program_Setting.Basic_DataFolder_Path + @"\ProgramOption_Setting.txt";

            Program_Setting.Root_Folder_Path = @"C:";

            // The hotkey path is stored on Hot_Key, and the hotkey check, save and load methods
            // below read it from there.
            Hot_Key._HotKey_Saving_PathFilename = Program_Setting.Basic_DataFolder_Path + @"\HotKey_Setting.txt";
        }

        public void Create_OneFolder(String creating_folder_path)
        {
            // An existing folder is left untouched, and a failed creation only produces a message
            // box.
            if (!Directory.Exists(creating_folder_path))
            {
                try
                {
                    Directory.CreateDirectory(creating_folder_path);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
            }
        }

        /// <summary>
        /// Deletes the test file writabletest.txt from all four candidate data folders, whether or
        /// not one of them was chosen; what else they hold stays. Each failure is ignored so that
        /// the others are still tried.
        /// </summary>
        public void Delete_WritbleTest_FolderFile()
        {
            String checking_folder_path = "";

            // The four folders here are the same ones Determine_BasicFolder_Path probes, and the
            // order does not matter because each delete stands alone.
            checking_folder_path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData) + @"\FolderRenamer";

            if (Directory.Exists(checking_folder_path))
            {
                try
                {
                    File.Delete(checking_folder_path + @"\writabletest.txt");
                }
                catch
                {
                }
            }

            checking_folder_path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + @"\FolderRenamer";

            if (Directory.Exists(checking_folder_path))
            {
                try
                {
                    File.Delete(checking_folder_path + @"\writabletest.txt");
                }
                catch
                {
                }
            }

            checking_folder_path = @"C:\FolderRenamer";

            if (Directory.Exists(checking_folder_path))
            {
                try
                {
                    File.Delete(checking_folder_path + @"\writabletest.txt");
                }
                catch
                {
                }
            }

            checking_folder_path = @"c:\WindowFolder\FolderRenamer";

            if (Directory.Exists(checking_folder_path))
            {
                try
                {
                    File.Delete(checking_folder_path + @"\writabletest.txt");
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Only the first line is read. Anything other than exactly "3" deletes the file, and that
        /// includes an empty file, where ReadLine gives null. A later Load_Option_OfProgram then
        /// finds no file and the current field values stay. The using block closes the reader
        /// before the delete, so the file is no longer held open.
        /// </summary>
        public void Check_Version_OfProgramOptionFile()
        {
            String saved_version = "";

            try
            {
                if (File.Exists(Program_Setting.SettingFile_PathFilename))
                {
                    using (StreamReader sr = new StreamReader(Program_Setting.SettingFile_PathFilename))
                    {
                        saved_version = sr.ReadLine();
                    }

                    // "3" must match the first line Save_Option_OfProgram writes, or every saved
                    // file is deleted at the next check.
                    if (saved_version != "3")
                    {
                        FileInfo fi1 = new FileInfo(Program_Setting.SettingFile_PathFilename);

                        Boolean exist_file_programoptionfile = fi1.Exists;

                        if (exist_file_programoptionfile == true)
                        {
                            fi1.Delete();
                        }
                        else
                        {
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(@"Error while checking Program Option File  " + ex.ToString());
            }
        }

        /// <summary>
        /// Overwrites the file (append false) with a fixed layout: the version line "3", then a
        /// name line and a value line for each of six settings, 13 lines in all. Booleans are
        /// written by ToString as True or False. Load_Option_OfProgram reads these lines by
        /// position, so any change to their order or count here has to be made there too.
        /// </summary>
        public void Save_Option_OfProgram()
        {
            try
            {
                using (StreamWriter sw = new StreamWriter(Program_Setting.SettingFile_PathFilename, false))
                {
                    sw.WriteLine(@"3");

                    // The name lines are labels only; the loader skips them without comparing
                    // them.
                    sw.WriteLine(@"_Src_Folder_Path_List");
                    sw.WriteLine(Program_Setting.Src_Folder_Path);

                    sw.WriteLine(@"_Is_TopMenu_Visible");
                    sw.WriteLine(Curr_State._Is_TopMenu_Visible.ToString());

                    sw.WriteLine(@"_Is_SideMenu_Visible");
                    sw.WriteLine(Curr_State._Is_SideMenu_Visible.ToString());

                    sw.WriteLine(@"_Is_Clear_MainFileList_AfterRename");
                    sw.WriteLine(Curr_State._Is_Clear_MainFileList_AfterRename.ToString());

                    sw.WriteLine(@"_Is_Output_ModifyHistory");
                    sw.WriteLine(Curr_State._Is_Output_ModifyHistory.ToString());

                    sw.WriteLine(@"_Is_MinMaxNum_Empty_StringDelete1");
                    sw.WriteLine(Curr_State._Is_MinMaxNum_Empty_StringDelete1.ToString());

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(@"Error while saving Program Otion File  " + ex.ToString());
            }
        }

        /// <summary>
        /// Reads by position. The version line and each name line go into temp_str and are dropped,
        /// and each value line is assigned in the order Save_Option_OfProgram wrote it. The version
        /// is not checked here. Convert.ToBoolean accepts True or False in any case. If the file
        /// ends early, ReadLine returns null, which Convert.ToBoolean turns into false and
        /// Src_Folder_Path takes as null. Other text throws FormatException, which is caught below,
        /// so earlier fields are already updated and later ones keep their old values.
        /// </summary>
        public void Load_Option_OfProgram()
        {
            try
            {
                if (File.Exists(Program_Setting.SettingFile_PathFilename))
                {
                    using (StreamReader sr = new StreamReader(Program_Setting.SettingFile_PathFilename))
                    {
                        String temp_str = "";

                        // The first line is the version, read only to move past it.
                        temp_str = sr.ReadLine();

                        temp_str = sr.ReadLine();
                        Program_Setting.Src_Folder_Path = sr.ReadLine();

                        temp_str = sr.ReadLine();
                        Curr_State._Is_TopMenu_Visible = Convert.ToBoolean(sr.ReadLine());

                        temp_str = sr.ReadLine();
                        Curr_State._Is_SideMenu_Visible = Convert.ToBoolean(sr.ReadLine());

                        temp_str = sr.ReadLine();
                        Curr_State._Is_Clear_MainFileList_AfterRename = Convert.ToBoolean(sr.ReadLine());

                        temp_str = sr.ReadLine();
                        Curr_State._Is_Output_ModifyHistory = Convert.ToBoolean(sr.ReadLine());

                        temp_str = sr.ReadLine();
                        Curr_State._Is_MinMaxNum_Empty_StringDelete1 = Convert.ToBoolean(sr.ReadLine());
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(@"Error while loading Program Otion File  " + ex.ToString());
            }
        }

        /// <summary>
        /// Follows the same rule as the option file check, but with version "4" to match the line
        /// Save_HotKey_ToFile writes. The File.Exists test sits outside the try, so a missing file
        /// is skipped without a message.
        /// </summary>
        public void Check_Version_OfHotkey_SettingFile()
        {
            String saved_version = "";

            if (File.Exists(Hot_Key._HotKey_Saving_PathFilename))
            {
                try
                {
                    using (StreamReader sr = new StreamReader(Hot_Key._HotKey_Saving_PathFilename))
                    {
                        saved_version = sr.ReadLine();
                    }

                    if (saved_version != "4")
                    {
                        FileInfo fi1 = new FileInfo(Hot_Key._HotKey_Saving_PathFilename);

                        Boolean exist_file_programoptionfile = fi1.Exists;

                        if (exist_file_programoptionfile == true)
                        {
                            fi1.Delete();
                        }
                        else
                        {
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(@"Error while loading hotkey_setting file  " + ex.ToString());
                }
            }
        }

        /// <summary>
        /// Writes the version line, then one seven-line record per hotkey: the enabled flag, the
        /// position, the name, Ctrl, Shift, Alt, and the NormalKey member name from ToString. With
        /// _Total_Hotkey_Count of 3 the file has 1 + 3 × 7 = 22 lines. The seven lists need at
        /// least _Total_Hotkey_Count entries; otherwise indexing throws and the error is shown
        /// after part of the file has been written.
        /// </summary>
        public void Save_HotKey_ToFile()
        {
            try
            {
                using (StreamWriter sw = new StreamWriter(Hot_Key._HotKey_Saving_PathFilename, false))
                {
                    sw.WriteLine(@"4");

                    for (int i = 0; i < Hot_Key._Total_Hotkey_Count; i++)
                    {
                        sw.WriteLine(Hot_Key._Enable_List[i].ToString());

                        // The loop index is stored rather than _Index_List[i], so after a reload
                        // _Index_List[i] equals i.
                        sw.WriteLine(i.ToString());

                        sw.WriteLine(Hot_Key._Name_List[i]);

                        sw.WriteLine(Hot_Key._CombiKey_Ctrl_List[i].ToString());
                        sw.WriteLine(Hot_Key._CombiKey_Shift_List[i].ToString());
                        sw.WriteLine(Hot_Key._CombiKey_Alt_List[i].ToString());

                        sw.WriteLine(Hot_Key._NormalKey_List[i].ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(@"Error while saving hotkey_setting file  " + ex.ToString());
            }
        }

        /// <summary>
        /// Skips the version line without checking it, then fills records in file order until
        /// _Total_Hotkey_Count is reached or the stream ends.
        /// </summary>
        public void Load_HotKey_FromFile()
        {
            if (File.Exists(Hot_Key._HotKey_Saving_PathFilename))
            {
                try
                {
                    using (StreamReader sr = new StreamReader(Hot_Key._HotKey_Saving_PathFilename))
                    {
                        String temp_version = sr.ReadLine();

                        for (int i = 0; i < Hot_Key._Total_Hotkey_Count; i++)
                        {
                            // The end of the stream is tested only at record boundaries. A file
                            // with fewer records leaves the remaining entries unchanged. A record
                            // cut short gives null lines, which Convert.ToBoolean reads as false
                            // and Convert.ToInt32 as 0.
                            if (sr.EndOfStream)
                            {
                                break;
                            }
                            Hot_Key._Enable_List[i] = Convert.ToBoolean(sr.ReadLine());
                            Hot_Key._Index_List[i] = Convert.ToInt32(sr.ReadLine());

                            Hot_Key._Name_List[i] = sr.ReadLine();

                            Hot_Key._CombiKey_Ctrl_List[i] = Convert.ToBoolean(sr.ReadLine());
                            Hot_Key._CombiKey_Shift_List[i] = Convert.ToBoolean(sr.ReadLine());
                            Hot_Key._CombiKey_Alt_List[i] = Convert.ToBoolean(sr.ReadLine());

                            // The text must name a NormalKey member as Save_HotKey_ToFile wrote
                            // it; a null or unknown value throws and stops loading at this record,
                            // with earlier records already applied.
                            Hot_Key._NormalKey_List[i] = (NormalKey)Enum.Parse(typeof(NormalKey), sr.ReadLine());
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(@"Error while loading hotkey_setting file  " + ex.ToString());
                }
            }
        }

        /// <summary>
        /// All four checks run before any choice is made, so each candidate folder is created if
        /// missing and written to every time. Priority order: the fixed WindowFolder path, then
        /// LocalApplicationData, then Personal, then C:\FolderRenamer. That last path is also used
        /// when every check fails, so a path is always set, even if it is not writable.
        /// </summary>
        void Determine_BasicFolder_Path()
        {
            // The calls run in a different order from the priority checked below; since all four
            // always run, the order only affects when each folder is probed, not which path is
            // chosen.
            Boolean bool_create_writefolder_result_by_envpath = Check_WriteAuthority_By_Env();
            Boolean bool_create_writefolder_result_by_driveCpath = Check_WriteAuthority_By_LocalDrive();
            Boolean bool_create_writefolder_result_by_userpath = Check_WriteAuthority_By_User();
            Boolean bool_create_writefolder_result_by_vipdrive_virtual = Check_WriteAuthority_VipDrive_Virtual();

            // For example, if this check fails and the LocalApplicationData check passes, the next
            // branch takes that path even when Personal and C:\FolderRenamer also passed.
            if (bool_create_writefolder_result_by_envpath == true)
            {
                Program_Setting.Basic_DataFolder_Path = @"c:\WindowFolder\FolderRenamer";

                // Only the test files are deleted; the chosen folder keeps its settings files.
                Delete_WritbleTest_FolderFile();

                return;
            }

            if (bool_create_writefolder_result_by_driveCpath == true)
            {
                Program_Setting.Basic_DataFolder_Path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData) + @"\FolderRenamer";

                Delete_WritbleTest_FolderFile();

                return;
            }

            if (bool_create_writefolder_result_by_userpath == true)
            {
                Program_Setting.Basic_DataFolder_Path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + @"\FolderRenamer";

                Delete_WritbleTest_FolderFile();

                return;
            }

            if (bool_create_writefolder_result_by_vipdrive_virtual == true)
            {
                Program_Setting.Basic_DataFolder_Path = @"C:\FolderRenamer";

                Delete_WritbleTest_FolderFile();

                return;
            }
            else
            {
                Program_Setting.Basic_DataFolder_Path = @"C:\FolderRenamer";

                Delete_WritbleTest_FolderFile();
            }
        }

        /// <summary>
        /// Returns true only if the folder can be created and a test file written inside it. An
        /// existing folder is kept with everything in it. Any failure
        /// in either step just gives false.
        /// </summary>
        Boolean Check_WriteAuthority_By_Env()
        {
            String vip_basic_datafolder_path = @"c:\WindowFolder\FolderRenamer";

            String test_writefilename = @"c:\WindowFolder\FolderRenamer\writabletest.txt";

            Boolean bool_exist_folder_result = false;
            Boolean bool_exist_file_result = false;

            // Both branches call CreateDirectory, which returns without error for a folder that
            // already exists, so the flag becomes true in either case unless the call throws, for
            // example for lack of access.
            if (Directory.Exists(vip_basic_datafolder_path))
            {
                try
                {
                    Directory.CreateDirectory(vip_basic_datafolder_path);

                    bool_exist_folder_result = true;
                }
                catch
                {
                    bool_exist_folder_result = false;
                }
            }
            else if (Directory.Exists(vip_basic_datafolder_path) == false)
            {
                try
                {
                    Directory.CreateDirectory(vip_basic_datafolder_path);

                    bool_exist_folder_result = true;
                }
                catch
                {
                    bool_exist_folder_result = false;
                }
            }

            // An existing test file is deleted and then written again, so the check needs both
            // delete and write access; a read-only test file makes the delete throw and the result
            // false.
            if (File.Exists(test_writefilename))
            {
                try
                {
                    FileInfo fi1 = new FileInfo(test_writefilename);

                    if (fi1.Exists)
                    {
                        fi1.Delete();
                    }

                    using (StreamWriter sw = new StreamWriter(test_writefilename, false))
                    {
                        sw.WriteLine(@"Test");
                    }

                    bool_exist_file_result = true;
                }
                catch
                {
                    bool_exist_file_result = false;
                }
            }
            else if (File.Exists(test_writefilename) == false)
            {
                // The write is tried even when the folder step failed; it then throws for the
                // missing folder and the result stays false.
                try
                {
                    using (StreamWriter sw = new StreamWriter(test_writefilename, false))
                    {
                        sw.WriteLine(@"Test");
                    }

                    bool_exist_file_result = true;
                }
                catch
                {
                    bool_exist_file_result = false;
                }
            }

            // Both steps must succeed; a folder that exists but rejects the write still gives
            // false.
            if (bool_exist_folder_result == true)
            {
                if (bool_exist_file_result == true)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Runs the same two-step probe as Check_WriteAuthority_By_Env on FolderRenamer under the
        /// user's Personal folder. It leaves the folder and writabletest.txt in place until
        /// Delete_WritbleTest_FolderFile removes the file.
        /// </summary>
        Boolean Check_WriteAuthority_By_User()
        {
            String vip_basic_datafolder_path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + @"\FolderRenamer";

            String test_writefilename = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + @"\FolderRenamer\writabletest.txt";

            Boolean bool_exist_folder_result = false;
            Boolean bool_exist_file_result = false;

            if (Directory.Exists(vip_basic_datafolder_path))
            {
                try
                {
                    Directory.CreateDirectory(vip_basic_datafolder_path);

                    bool_exist_folder_result = true;
                }
                catch
                {
                    bool_exist_folder_result = false;
                }
            }
            else if (Directory.Exists(vip_basic_datafolder_path) == false)
            {
                try
                {
                    Directory.CreateDirectory(vip_basic_datafolder_path);

                    bool_exist_folder_result = true;
                }
                catch
                {
                    bool_exist_folder_result = false;
                }
            }

            if (File.Exists(test_writefilename))
            {
                try
                {
                    FileInfo fi1 = new FileInfo(test_writefilename);

                    if (fi1.Exists)
                    {
                        fi1.Delete();
                    }

                    using (StreamWriter sw = new StreamWriter(test_writefilename, false))
                    {
                        sw.WriteLine(@"Test");
                    }

                    bool_exist_file_result = true;
                }
                catch
                {
                    bool_exist_file_result = false;
                }
            }
            else if (File.Exists(test_writefilename) == false)
            {
                try
                {
                    using (StreamWriter sw = new StreamWriter(test_writefilename, false))
                    {
                        sw.WriteLine(@"Test");
                    }

                    bool_exist_file_result = true;
                }
                catch
                {
                    bool_exist_file_result = false;
                }
            }

            if (bool_exist_folder_result == true)
            {
                if (bool_exist_file_result == true)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Runs the same probe on FolderRenamer under LocalApplicationData.
        /// Determine_BasicFolder_Path uses that path when this returns true and the WindowFolder
        /// check has failed.
        /// </summary>
        Boolean Check_WriteAuthority_By_LocalDrive()
        {
            String vip_basic_datafolder_path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData) + @"\FolderRenamer";

            String test_writefilename = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData) + @"\FolderRenamer\writabletest.txt";

            Boolean bool_exist_folder_result = false;
            Boolean bool_exist_file_result = false;

            if (Directory.Exists(vip_basic_datafolder_path))
            {
                try
                {
                    Directory.CreateDirectory(vip_basic_datafolder_path);

                    bool_exist_folder_result = true;
                }
                catch
                {
                    bool_exist_folder_result = false;
                }
            }
            else if (Directory.Exists(vip_basic_datafolder_path) == false)
            {
                try
                {
                    Directory.CreateDirectory(vip_basic_datafolder_path);

                    bool_exist_folder_result = true;
                }
                catch
                {
                    bool_exist_folder_result = false;
                }
            }

            if (File.Exists(test_writefilename))
            {
                try
                {
                    FileInfo fi1 = new FileInfo(test_writefilename);

                    if (fi1.Exists)
                    {
                        fi1.Delete();
                    }

                    using (StreamWriter sw = new StreamWriter(test_writefilename, false))
                    {
                        sw.WriteLine(@"Test");
                    }

                    bool_exist_file_result = true;
                }
                catch
                {
                    bool_exist_file_result = false;
                }
            }
            else if (File.Exists(test_writefilename) == false)
            {
                try
                {
                    using (StreamWriter sw = new StreamWriter(test_writefilename, false))
                    {
                        sw.WriteLine(@"Test");
                    }

                    bool_exist_file_result = true;
                }
                catch
                {
                    bool_exist_file_result = false;
                }
            }

            // False here covers a failed folder step, a failed write, or both.
            if (bool_exist_folder_result == true)
            {
                if (bool_exist_file_result == true)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Runs the same two-step probe on C:\FolderRenamer, the candidate with the lowest
        /// priority.
        /// </summary>
        Boolean Check_WriteAuthority_VipDrive_Virtual()
        {
            String vip_basic_datafolder_path = @"C:\FolderRenamer";

            String test_writefilename = @"C:\FolderRenamer\writabletest.txt";

            Boolean bool_exist_folder_result = false;
            Boolean bool_exist_file_result = false;

            if (Directory.Exists(vip_basic_datafolder_path))
            {
                try
                {
                    Directory.CreateDirectory(vip_basic_datafolder_path);

                    bool_exist_folder_result = true;
                }
                catch
                {
                    bool_exist_folder_result = false;
                }
            }
            else if (Directory.Exists(vip_basic_datafolder_path) == false)
            {
                try
                {
                    Directory.CreateDirectory(vip_basic_datafolder_path);

                    bool_exist_folder_result = true;
                }
                catch
                {
                    bool_exist_folder_result = false;
                }
            }

            // Because Determine_BasicFolder_Path runs all four probes, C:\FolderRenamer is created
            // where possible and gets a test file even when a folder with higher priority is
            // chosen.
            if (File.Exists(test_writefilename))
            {
                try
                {
                    FileInfo fi1 = new FileInfo(test_writefilename);

                    if (fi1.Exists)
                    {
                        fi1.Delete();
                    }

                    using (StreamWriter sw = new StreamWriter(test_writefilename, false))
                    {
                        sw.WriteLine(@"Test");
                    }

                    bool_exist_file_result = true;
                }
                catch
                {
                    bool_exist_file_result = false;
                }
            }
            else if (File.Exists(test_writefilename) == false)
            {
                try
                {
                    using (StreamWriter sw = new StreamWriter(test_writefilename, false))
                    {
                        sw.WriteLine(@"Test");
                    }

                    bool_exist_file_result = true;
                }
                catch
                {
                    bool_exist_file_result = false;
                }
            }

            // True needs both the folder step and the test file write to succeed, as in the other
            // three probes.
            if (bool_exist_folder_result == true)
            {
                if (bool_exist_file_result == true)
                {
                    return true;
                }
            }

            return false;
        }
    }
}
