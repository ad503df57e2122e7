/*
 * Holds the default shortcut key table as parallel static lists, where position n in every list
 * describes hotkey n, and turns one entry into display text. Each Set_ method appends 30 defaults
 * to one list, so each must run once on empty lists before Get_Hotkey_WithKeyNum reads an index.
 * Calling one again appends a second block and leaves the first 30 entries as they were.
 * Get_Hotkey_WithKeyNum reads the name, modifier and key lists at one index and joins the active
 * modifiers and the key into a string such as "Ctrl + Shift + Insert".
 */
using System.Collections.Generic;

namespace FolderRenamer.Etc_1.Shortcut_Key
{
    /// <summary>
    /// Every member is static, so the lists are program-wide state; any code that fills or edits
    /// them changes the table that every caller sees.
    /// </summary>
    public class Hot_Key
    {
        /// <summary>
        /// A relative path, so when it is passed unchanged to .NET file APIs it resolves against
        /// the process's current directory, not the executable's folder.
        /// </summary>
        public static string _HotKey_Saving_PathFilename = $@"1.Data\02.Mod_Group\10.Shortcut_Key\ShortcutKey.json";

        //설정값
        public static List<bool> _Enable_List = new List<bool>();
        /// <summary>
        /// Set_Index fills this with 0 to 29, so each entry equals its own position while the lists
        /// keep their default order.
        /// </summary>
        public static List<int> _Index_List = new List<int>();
        public static List<string> _Name_List = new List<string>();
        /// <summary>
        /// Modifier flags per hotkey; Get_Hotkey_WithKeyNum adds "Ctrl + ", "Shift + " or "Alt + "
        /// for each true entry at the requested index.
        /// </summary>
        public static List<bool> _CombiKey_Ctrl_List = new List<bool>();
        public static List<bool> _CombiKey_Shift_List = new List<bool>();
        public static List<bool> _CombiKey_Alt_List = new List<bool>();

        /// <summary>
        /// The non-modifier key of each hotkey; Number_0 to Number_9 are shown as "Num0" to "Num9"
        /// rather than by their enum names.
        /// </summary>
        public static List<NormalKey> _NormalKey_List = new List<NormalKey>();

        /// <summary>
        /// Every Set_ method appends exactly 30 entries, which keeps the lists aligned. Set_Index
        /// reads this value directly, while the other methods hardcode their entries and would need
        /// matching edits if it changed.
        /// </summary>
        public static readonly int _Total_Hotkey_Count = 30;

        /// <summary>
        /// Appends 30 true values in three groups of ten, which enables every default hotkey;
        /// Get_Hotkey_WithKeyNum does not read this list.
        /// </summary>
        public static void Set_DefaultEnable()
        {
            //1
            _Enable_List.Add(true);
            _Enable_List.Add(true);
            _Enable_List.Add(true);
            _Enable_List.Add(true);
            _Enable_List.Add(true);
            _Enable_List.Add(true);
            _Enable_List.Add(true);
            _Enable_List.Add(true);
            _Enable_List.Add(true);
            _Enable_List.Add(true);

            //2
            _Enable_List.Add(true);
            _Enable_List.Add(true);
            _Enable_List.Add(true);
            _Enable_List.Add(true);
            _Enable_List.Add(true);
            _Enable_List.Add(true);
            _Enable_List.Add(true);
            _Enable_List.Add(true);
            _Enable_List.Add(true);
            _Enable_List.Add(true);

            //3
            _Enable_List.Add(true);
            _Enable_List.Add(true);
            _Enable_List.Add(true);
            _Enable_List.Add(true);
            _Enable_List.Add(true);
            _Enable_List.Add(true);
            _Enable_List.Add(true);
            _Enable_List.Add(true);
            _Enable_List.Add(true);
            _Enable_List.Add(true);
        }

        /// <summary>
        /// Appends the positions 0 to 29, one per hotkey, in the same order as the other lists.
        /// </summary>
        public static void Set_Index()
        {
            for(int a = 0; a < _Total_Hotkey_Count; a++)
            {
                _Index_List.Add(a);
            }
        }

