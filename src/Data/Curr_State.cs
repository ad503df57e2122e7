/*
 * Holds the current option choices as static fields with their starting defaults, so they are
 * shared by all code without creating an instance. Of these fields, only the five Booleans are
 * written by Save_Option_OfProgram and read back by Load_Option_OfProgram.
 */
using System;

namespace FolderRenamer.Data
{
    public class Curr_State
    {
        public static MoveStringKind _MoveString_Kind = MoveStringKind.Standard_Digit;
        public static MoveStirngLocation _MoveString_Location = MoveStirngLocation.StandardChar_Front;
        /// <summary>
        /// This flag comes from the option file's last value line, so its default holds only when
        /// that file is missing or was deleted by the version check.
        /// </summary>
        public static Boolean _Is_MinMaxNum_Empty_StringDelete1 = true;
        public static SpaceProcess _Space_Process_Kind = SpaceProcess.Remove_ForeFront;

        public static DigitCountMode _Digit_Count_Mode = DigitCountMode.Auto;

        public static AddNumberDigit _AddNumber_Digit = AddNumberDigit.Fill_Zero;
        public static AddNumberLocation _AddNumber_Location = AddNumberLocation.NameAfter;

        public static AddNumberKind _AddNumber_Kind = AddNumberKind.Num_One;
        public static ChangeUpperLowerCase _Change_UpperLower_Case = ChangeUpperLowerCase.AllUpper;

        public static FolderTimeToFoldernameMode _FolderTime_ToFoldername_Mode = FolderTimeToFoldernameMode.Creation_DateTime;

        public static FolderTimeToFoldernameLocation _FolderTimeToFoldername_Location = FolderTimeToFoldernameLocation.After;

        public static ModifyMode _Modify_Mode = ModifyMode.Modify_AllFolder;

        /// <summary>
        /// These four defaults hold until Load_Option_OfProgram finds a saved file, whose values
        /// then replace them.
        /// </summary>
        public static Boolean _Is_TopMenu_Visible = true;
        public static Boolean _Is_SideMenu_Visible = true;
        public static Boolean _Is_Clear_MainFileList_AfterRename = false;
        public static Boolean _Is_Output_ModifyHistory = true;
    }
}
