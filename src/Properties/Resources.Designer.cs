//------------------------------------------------------------------------------
// 단축키 이름 (Resources.resx)
//------------------------------------------------------------------------------

namespace FolderRenamer.Properties
{
    using System.Globalization;
    using System.Resources;

    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("FolderRenamer.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static CultureInfo Culture { get; set; }

        internal static string key_AddFolder
        {
            get { return ResourceManager.GetString("key_AddFolder", Culture); }
        }

        internal static string key_Undo
        {
            get { return ResourceManager.GetString("key_Undo", Culture); }
        }

        internal static string key_Redo
        {
            get { return ResourceManager.GetString("key_Redo", Culture); }
        }

        internal static string key_Up
        {
            get { return ResourceManager.GetString("key_Up", Culture); }
        }

        internal static string key_Down
        {
            get { return ResourceManager.GetString("key_Down", Culture); }
        }

        internal static string key_SortList
        {
            get { return ResourceManager.GetString("key_SortList", Culture); }
        }

        internal static string key_Delete
        {
            get { return ResourceManager.GetString("key_Delete", Culture); }
        }

        internal static string key_AllDelete
        {
            get { return ResourceManager.GetString("key_AllDelete", Culture); }
        }

        internal static string key_Run
        {
            get { return ResourceManager.GetString("key_Run", Culture); }
        }

        internal static string key_Exit
        {
            get { return ResourceManager.GetString("key_Exit", Culture); }
        }

        internal static string key_Replace_String
        {
            get { return ResourceManager.GetString("key_Replace_String", Culture); }
        }

        internal static string key_Add_Start_String
        {
            get { return ResourceManager.GetString("key_Add_Start_String", Culture); }
        }

        internal static string key_Add_Last_String
        {
            get { return ResourceManager.GetString("key_Add_Last_String", Culture); }
        }

        internal static string key_Delete_Range_String1
        {
            get { return ResourceManager.GetString("key_Delete_Range_String1", Culture); }
        }

        internal static string key_Delete_Range_String2
        {
            get { return ResourceManager.GetString("key_Delete_Range_String2", Culture); }
        }

        internal static string key_Add_Number
        {
            get { return ResourceManager.GetString("key_Add_Number", Culture); }
        }

        internal static string key_ChangeUpperLowerCase
        {
            get { return ResourceManager.GetString("key_ChangeUpperLowerCase", Culture); }
        }

        internal static string key_ChangeLocation
        {
            get { return ResourceManager.GetString("key_ChangeLocation", Culture); }
        }

        internal static string key_Language_Translate
        {
            get { return ResourceManager.GetString("key_Language_Translate", Culture); }
        }

        internal static string key_Modify_Direct
        {
            get { return ResourceManager.GetString("key_Modify_Direct", Culture); }
        }

        internal static string key_Insert_String
        {
            get { return ResourceManager.GetString("key_Insert_String", Culture); }
        }

        internal static string key_Move_String
        {
            get { return ResourceManager.GetString("key_Move_String", Culture); }
        }

        internal static string key_DateTime_ToFoldername
        {
            get { return ResourceManager.GetString("key_DateTime_ToFoldername", Culture); }
        }

        internal static string key_Delete_String
        {
            get { return ResourceManager.GetString("key_Delete_String", Culture); }
        }

        internal static string key_Num_ToDigitNum
        {
            get { return ResourceManager.GetString("key_Num_ToDigitNum", Culture); }
        }

        internal static string key_Split_String
        {
            get { return ResourceManager.GetString("key_Split_String", Culture); }
        }

        internal static string key_Regular_Expression
        {
            get { return ResourceManager.GetString("key_Regular_Expression", Culture); }
        }

        internal static string key_Increase_Number
        {
            get { return ResourceManager.GetString("key_Increase_Number", Culture); }
        }

        internal static string key_Process_Space
        {
            get { return ResourceManager.GetString("key_Process_Space", Culture); }
        }
    }
}