        /// <summary>
        /// Appends one resource string per hotkey, and the order fixes which action each index
        /// stands for: index 0 is key_AddFolder and index 8 is key_Run. Keep this list in step with
        /// the modifier and key lists below.
        /// </summary>
        public static void Set_DefaultName()
        {
            _Name_List.Add(Properties.Resources.key_AddFolder);
            _Name_List.Add(Properties.Resources.key_Undo);
            _Name_List.Add(Properties.Resources.key_Redo);
            _Name_List.Add(Properties.Resources.key_Up);
            _Name_List.Add(Properties.Resources.key_Down);
            _Name_List.Add(Properties.Resources.key_SortList);
            _Name_List.Add(Properties.Resources.key_Delete);
            _Name_List.Add(Properties.Resources.key_AllDelete);
            _Name_List.Add(Properties.Resources.key_Run);
            _Name_List.Add(Properties.Resources.key_Exit);
            _Name_List.Add(Properties.Resources.key_Replace_String);
            _Name_List.Add(Properties.Resources.key_Add_Start_String);
            _Name_List.Add(Properties.Resources.key_Add_Last_String);
            _Name_List.Add(Properties.Resources.key_Delete_Range_String1);
            _Name_List.Add(Properties.Resources.key_Delete_Range_String2);
            _Name_List.Add(Properties.Resources.key_Add_Number);
            _Name_List.Add(Properties.Resources.key_ChangeUpperLowerCase);
            _Name_List.Add(Properties.Resources.key_ChangeLocation);
            _Name_List.Add(Properties.Resources.key_Language_Translate);
            _Name_List.Add(Properties.Resources.key_Modify_Direct);
            _Name_List.Add(Properties.Resources.key_Insert_String);
            _Name_List.Add(Properties.Resources.key_Move_String);
            _Name_List.Add(Properties.Resources.key_DateTime_ToFoldername);
            _Name_List.Add(Properties.Resources.key_Delete_String);
            _Name_List.Add(Properties.Resources.key_Num_ToDigitNum);
            _Name_List.Add(Properties.Resources.key_Split_String);
            _Name_List.Add(Properties.Resources.key_Regular_Expression);
            _Name_List.Add(Properties.Resources.key_Increase_Number);
            _Name_List.Add(Properties.Resources.key_Process_Space);
            // This final entry brings the name list to 30 entries, so index 29 lines up with the
            // other lists.
            _Name_List.Add("");
        }

