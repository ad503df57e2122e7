//------------------------------------------------------------------------------
// 화면 문자열 (Lang.resx)
//------------------------------------------------------------------------------

namespace FolderRenamer.Multi_Language
{
    using System.Globalization;
    using System.Resources;

    internal class Lang
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("FolderRenamer.Multi_Language.Lang", typeof(Lang).Assembly);
                }
                return resourceMan;
            }
        }

        internal static CultureInfo Culture { get; set; }

        internal static string Valid_Csv
        {
            get { return ResourceManager.GetString("Valid_Csv", Culture); }
        }

        internal static string Valid_CannotReadFile
        {
            get { return ResourceManager.GetString("Valid_CannotReadFile", Culture); }
        }

        internal static string Cap_Error
        {
            get { return ResourceManager.GetString("Cap_Error", Culture); }
        }

        internal static string Valid_NotEnter_SrcPath
        {
            get { return ResourceManager.GetString("Valid_NotEnter_SrcPath", Culture); }
        }

        internal static string Valid_NotExist_Csv_File
        {
            get { return ResourceManager.GetString("Valid_NotExist_Csv_File", Culture); }
        }

        internal static string Valid_Empty_Abc
        {
            get { return ResourceManager.GetString("Valid_Empty_Abc", Culture); }
        }

        internal static string Valid_NotNumber
        {
            get { return ResourceManager.GetString("Valid_NotNumber", Culture); }
        }

        internal static string Rename_f
        {
            get { return ResourceManager.GetString("Rename_f", Culture); }
        }

        internal static string Add_Increase_Decrease_Number
        {
            get { return ResourceManager.GetString("Add_Increase_Decrease_Number", Culture); }
        }

        internal static string Front_f
        {
            get { return ResourceManager.GetString("Front_f", Culture); }
        }

        internal static string Back_f
        {
            get { return ResourceManager.GetString("Back_f", Culture); }
        }

        internal static string Have_Added
        {
            get { return ResourceManager.GetString("Have_Added", Culture); }
        }

        internal static string Front
        {
            get { return ResourceManager.GetString("Front", Culture); }
        }

        internal static string Back
        {
            get { return ResourceManager.GetString("Back", Culture); }
        }

        internal static string Dest_Item
        {
            get { return ResourceManager.GetString("Dest_Item", Culture); }
        }

        internal static string Edit_dest_items
        {
            get { return ResourceManager.GetString("Edit_dest_items", Culture); }
        }
    }
}
