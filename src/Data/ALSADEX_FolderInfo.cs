using System;

/// <summary>
/// 폴더 이름 변경 처리 리스트 값 class
/// </summary>
namespace FolderRenamer.Data
{
    /// <summary>
    /// Holds one folder's state before and after a rename, pairing the original name, path and
    /// times with the target ones. Every member is a plain auto-style property with no checks, so
    /// empty or inconsistent values pass through unchanged.
    /// </summary>
    public class ALSADEX_FolderInfo
    {
        private string oriPureFoldername;
        /// <summary>
        /// 원래 순수 폴더명
        /// </summary>
        public string Ori_Pure_Foldername
        {
            get { return this.oriPureFoldername; }
            set { this.oriPureFoldername = value; }
        }
        /// <summary>
        /// Ori_Path includes the folder name, so it should end with Ori_Pure_Foldername for the two
        /// to stay consistent.
        /// </summary>
        private string oriPath;
        /// <summary>
        /// 원래 폴더 경로 (폴더명 포함)
        /// </summary>
        public string Ori_Path
        {
            get { return this.oriPath; }
            set { this.oriPath = value; }
        }
        private DateTime oriCreateTime;
        /// <summary>
        /// 원래 폴더 생성 시간
        /// </summary>
        public DateTime Ori_Create_Time
        {
            get { return this.oriCreateTime; }
            set { this.oriCreateTime = value; }
        }
        private DateTime oriLastWriteTime;
        /// <summary>
        /// 원래 폴더 마지막 수정 시간
        /// </summary>
        public DateTime Ori_LastWrite_Time
        {
            get { return this.oriLastWriteTime; }
            set { this.oriLastWriteTime = value; }
        }
        private string destPureFoldername;
        /// <summary>
        /// 변경할 순수 폴더명
        /// </summary>
        public string Dest_Pure_Foldername
        {
            get { return this.destPureFoldername; }
            set { this.destPureFoldername = value; }
        }
        /// <summary>
        /// Dest_Path also includes the folder name and should be updated whenever
        /// Dest_Pure_Foldername changes.
        /// </summary>
        private string destPath;
        /// <summary>
        /// 변경할 폴더 경로 (폴더명 포함)
        /// </summary>
        public string Dest_Path
        {
            get { return this.destPath; }
            set { this.destPath = value; }
        }
        /// <summary>
        /// DateTime is a value type, so an unset time reads as DateTime.MinValue rather than null.
        /// </summary>
        private DateTime destCreationTime;
        /// <summary>
        /// 변경할 폴더 생성 시간
        /// </summary>
        public DateTime Dest_Creation_Time
        {
            get { return this.destCreationTime; }
            set { this.destCreationTime = value; }
        }
        private DateTime destLastWriteTime;
        /// <summary>
        /// 변경할 폴더 마지막 수정 시간
        /// </summary>
        public DateTime Dest_LastWriteTime_Time
        {
            get { return this.destLastWriteTime; }
            set { this.destLastWriteTime = value; }
        }
    }
}