        /// <summary>
        /// Ctrl defaults: true for indexes 0 to 5, 7, 8 and 18, and false for every other index.
        /// </summary>
        public static void Set_DefaultCtrl()
        {
            _CombiKey_Ctrl_List.Add(true);
            _CombiKey_Ctrl_List.Add(true);
            _CombiKey_Ctrl_List.Add(true);
            _CombiKey_Ctrl_List.Add(true);
            _CombiKey_Ctrl_List.Add(true);
            _CombiKey_Ctrl_List.Add(true);
            _CombiKey_Ctrl_List.Add(false);
            _CombiKey_Ctrl_List.Add(true);
            _CombiKey_Ctrl_List.Add(true);
            _CombiKey_Ctrl_List.Add(false);
            _CombiKey_Ctrl_List.Add(false);
            _CombiKey_Ctrl_List.Add(false);
            _CombiKey_Ctrl_List.Add(false);
            _CombiKey_Ctrl_List.Add(false);
            _CombiKey_Ctrl_List.Add(false);
            _CombiKey_Ctrl_List.Add(false);
            _CombiKey_Ctrl_List.Add(false);
            _CombiKey_Ctrl_List.Add(false);
            _CombiKey_Ctrl_List.Add(true);
            _CombiKey_Ctrl_List.Add(false);
            _CombiKey_Ctrl_List.Add(false);
            _CombiKey_Ctrl_List.Add(false);
            _CombiKey_Ctrl_List.Add(false);
            _CombiKey_Ctrl_List.Add(false);
            _CombiKey_Ctrl_List.Add(false);
            _CombiKey_Ctrl_List.Add(false);
            _CombiKey_Ctrl_List.Add(false);
            _CombiKey_Ctrl_List.Add(false);
            _CombiKey_Ctrl_List.Add(false);
            _CombiKey_Ctrl_List.Add(false);
        }
        /// <summary>
        /// Shift defaults: true only at indexes 0, 7, 8, 23, 26 and 29.
        /// </summary>
        public static void Set_DefaultShift()
        {
            _CombiKey_Shift_List.Add(true);
            _CombiKey_Shift_List.Add(false);
            _CombiKey_Shift_List.Add(false);
            _CombiKey_Shift_List.Add(false);
            _CombiKey_Shift_List.Add(false);
            _CombiKey_Shift_List.Add(false);
            _CombiKey_Shift_List.Add(false);
            _CombiKey_Shift_List.Add(true);
            _CombiKey_Shift_List.Add(true);
            _CombiKey_Shift_List.Add(false);
            _CombiKey_Shift_List.Add(false);
            _CombiKey_Shift_List.Add(false);
            _CombiKey_Shift_List.Add(false);
            _CombiKey_Shift_List.Add(false);
            _CombiKey_Shift_List.Add(false);
            _CombiKey_Shift_List.Add(false);
            _CombiKey_Shift_List.Add(false);
            _CombiKey_Shift_List.Add(false);
            _CombiKey_Shift_List.Add(false);
            _CombiKey_Shift_List.Add(false);
            _CombiKey_Shift_List.Add(false);
            _CombiKey_Shift_List.Add(false);
            _CombiKey_Shift_List.Add(false);
            _CombiKey_Shift_List.Add(true);
            _CombiKey_Shift_List.Add(false);
            _CombiKey_Shift_List.Add(false);
            _CombiKey_Shift_List.Add(true);
            _CombiKey_Shift_List.Add(false);
            _CombiKey_Shift_List.Add(false);
            _CombiKey_Shift_List.Add(true);
        }
        /// <summary>
        /// Alt defaults: false for indexes 0 to 8 and true for 9 to 29, so every default hotkey
        /// from index 9 on uses Alt.
        /// </summary>
        public static void Set_DefaultAlt()
        {
            _CombiKey_Alt_List.Add(false);
            _CombiKey_Alt_List.Add(false);
            _CombiKey_Alt_List.Add(false);
            _CombiKey_Alt_List.Add(false);
            _CombiKey_Alt_List.Add(false);
            _CombiKey_Alt_List.Add(false);
            _CombiKey_Alt_List.Add(false);
            _CombiKey_Alt_List.Add(false);
            _CombiKey_Alt_List.Add(false);
            _CombiKey_Alt_List.Add(true);
            _CombiKey_Alt_List.Add(true);
            _CombiKey_Alt_List.Add(true);
            _CombiKey_Alt_List.Add(true);
            _CombiKey_Alt_List.Add(true);
            _CombiKey_Alt_List.Add(true);
            _CombiKey_Alt_List.Add(true);
            _CombiKey_Alt_List.Add(true);
            _CombiKey_Alt_List.Add(true);
            _CombiKey_Alt_List.Add(true);
            _CombiKey_Alt_List.Add(true);
            _CombiKey_Alt_List.Add(true);
            _CombiKey_Alt_List.Add(true);
            _CombiKey_Alt_List.Add(true);
            _CombiKey_Alt_List.Add(true);
            _CombiKey_Alt_List.Add(true);
            _CombiKey_Alt_List.Add(true);
            _CombiKey_Alt_List.Add(true);
            _CombiKey_Alt_List.Add(true);
            _CombiKey_Alt_List.Add(true);
            _CombiKey_Alt_List.Add(true);
        }

