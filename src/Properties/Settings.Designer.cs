//------------------------------------------------------------------------------
// 프로그램 설정 (Settings)
//------------------------------------------------------------------------------

namespace FolderRenamer.Properties
{
    using System.Configuration;

    internal sealed partial class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// 지정위치 제거에서 시작 위치를 비웠을 때 쓰는 값
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("1")]
        public int DropFolderMinNum
        {
            get { return (int)this["DropFolderMinNum"]; }
            set { this["DropFolderMinNum"] = value; }
        }

        /// <summary>
        /// 지정위치 제거에서 끝 위치를 비웠을 때 쓰는 값
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("1")]
        public int DropFolderMaxNum
        {
            get { return (int)this["DropFolderMaxNum"]; }
            set { this["DropFolderMaxNum"] = value; }
        }
    }
}
