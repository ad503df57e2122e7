/// <summary>
/// 엑셀의 이미지 파일이름 변경 처리 리스트 값 class
/// </summary>
namespace FolderRenamer.Data.Excel
{
    /// <summary>
    /// One source-to-target image file name pair read from a spreadsheet row. Neither name is
    /// validated here, so a blank or duplicate source name is stored as given.
    /// </summary>
    public class One_Excel_Filename
    {
        private string srcFilename;
        /// <summary>
        /// 원본 이미지파일명 
        /// </summary>
        public string Src_Filename
        {
            get { return this.srcFilename; }
            set { this.srcFilename = value; }
        }
        private string destFilename;
        /// <summary>
        /// 변경할 이미지파일명 
        /// </summary>
        public string Dest_Filename
        {
            get { return this.destFilename; }
            set { this.destFilename = value; }
        }
    }
}
