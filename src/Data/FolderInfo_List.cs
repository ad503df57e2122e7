using System.Collections.Generic;

namespace FolderRenamer.Data
{
    /// <summary>
    /// The working lists of the folder list. Each list is created once and never replaced, so a
    /// binding to it stays valid; _ALSADEX_FolderInfo_List and _Ori_ALSADEX_FolderInfo_List are
    /// paired by index, and so are the two FromExcel lists.
    /// </summary>
    public class FolderInfo_List
    {
        /// <summary>
        /// 화면에 보이고 수정되는 목록
        /// </summary>
        public List<ALSADEX_FolderInfo> _ALSADEX_FolderInfo_List = new List<ALSADEX_FolderInfo>();
        /// <summary>
        /// 원래 목록 (같은 순서)
        /// </summary>
        public List<ALSADEX_FolderInfo> _Ori_ALSADEX_FolderInfo_List = new List<ALSADEX_FolderInfo>();
        /// <summary>
        /// 엑셀, 텍스트파일에서 읽은 새 이름 목록
        /// </summary>
        public List<ALSADEX_FolderInfo> _ALSADEX_FolderInfo_List_FromExcel = new List<ALSADEX_FolderInfo>();
        /// <summary>
        /// 엑셀, 텍스트파일에서 읽은 원래 목록
        /// </summary>
        public List<ALSADEX_FolderInfo> _Ori_ALSADEX_FolderInfo_List_FromExcel = new List<ALSADEX_FolderInfo>();
    }
}