        /// <summary>
        /// A key may repeat across indexes because the modifiers tell the entries apart. Index 8 is
        /// Ctrl + Shift + R, index 10 is Alt + R and index 26 is Shift + Alt + R. Likewise, index 6
        /// is a plain Delete and index 7 is Ctrl + Shift + Delete.
        /// </summary>
        public static void Set_DefaultNormalkey()
        {
            _NormalKey_List.Add(NormalKey.Insert);
            _NormalKey_List.Add(NormalKey.Z);
            _NormalKey_List.Add(NormalKey.Y);
            _NormalKey_List.Add(NormalKey.I);
            _NormalKey_List.Add(NormalKey.K);
            _NormalKey_List.Add(NormalKey.L);
            _NormalKey_List.Add(NormalKey.Delete);
            _NormalKey_List.Add(NormalKey.Delete);
            _NormalKey_List.Add(NormalKey.R);
            _NormalKey_List.Add(NormalKey.X);
            _NormalKey_List.Add(NormalKey.R);
            _NormalKey_List.Add(NormalKey.A);
            _NormalKey_List.Add(NormalKey.L);
            _NormalKey_List.Add(NormalKey.Number_1);
            _NormalKey_List.Add(NormalKey.Number_2);
            _NormalKey_List.Add(NormalKey.N);
            _NormalKey_List.Add(NormalKey.C);
            _NormalKey_List.Add(NormalKey.G);
            _NormalKey_List.Add(NormalKey.T);
            _NormalKey_List.Add(NormalKey.Number_7);
            _NormalKey_List.Add(NormalKey.Number_3);
            _NormalKey_List.Add(NormalKey.M);
            _NormalKey_List.Add(NormalKey.Number_4);
            _NormalKey_List.Add(NormalKey.D);
            _NormalKey_List.Add(NormalKey.Number_5);
            _NormalKey_List.Add(NormalKey.P);
            _NormalKey_List.Add(NormalKey.R);
            _NormalKey_List.Add(NormalKey.I);
            _NormalKey_List.Add(NormalKey.Q);
            _NormalKey_List.Add(NormalKey.Number_7);
        }

        /// <summary>
        /// key_num must be from 0 to one less than the Count of the name, Ctrl, Shift, Alt and key
        /// lists, or the List indexer throws ArgumentOutOfRangeException, so the lists must be
        /// filled first. Modifiers always appear in the order Ctrl, Shift, Alt.
        /// </summary>
        public static string Get_Hotkey_WithKeyNum(int key_num)
        {
            string Result_ctrl = "";
            string Result_shift = "";
            string Result_alt = "";
            string Result_key = "";

            // Each of the five lists is indexed directly with key_num, so all of them must hold an
            // entry at this position before any text is built.
            string Name = _Name_List[key_num];
            bool Use_ctrl = _CombiKey_Ctrl_List[key_num];
            bool Use_shift = _CombiKey_Shift_List[key_num];
            bool Use_alt = _CombiKey_Alt_List[key_num];
            NormalKey Normalkey = _NormalKey_List[key_num];

            // Each modifier adds its own fragment or stays empty, which keeps the " + " separators
            // correct for any combination of flags.
            if (Use_ctrl)
                Result_ctrl = "Ctrl + ";
            if (Use_shift)
                Result_shift = "Shift + ";
            if (Use_alt)
                Result_alt = "Alt + ";

            // For example, index 13 has Ctrl and Shift false, Alt true and key Number_1, which
            // gives "" + "" + "Alt + " + "Num1" = "Alt + Num1".
            switch (Normalkey)
            {
                case NormalKey.Number_0: Result_key = "Num0"; break;
                case NormalKey.Number_1: Result_key = "Num1"; break;
                case NormalKey.Number_2: Result_key = "Num2"; break;
                case NormalKey.Number_3: Result_key = "Num3"; break;
                case NormalKey.Number_4: Result_key = "Num4"; break;
                case NormalKey.Number_5: Result_key = "Num5"; break;
                case NormalKey.Number_6: Result_key = "Num6"; break;
                case NormalKey.Number_7: Result_key = "Num7"; break;
                case NormalKey.Number_8: Result_key = "Num8"; break;
                case NormalKey.Number_9: Result_key = "Num9"; break;
                // Every other key uses its enum member name as written, so Insert gives "Insert"
                // and Z gives "Z".
                default: Result_key = Normalkey.ToString(); break;
            }

            // With no modifiers the result is just the key, so index 6 returns "Delete". Index 18
            // returns "Ctrl + Alt + T" and index 29 returns "Shift + Alt + Num7".
            return Result_ctrl + Result_shift + Result_alt + Result_key;
        }
    }
}
