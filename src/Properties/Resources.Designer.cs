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

        internal static string key_insert
        {
            get { return ResourceManager.GetString("key_insert", Culture); }
        }

        internal static string key_Checkvideodownloader
        {
            get { return ResourceManager.GetString("key_Checkvideodownloader", Culture); }
        }

        internal static string key_Cleanmkv
        {
            get { return ResourceManager.GetString("key_Cleanmkv", Culture); }
        }

        internal static string key_pahealreencode
        {
            get { return ResourceManager.GetString("key_pahealreencode", Culture); }
        }

        internal static string key_Youtubetitlerenamer
        {
            get { return ResourceManager.GetString("key_Youtubetitlerenamer", Culture); }
        }

        internal static string key_Schedule
        {
            get { return ResourceManager.GetString("key_Schedule", Culture); }
        }

        internal static string key_Delete
        {
            get { return ResourceManager.GetString("key_Delete", Culture); }
        }

        internal static string key_mousefo1lder
        {
            get { return ResourceManager.GetString("key_mousefo1lder", Culture); }
        }

        internal static string key_Restarttranscodingvideos
        {
            get { return ResourceManager.GetString("key_Restarttranscodingvideos", Culture); }
        }

        internal static string key_Run_convertor
        {
            get { return ResourceManager.GetString("key_Run_convertor", Culture); }
        }

        internal static string key_Reboot_program
        {
            get { return ResourceManager.GetString("key_Reboot_program", Culture); }
        }

        internal static string key_Setting_display
        {
            get { return ResourceManager.GetString("key_Setting_display", Culture); }
        }

        internal static string key_Folderrename_from_url
        {
            get { return ResourceManager.GetString("key_Folderrename_from_url", Culture); }
        }

        internal static string key_Anydesk_kill
        {
            get { return ResourceManager.GetString("key_Anydesk_kill", Culture); }
        }

        internal static string key_HtmlToExcel
        {
            get { return ResourceManager.GetString("key_HtmlToExcel", Culture); }
        }

        internal static string key_Jav_tag_concatenator
        {
            get { return ResourceManager.GetString("key_Jav_tag_concatenator", Culture); }
        }

        internal static string key_Jav_Rating_stars
        {
            get { return ResourceManager.GetString("key_Jav_Rating_stars", Culture); }
        }

        internal static string key_Jav_Actorname2name
        {
            get { return ResourceManager.GetString("key_Jav_Actorname2name", Culture); }
        }

        internal static string key_Language_Translate
        {
            get { return ResourceManager.GetString("key_Language_Translate", Culture); }
        }

        internal static string key_Jav_Mark_source_original
        {
            get { return ResourceManager.GetString("key_Jav_Mark_source_original", Culture); }
        }

        internal static string key_Jav_Mark_source_modified
        {
            get { return ResourceManager.GetString("key_Jav_Mark_source_modified", Culture); }
        }

        internal static string key_Jav_Season_remove_in_folder
        {
            get { return ResourceManager.GetString("key_Jav_Season_remove_in_folder", Culture); }
        }

        internal static string key_Jav_Season_remove_in_folder_by_option
        {
            get { return ResourceManager.GetString("key_Jav_Season_remove_in_folder_by_option", Culture); }
        }

        internal static string key_Jav_Copy_directorname_to_code
        {
            get { return ResourceManager.GetString("key_Jav_Copy_directorname_to_code", Culture); }
        }

        internal static string key_Folder_Clone
        {
            get { return ResourceManager.GetString("key_Folder_Clone", Culture); }
        }

        internal static string key_Jav_highlight_original
        {
            get { return ResourceManager.GetString("key_Jav_highlight_original", Culture); }
        }

        internal static string key_Jav_highlight_modified
        {
            get { return ResourceManager.GetString("key_Jav_highlight_modified", Culture); }
        }

        internal static string key_Registorall
        {
            get { return ResourceManager.GetString("key_Registorall", Culture); }
        }

        internal static string key_Apply_new_directorname
        {
            get { return ResourceManager.GetString("key_Apply_new_directorname", Culture); }
        }
    }
}
