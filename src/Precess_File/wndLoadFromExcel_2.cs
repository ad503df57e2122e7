using System.Windows;

using FolderRenamer.Data;

namespace FolderRenamer.Precess_File
{
    /// <summary>
    /// wndLoadFromExcel for a sheet whose first row holds column titles: the original and new
    /// names come from the columns titled 원본이름 and 새이름.
    /// </summary>
    public class wndLoadFromExcel_2 : wndLoadFromExcel
    {
        public wndLoadFromExcel_2(FolderInfo_List folderinfo_list) : base(folderinfo_list)
        {
            Title = "원본이름, 새이름 열로 읽기";
            _Use_HeaderRow = true;
        }

        protected override bool Find_Columns()
        {
            _Ori_Column = _Sheet.Columns.IndexOf("원본이름");
            _Dest_Column = _Sheet.Columns.IndexOf("새이름");

            if (_Ori_Column < 0 || _Dest_Column < 0)
            {
                MessageBox.Show("시트의 첫 줄에 '원본이름', '새이름' 열 제목이 없습니다.");
                return false;
            }
            return true;
        }
    }
}
